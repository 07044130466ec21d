/*
 * Holds the data model for Torritix driver ICs, plus two configuration holders whose fields are
 * only set elsewhere. A TorritixData owns a fixed array of TorritixPacket slots, one per IC. When
 * it is built from a NUMBER_OF_STRINGS_e value, each packet turns that value into a byte string
 * count of 16, 24 or 32. The packet then sizes its IcStatusData arrays to that count. The static
 * limits in Globals_BL_Torritix are plain mutable fields with no link to the sizes used here.
 */
using GlobalsBL_ns;

namespace Global_BLTorritix_ns 
{
    public class Globals_BL_Torritix 
    {
        /// <summary>
        /// The enum and the byte count below are two separate statics, and nothing keeps them in
        /// step, so a change to one needs the matching change to the other.
        /// </summary>
        public static GlobalsBL_ns.NUMBER_OF_STRINGS_e eMaxNumberOfStringsPerIc = NUMBER_OF_STRINGS_e.Num_32;
        public static byte MaxNumberOfStringsPerIc = 32;
        public static uint MAX_NUMBER_OF_ICS = 4;
    }

    public class TorritixPacketOperation 
    {
        /// <summary>
        /// Not created here, so it stays null until a TorritixData is assigned.
        /// </summary>
        public TorritixData bl_Data;
        /// <summary>
        /// This default count is separate from TorritixData.NumberOfIcs, which is 8.
        /// </summary>
        public int NumberOfIcs = 1;
    }

    public class ConfigurationVar 
    {
        public double dDeltauvHysteresisHighValue;
        public double dDeltauvHysteresisLowValue;
        public int iLowBrightnessThresholdValue;
        public double dDeltaUVHysteresisHighLevelAndLowBrightness;
        public double dDeltaUVHysteresisLowLevelAndLowBrightness;
        public int iMaximumNumberOfCyclesToTryToCloseLoop;
        public int iMinimumNumberOfCyclesInsideHysteresisBand;
        public int iNum_of_Ambient_SamplesValue;
        public double dAmbient_compensation_FactorValue;
        public double dCompensation_DeltaY_Threshold;
        public double dLoopDecelerationFactor;
        public bool bTemperatureCompensationEnable;       
        public int iAmbient_mode;       
        public int iBrightnessControl;        
        public int iDeltaUV_events_abobe_deltaUV_high_hys_level;
        public int iDeltaY_events_abobe_threshold;
    }

    public class ConfigurationData
    {
        public double Field1 = 0.004;
        public double Field2 = 0.002;
        public double Field3 = 40;
        public double Field4 = 0.00625;
        public double Field5 = 0.004;
        public double Field6 = 25;
        public double Field7 = 3;
        public double Field8 = 12;
        public double Field9 = 5;
        public double Field10 = 10;
        public double Field11 = 3.5;
        public double Field12 = 1;
        public double Field13 = 1;
        public double Field14 = 255;
        public double Field15 = 1;
        public double Field16 = 1;
    }
    public class TorritixData 
    {
        /// <summary>
        /// The initializer runs before either constructor body, so the packet array always gets 8
        /// slots; changing NumberOfIcs afterwards does not resize the array.
        /// </summary>
        public int NumberOfIcs = 8;
        public TorritixPacket[] torritixPackets;
        /// <summary>
        /// Leaves all 8 slots null; callers must fill them before using any packet.
        /// </summary>
        public TorritixData() 
        {
            torritixPackets = new TorritixPacket[NumberOfIcs];
        }
        public TorritixData(NUMBER_OF_STRINGS_e eNumberOfStrings) 
        {
            torritixPackets = new TorritixPacket[NumberOfIcs];
            // Gives every slot its own packet, and each packet allocates its own status arrays, so
            // no arrays are shared between ICs.
            for (int i = 0; i < NumberOfIcs; i++)
                torritixPackets[i] = new TorritixPacket(eNumberOfStrings);
        }
    }

    public class TorritixPacket 
    {

        public byte iNumberOfStringsPerIc;
        public NUMBER_OF_STRINGS_e eNumberOfStringPerIc;
        public IcStatusData icStatusData;
        public TorritixPacket() { }
        public TorritixPacket(NUMBER_OF_STRINGS_e eNumberOfStrings)
        {
            eNumberOfStringPerIc = eNumberOfStrings;
            // A value outside the three cases leaves iNumberOfStringsPerIc at 0, so IcStatusData
            // below is built with zero-length arrays.
            switch (eNumberOfStrings) 
            {
                case NUMBER_OF_STRINGS_e.Num_16:
                    iNumberOfStringsPerIc = 16;
                    break;
                case NUMBER_OF_STRINGS_e.Num_24:
                    iNumberOfStringsPerIc = 24;
                    break;
                case NUMBER_OF_STRINGS_e.Num_32:
                    iNumberOfStringsPerIc = 32;
                    break;
            }
            // For example, Num_24 sets the count to 24, and all five status arrays get 24 entries,
            // one per string index 0 to 23.
            icStatusData = new IcStatusData(iNumberOfStringsPerIc);
        }
    }

    public class IcStatusData
    {

        public int[] iPwmSettingArr; 
        public int[] iPwmReadingArr;
        public double[] dVdArr;
        public string[] sStatusArr;
        public STR_STATUS_e[] enStrStatusArr;
        public double dPsVoltage;
        public IcStatusData() { }

        /// <summary>
        /// Each of the five arrays gets the same length, so one string index addresses matching
        /// entries in all of them; dPsVoltage stays 0 and the parameterless constructor leaves
        /// every array null.
        /// </summary>
        public IcStatusData(byte NumberOfStrings) 
        {
            iPwmSettingArr = new int[NumberOfStrings];
            iPwmReadingArr = new int[NumberOfStrings];
            dVdArr = new double[NumberOfStrings];
            sStatusArr = new string[NumberOfStrings];
            enStrStatusArr = new STR_STATUS_e[NumberOfStrings];
        }
    }
}
