/*
 * Static helpers for a 15-byte message and for register values. setCheckSum adds bytes 0–12 and
 * stores the sum big-endian in bytes 13 and 14, and CheckSumTest recomputes that sum to check a
 * received frame. build_data turns a string of space-separated hex words into a new byte array,
 * two bytes per word, after checking the byte count against the expected length. The remaining
 * methods convert temperature and Vmain register readings with fixed linear formulas.
 */
using System;
using Global_ns;
using Accessories_ns;

namespace AccessoriesVelvonoPoE_ns
{
    public class AccessoriesVelvonoPoE
    {
        public static void setCheckSum(ref byte[] byArrData)
        {
            int iCheckSum = 0;
            for (byte x = 0; x <= 12; x++)
            {
                iCheckSum = iCheckSum + byArrData[x];
            }
            // The largest possible sum is 13 × 255 = 3315, so the high byte is at most 12 and
            // Convert.ToByte cannot overflow; a sum of 300 gives byte 13 = 1 and byte 14 = 44.
            byArrData[13] = Convert.ToByte(iCheckSum / 256);
            byArrData[14] = Convert.ToByte(iCheckSum % 256);
        }

        public static bool CheckSumTest(ref byte[] byArrData)  
        {
            //check that the CheckSum sent is equal to the check sum of the bytes 0 - 12
            int iCheckSum = 0;
            // Byte 13 is read as the high byte, matching the order setCheckSum writes.
            int iLocal_testSum = (int)((byArrData[13] * 256) + byArrData[14]);
            for (byte x = 0; x <= 12; x++)
                iCheckSum = iCheckSum + byArrData[x];

            if (iLocal_testSum == iCheckSum) return true;
            else return false;
        }

        public static void build_data(string sTx_data, int iNumber_of_tx_bytes, ref  byte[] byArrData, int iNumber_of_bytes)
        {
            //only the data is displayed as AA AA AA AA AA AA AA AA AA AA 
            try
            {
                ulong uiTemp;
                string[] sDataToSend = null;

                //check if transmit fields are empty
                if (sTx_data.Trim() == "")
                    throw new Exception("Tx Data is empty");

                sDataToSend = sTx_data.Trim().Split(' ');

                // Every token but the last counts as two bytes. The last one counts as one byte if
                // it has one or two characters, or two bytes if it has three or four; for "1234
                // 56", iTemp is 2 + 1 = 3.
                int iTemp = (sDataToSend.Length - 1) * 2;
                if (sDataToSend[sDataToSend.Length - 1].Length == 2)
                {
                    sDataToSend[sDataToSend.Length - 1] = sDataToSend[sDataToSend.Length - 1].AddZero(4);
                    iTemp++;
                }
                else if (sDataToSend[sDataToSend.Length - 1].Length == 1)
                {
                    sDataToSend[sDataToSend.Length - 1] = sDataToSend[sDataToSend.Length - 1].AddZero(3);
                    iTemp++;
                }
                else if (sDataToSend[sDataToSend.Length - 1].Length == 3 ||  
                         sDataToSend[sDataToSend.Length - 1].Length == 4 )
                {
                    iTemp = iTemp + 2;
                }

                // Any other length of the last token adds nothing, so the count will not match
                // unless it happens to be correct.
                if (iTemp != iNumber_of_tx_bytes)
                {
                    throw new Exception("Missing Tx Data");
                }

                // Because the array is passed by ref, the caller's array is replaced with a new
                // one of exactly iNumber_of_tx_bytes.
                byArrData = new byte[iNumber_of_tx_bytes];

                //byte enter to the array List an join between 2 bytes to 1 word
                for (int t = 0; t < Math.Ceiling((double)iNumber_of_tx_bytes / 2); t++)
                {
                    // Each token must parse as a value from 0 to 0xFFFF, and its high byte is
                    // stored first.
                    uiTemp = sDataToSend[t].check_Hex_valid_data(0, 0xFFFF, MESSAGE_FORMAT_e.HEX);
                    byArrData[t * 2] = (byte)(uiTemp >> 8);
                    // When the byte count is odd, only the high byte of the last word is stored.
                    if (t * 2 + 1 < iNumber_of_tx_bytes)
                        byArrData[t * 2 + 1] = (byte)(uiTemp);
                }

            }

            catch (Exception z)
            {
                throw z;
            }

        }

        /// <summary>
        /// Register 684 gives −40 °C; 585.59 gives (−98.41 / −1.514) − 40 = 25 °C.
        /// </summary>
        public static double calculateTemperature_Register_To_C(int iTemperature_reg)
        {
            //LTC4266 & LTC4257CAS
            return (((double)iTemperature_reg - 684) / -1.514 - 40);
        }

        /// <summary>
        /// Inverse of the formula above: 25 °C gives 585.59, which Convert.ToInt32 rounds to 586.
        /// </summary>
        public static int calculateTemperature_C_To_Register(double dTemperature)
        {
            //LTC4266 & LTC4257CAS
            return Convert.ToInt32((dTemperature + 40) * -1.514 + 684);
        }

        /// <summary>
        /// Each count is 0.061 V, so a register value of 1000 gives 61 V.
        /// </summary>
        public static double calculateVmain_Register_To_Volts(int iVmain_reg)
        {
            //LTC4257CAS
            return (double)iVmain_reg * 0.061;

        }
    }
}
