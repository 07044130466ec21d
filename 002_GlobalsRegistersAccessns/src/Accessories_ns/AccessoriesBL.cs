/*
 * Converts between raw register values and physical units. It covers PWM duty, sign-magnitude
 * bytes and words, byte-swapped buffers, integer keys packed from line, zone and string indices, a
 * one's-complement frame checksum, and colour temperature to and from CIE x,y. It also scales
 * current, voltage, time and frequency registers. Most conversions come in pairs: a
 * register-to-unit method, and a unit-to-register method that inverts the same formula. Many of
 * the unit-to-register methods round with Convert.ToInt32, which rounds half to even, and then
 * clamp to the register's width. There are no fields; each method depends only on its arguments.
 */
using System;

namespace Accessories_ns
{
    public class AccessoriesBL
    {
        /// <summary>
        /// Get the Required Pwm Value Unit
        /// </summary>
        /// <param name="dActualPwmRegisteValue">
        /// Actual Pwm value have 12 bits resolution( that 4095 = 100% )
        /// </param>
        /// <param name="eDesiredPwmUnit">
        /// The desired  Unit Type in Percentage or as Register values
        /// </param>
        /// <returns></returns>
        public static double getPwmUnitValue(double dActualPwmRegisteValue, Global_ns.PWN_UNIT_e eDesiredPwmUnit)
        {
            try
            {
                // 4095 is full scale, so 2048 gives 2048 × 100 / 4095 ≈ 50.01 %. Any other unit
                // returns the value unchanged.
                if (eDesiredPwmUnit == Global_ns.PWN_UNIT_e.Precentage)
                    return (dActualPwmRegisteValue * 100) / 4095;
                else
                    return dActualPwmRegisteValue;
            }
            catch (Exception Err)
            {
                throw Err;
            }
        }



        public static ushort getPwmRegisterUnitValue(double dPwmValue, Global_ns.PWN_UNIT_e eActualPwmUnit)
        {
            try
            {
                double dCalcVal = 0;
                if (eActualPwmUnit == Global_ns.PWN_UNIT_e.Precentage)
                    dCalcVal = (dPwmValue * 4095) / 100;
                else
                    dCalcVal = dPwmValue;


                // The ushort cast truncates rather than rounds, so 50 % gives 2047.5, stored as
                // 2047.
                return (ushort)dCalcVal;
            }
            catch (Exception Err)
            {
                throw Err;
            }
        }

        /// <summary>
        /// Build the InI data array regarding each register value
        /// </summary>
        /// <param name="ByArrData"></param>
        /// <param name="iDataArrLength"></param>
        public static void DataArrangeBigIndian(ref byte[] ByArrData, int iDataArrLength)
        {
            // Each adjacent byte pair is swapped in place, so a second call restores the buffer.
            // iDataArrLength must be even and no larger than the array, or reading i + 1 runs past
            // the end.
            byte byTemp;
            //Build the Data array with Big endian
            for (int i = 0; i < iDataArrLength; i += 2)
            {
                byTemp = ByArrData[i];
                ByArrData[i] = ByArrData[i + 1];
                ByArrData[i + 1] = byTemp;
            }
        }
        /// <summary>
        /// Calculate Signed word
        /// </summary>
        /// <param name="iValue"></param>
        /// <returns></returns>
        public static short get_signed_word_register_value(int iValue)
        {
            // Decodes sign-magnitude, not two's complement. Bit 15 is the sign and bits 0 to 14
            // the magnitude, so 0x8005 gives -5 and 0x0005 gives 5.
            short nSign = (iValue & (1 << 15)) == 0 ? (short)1 : (short)-1;
            iValue = (iValue & ((1 << 15) - 1)) * nSign;
            return (short)iValue;
        }
        /// <summary>
        /// Calculate Signed byte
        /// </summary>
        /// <param name="iValue"></param>
        /// <returns></returns>
        public static short get_signed_byte_register_value(int iValue)
        {
            // Same scheme on bit 7, so 0x85 gives -5 and 0x05 gives 5. Bits above 7 are ignored.
            short nSign = (iValue & (1 << 7)) == 0 ? (short)1 : (short)-1;
            iValue = (iValue & ((1 << 7) - 1)) * nSign;
            return (short)iValue;
        }

        public static short get_signed_byte_register_TorritixSMbus_value(int iValue)
        {
            // The sign test is inverted here: bit 7 set means positive. So 0x85 gives 5, 0x05
            // gives -5, and 0x00 gives 0.
            short nSign = (iValue & (1 << 7)) != 0 ? (short)1 : (short)-1;
            iValue = (iValue & ((1 << 7) - 1)) * nSign;
            return (short)iValue;
        }

        public static ushort set_signed_byte_register_TorritixSMbus_value(int iNumber)
        {
            // Only -128 to 127 get past these checks.
            if (iNumber > (1 << 7) - 1)
                throw new Exception("Number is too big :" + iNumber);
            if (iNumber < -(1 << 7))
                throw new Exception("Number is too small :" + iNumber);
            // This is the encoding that pairs with the inverted decoder above. Only positive
            // numbers get bit 7, so 5 becomes 0x85. Zero and negative numbers keep only their
            // magnitude, so -5 becomes 0x05.
            if (iNumber > 0)
                iNumber = Math.Abs(iNumber) | (1 << 7);
            else
                iNumber = Math.Abs(iNumber);

            return (ushort)iNumber;
        }

        /// <summary>
        /// Set Signed word
        /// </summary>
        /// <param name="iNumber"></param>
        /// <returns></returns>
        public static ushort set_signed_word_register_value(int iNumber)
        {
            if (iNumber > (1 << 15) - 1)
                throw new Exception("Number is too big :" + iNumber);
            if (iNumber < -(1 << 15))
                throw new Exception("Number is too small :" + iNumber);
            // Accepts -32768 to 32767. Negatives become their magnitude with bit 15 set, so -5
            // becomes 0x8005. Zero and positives pass through unchanged.
            if (iNumber < 0)
                iNumber = Math.Abs(iNumber) | (1 << 15);

            return (ushort)iNumber;
        }


        /// <summary>
        /// Set Signed byte
        /// </summary>
        /// <param name="iNumber"></param>
        /// <returns></returns>
        public static ushort set_signed_byte_register_value(int iNumber)
        {
            if (iNumber > (1 << 7) - 1)
                throw new Exception("Number is too big :" + iNumber);
            if (iNumber < -(1 << 7))
                throw new Exception("Number is too small :" + iNumber);
            // Same as the word version but with bit 7, so -5 becomes 0x85.
            if (iNumber < 0)
                iNumber = Math.Abs(iNumber) | (1 << 7);

            return (ushort)iNumber;
        }

        /// <summary>
        /// Calculate the key for dictionary
        /// </summary>
        /// <param name="iLine"></param>
        /// <param name="iZone"></param>
        /// <param name="iVirtualString"></param>
        /// <returns></returns>
        public static int calculateKey(int iLine, int iZone, int iVirtualString)
        {
            // Line goes into bits 16 and up, zone into bits 8 to 15 and the virtual string into
            // bits 0 to 7, so (1, 2, 3) gives 0x010203. The parts are added, not masked, so zone
            // and string must stay below 256 for keys to stay distinct.
            int Key = (iLine << 16) + //<line>
                      (iZone << 8) + //<zone>
                      iVirtualString;//<virtual string>

            return Key;
        }

        /// <summary>
        /// Calculate the key for dictionary
        /// </summary>
        /// <param name="iLine"></param>
        /// <param name="iZone"></param>
        /// <param name="iChip"></param>
        /// <param name="iStr"></param>
        /// <returns></returns>
        public static int calculateKey(int iLine, int iZone, int iChip, int iStr)
        {
            // Four 8-bit fields, so (1, 2, 3, 4) gives 0x01020304. A line of 128 or more sets the
            // sign bit and yields a negative key. Each lower part must stay below 256.
            int Key = (iLine << 24) + //<line>
                      (iZone << 16) + //<zone>
                      (iChip << 8) + //<Chip>
                      iStr; //<virtual string>

            return Key;
        }

        /// <summary>
        /// Calculate the frame checksum
        /// </summary>
        /// <param name="byArrData"></param>
        public static void setCheckSum(ref byte[] byArrData, ref int iDataArrLength)
        {
            int iSum = 0;
            try
            {
                // Every byte except the last is summed. The one's complement of the sum's low byte
                // then goes into the last slot. Example: 0x01 and 0x02 sum to 3, so 0xFC is
                // written. iDataArrLength must be at least 1 and within the array; it is read,
                // never changed.
                for (int Index = 0; (Index < iDataArrLength - 1); Index++)
                    iSum += byArrData[Index];
                byArrData[iDataArrLength - 1] = (byte)(~(byte)iSum);
            }
            catch (Exception Err)
            {
                throw Err;
            }
        }

        /// <summary>
        /// Convert CCT to CIE x,y
        /// </summary>
        /// <param name="dCT"></param>
        /// <param name="dCIE_x"></param>
        /// <param name="dCIE_y"></param>
        public static void calculateCIE_xy_From_CT(double dCT, out double dCIE_x, out double dCIE_y)
        {
            try
            {
                dCIE_x = 0;
                dCIE_y = 0;

                // Checking CCT For validity
                double dMinCT = 4000;
                double dMaxCT = 25000;
                double dCheckCT = AccessoriesGlobal.CheckInputText(dCT.ToString(), dMinCT, dMaxCT, false, 5, Global_ns.MESSAGE_FORMAT_e.DECIMAL);

                // Only 4000..25000 K gets a polynomial. Any other CT leaves x at 0, and y then
                // becomes -0.275.
                if (dCT >= 4000 && dCT <= 7000)
                {
                    // Both branches evaluate x = a·10⁹/T³ + b·10⁶/T² + c·10³/T + d, each with its
                    // own coefficients. At 6500 K this gives x ≈ 0.3128.
                    dCIE_x = calc_x(dCT, -4.607, 2.9678, 0.09911, 0.244063);
                }
                else if (dCT > 7000 && dCT <= dMaxCT)
                {
                    dCIE_x = calc_x(dCT, -2.0064, 1.9018, 0.24748, 0.23704);
                }

                // y depends only on x, so it follows whichever branch set x. For x ≈ 0.3128 it is
                // about 0.3292.
                dCIE_y = -3 * Math.Pow(dCIE_x, 2) + ((2.87 * dCIE_x) - 0.275);
            }
            catch (Exception Err)
            {
                throw Err;
            }
        }

        /// <summary>
        /// T must be non-zero; the three power terms fall off as 1/T³, 1/T² and 1/T.
        /// </summary>
        private static double calc_x(double T, double a, double b, double c, double d)
        {
            return (a * Math.Pow(10, 9) / Math.Pow(T, 3)) + (b * Math.Pow(10, 6) / Math.Pow(T, 2)) + (c * Math.Pow(10, 3) / T) + d;
        }

        /// <summary>
        /// Convert CIE x,y to CCT
        /// </summary>
        /// <param name="CT"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public static void CalculateCT_from_CIE_xy(out int CT, double x, double y)
        {
            try
            {
                // Moves y off 0.1735 so the denominator of n cannot be zero.
                if (y == 0.1735)
                    y = 0.174;

                double n = (x - 0.3366) / (y - 0.1735);
                // Convert.ToInt32 throws OverflowException if the exponential sum leaves the int
                // range, as for strongly negative n. Example: x 0.3128 and y 0.3292 give n ≈
                // -0.1529 and a result of about 6494.
                int temp = Convert.ToInt32(-949.86315 + 6253.80338 * Math.Exp(-n / 0.92159) + 28.70599 * Math.Exp(-n / 0.20039) + 0.00004 * Math.Exp(-n / 0.07125));
                // Results outside the open range 2000 to 12000 become 0, which also skips the
                // rounding below.
                if (temp > 2000 && temp < 12000) CT = temp; else CT = 0;
                if (CT > 50)
                {
                    // Rounds to the nearest 50, with a remainder of 25 going up. So 6494 becomes
                    // 6500, 6512 becomes 6500 and 6525 becomes 6550.
                    int iRoundeUpDownByTwentyFive = CT % 50;
                    if (iRoundeUpDownByTwentyFive < 25)
                        CT = CT - iRoundeUpDownByTwentyFive;
                    else
                        CT = CT + (50 - iRoundeUpDownByTwentyFive);
                }
            }
            catch (Exception Err)
            {
                throw Err;
            }
        }

        /// <summary>
        /// Temperatur Calculation Register Value to Celsius
        /// </summary>
        /// <param name="usTemperaturRegisterValue"></param>
        /// <returns></returns>
        public static double calculateTemperature_RegisterToCels(ushort usTemperaturRegisterValue)
        {
            // Linear in the register: 0 gives -273, and 127 gives 2 / 3.598 × 1000 − 273 ≈ 282.9.
            return (((double)usTemperaturRegisterValue) / 127) * 2 / 3.598 * 1000 - 273;
        }

        /// <summary>
        /// Calculate Number current (mA) from Global intensity register (based
        /// on characterization results)
        /// </summary>
        /// <param name="dGLB_CURR_12_Reg"></param>
        /// <param name="RSense"></param>
        /// <param name="dBondingResistence_mOhm"></param>
        /// <param name="dBoardResistence_mOhm"></param>
        /// <returns></returns>
        public static double calculateCurrentRegisterTo_mA(double dGLB_CURR_12_Reg, double RSense, double dBondingResistence_mOhm, double dBoardResistence_mOhm)
        {
            // The bonding and board resistances are divided by 1000 before being added to RSense.
            if (RSense != 0)
                return 1.39508984375 * (dGLB_CURR_12_Reg / (RSense + (((dBondingResistence_mOhm) + (dBoardResistence_mOhm)) / 1000)));
            else
                throw new Exception("RSense is Zero");
        }

        /// <summary>
        /// Calculate Global Intensity (GLB_CURR_1..2) values out of mAmper value
        /// </summary>
        /// <param name="dCurrent_mAValue"></param>
        /// <param name="dRSense"></param>
        /// <param name="dBondingResistence"></param>
        /// <param name="dBoardResistence"></param>
        /// <returns></returns>
        public static int calculateCurrent_mAToRegister(double dCurrent_mAValue, double dRSense, double dBondingResistence, double dBoardResistence)
        {
            // 0.7167997132801147 is the reciprocal of 1.39508984375, so this inverts
            // calculateCurrentRegisterTo_mA, then clamps to 0 to 255. Example: 100 mA with RSense
            // 1 and no extra resistance gives 71.68, stored as 72, which reads back as about 100.4
            // mA.
            int iCurrent = Convert.ToInt32(0.7167997132801147 * dCurrent_mAValue * (dRSense + ((dBondingResistence + dBoardResistence) / 1000)));

            if (iCurrent > 255)
                iCurrent = 255;
            else if (iCurrent < 0)
                iCurrent = 0;

            return iCurrent;
        }

        public static double calculateAdcUnderVoltageRegisterToVolts(ushort usAdcUnderVoltageRegisterValue, double dAdcMaxLevel)
        {
            // 127 equals dAdcMaxLevel, so 64 with a 2 V maximum gives about 1.008 V.
            return (((double)usAdcUnderVoltageRegisterValue) / 127) * dAdcMaxLevel;
        }

        public static int CalculateAdcUnderVoltageToRegister(double AdcUnderVoltageVoltsValue, double AdcMaxLevel)
        {
            if (AdcMaxLevel == 0)
                throw new Exception("AdcMaxLevel is Zero");

            // 1 V with a 2 V maximum gives 63.5, which rounds to 64 before clamping to 0 to 127.
            int iAdcUVNReg = Convert.ToInt32(((AdcUnderVoltageVoltsValue / AdcMaxLevel) * 127));


            if (iAdcUVNReg > 127)
                iAdcUVNReg = 127;
            else if (iAdcUVNReg < 0)
                iAdcUVNReg = 0;


            return iAdcUVNReg;
        }

        public static double calculatePwmADCOnDelayAndSkipTimeRegisterToMicSec(double PWM_FRDIV_5bit, double PwmADCOnDelayAndSkipTimeRegisterValue, double bl_SystemFrequencyHz)
        {
            // Time in µs = register / frequency × (1 + divider) × 10⁶. With 1 MHz, divider 1 and
            // register 100, that is 200 µs.
            if (bl_SystemFrequencyHz != 0)
                return (PwmADCOnDelayAndSkipTimeRegisterValue / bl_SystemFrequencyHz * (1 + (PWM_FRDIV_5bit))) * 1000000;
            else
                throw new Exception("System Frequency is Zero");
        }

        public static int calculatePwmADCOnDelayAndSkipTime_MicSecToRegister(double PWM_FRDIV_5bit, double PwmADCOnDelayAndSkipTimeMicSecValue, double bl_SystemFrequencyHz)
        {
            // Inverts the formula above and clamps to 0 to 4095. 200 µs at 1 MHz with divider 1
            // gives 100 again.
            int iPwmAdcOnDelay = Convert.ToInt32((PwmADCOnDelayAndSkipTimeMicSecValue / 1000000) * bl_SystemFrequencyHz / (1 + (PWM_FRDIV_5bit)));
            if (iPwmAdcOnDelay > 4095)
                iPwmAdcOnDelay = 4095;
            else if (iPwmAdcOnDelay < 0)
                iPwmAdcOnDelay = 0;

            return iPwmAdcOnDelay;

        }

        public static double calculateAdcStabilizationTimeRegisterToMicSec(double ADC_VDSTA_RegisterValue, double SystemFrequencyHz)
        {
            // The register counts system clock cycles, so 100 at 1 MHz is 100 µs.
            if (SystemFrequencyHz != 0)
                return ((ADC_VDSTA_RegisterValue / (double)(SystemFrequencyHz)) * 1000000);
            else
                throw new Exception("System Frequency is Zero");

        }

        public static int calculateAdcStabilizationTimeMicSecToRegister(double AdcStabilizationTimeMicSecValue, double SystemFrequencyHz)
        {
            // Clamped to 0 to 255, so 300 µs at 1 MHz saturates at 255.
            int iVdsta = Convert.ToInt32(AdcStabilizationTimeMicSecValue * ((double)(SystemFrequencyHz) / 1000000));
            if (iVdsta > 255)
                iVdsta = 255;
            else if (iVdsta < 0)
                iVdsta = 0;

            return iVdsta;
        }

        public static double calculatePwmFreqDiv_RegisterToHz(double PwmFreqDiv_RegisterValue, double bl_SysClock)
        {
            // Each PWM period is 4096 clocks times (1 + divider). A 4,096,000 Hz clock with
            // divider 1 gives 500 Hz.
            return (bl_SysClock / ((4096) * (1 + PwmFreqDiv_RegisterValue)));
        }

        public static int calculatePwmFreqDiv_HzToRegister(double PwmFreqDiv_HzValue, double bl_SysClock)
        {
            if (PwmFreqDiv_HzValue == 0)
                throw new Exception("PwmFreqDiv Hz Value is Zero");

            // Rounds before subtracting 1, then clamps to 0 to 31. 500 Hz at a 4,096,000 Hz clock
            // gives 2 − 1 = 1.
            int iPwm_Fr_Div = Convert.ToInt32(bl_SysClock / (PwmFreqDiv_HzValue * 4096)) - 1;
            if (iPwm_Fr_Div > 31)
                iPwm_Fr_Div = 31;
            else if (iPwm_Fr_Div < 0)
                iPwm_Fr_Div = 0;

            return iPwm_Fr_Div;
        }

        /// <summary>
        /// Calculate VDREF Vd  current-measurment echo references
        /// </summary>
        /// <param name="GLB_CURR_mA"></param>
        /// <param name="RSense"></param>
        /// <param name="RdsOn"></param>
        /// <param name="BondingResistence"></param>
        /// <param name="BoardResistence"></param>
        /// <param name="OffsetForVdRef"></param>
        public static double calculatedVdReference_ParamsToVolts(double GLB_CURR_mA, double RSense, double RdsOn, double BondingResistence, double BoardResistence, double OffsetForVdRef)
        {
            // Converts mA to A, multiplies by the series resistance, with bonding and board values
            // divided by 1000, then adds the offset.
            return ((GLB_CURR_mA / 1000) * ((double)RSense + RdsOn + ((double)(BondingResistence + BoardResistence) / 1000)) + OffsetForVdRef);
        }

        /// <summary>
        /// Convert the Float Volts Value to Range 0-127
        /// </summary>
        /// <param name="VdReference_Volts"></param>
        public static int calculatedVdReference_VoltsToRegister(double VdReference_Volts)
        {
            // 2 V maps to 127. 1 V gives 63.5, rounded to 64 and clamped to 0 to 127.
            // calculatedVdReference_RegisterToVolts reads 64 back as about 1.008 V.
            int iValue = Convert.ToInt32((VdReference_Volts * 127) / 2);
            if (iValue > 127)
                iValue = 127;
            else if (iValue < 0)
                iValue = 0;
            
            return iValue;
        }

        public static double calculatedVdReference_RegisterToVolts(double VdReference_Register)
        {
            return (VdReference_Register/127)*2;
        }

        public static double MinPSSamplingTimeUserEntry(double PWM_FRDIV_Hz)
        {
            // 500 gives 2. A zero frequency yields infinity, since this is double division.
            return (1000 / PWM_FRDIV_Hz);
        }

        public static long calculatedBl_SyncInputFrequency_Hz_To_Register(double bl_SyncInputFrequency_Hz, double bl_SysClock)
        {
            // A zero frequency makes the quotient infinite, and Convert.ToInt64 then throws
            // OverflowException.
            return Convert.ToInt64((bl_SysClock / bl_SyncInputFrequency_Hz)) - 1;
        }

        public static double calculatedBl_SyncInputFrequency_Register_To_Hz(double bl_SyncInputFrequency_Register, double bl_SysClock)
        {
            // A zero register yields infinity, since this is double division.
            return bl_SysClock / bl_SyncInputFrequency_Register;
        }
    }
}
