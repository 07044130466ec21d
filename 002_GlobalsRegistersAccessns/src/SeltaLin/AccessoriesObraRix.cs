/*
 * Static helpers for register and frame data. They provide the same 15-byte checksum write and
 * test, and the same temperature and Vmain conversions. They also insert a bit field into a
 * register value and split values into bytes or join bytes into 16-bit words.
 */
using System;
using Global_ns;
using Accessories_ns;

namespace SeltaLin
{
    public class AccessoriesObraRix
    {
        public static void setCheckSum(ref byte[] byArrData)
        {
            int iCheckSum = 0;
            for (byte x = 0; x <= 12; x++)
            {
                iCheckSum = iCheckSum + byArrData[x];
            }
            byArrData[13] = Convert.ToByte(iCheckSum / 256);
            byArrData[14] = Convert.ToByte(iCheckSum % 256);
        }

        public static bool CheckSumTest(ref byte[] byArrData)
        {
            //check that the CheckSum sent is equal to the check sum of the bytes 0 - 12
            int iCheckSum = 0;
            // The stored sum is read with byte 13 as the high byte.
            int iLocal_testSum = (int)((byArrData[13] * 256) + byArrData[14]);
            for (byte x = 0; x <= 12; x++)
                iCheckSum = iCheckSum + byArrData[x];

            if (iLocal_testSum == iCheckSum) return true;
            else return false;
        }

        /// <summary>
        /// Clears iBitLength bits starting at iBitStartPosition, then ORs in iModifyData shifted to
        /// that position. With start 2, length 3, register 0xFF and data 0b101, bits 2–4 are
        /// cleared to give 0xE3, then ORing in 0x14 gives 0xF7. iModifyData is not masked, so any
        /// bits above iBitLength also land in the result.
        /// </summary>
        public static int GetRegisterData(int iBitStartPosition, int iBitLength, int iRegData, int iModifyData)
        {
            int iTempData = 1;

            iTempData <<= iBitStartPosition;

            //clear all data
            for (int i = 0; i < iBitLength; i++)
            {
                iRegData &= ~iTempData;
                iTempData <<= 1;
            }

            //left shift data
            iModifyData <<= iBitStartPosition;
            //Join data with register
            iRegData |= iModifyData;

            return iRegData;
        }

        /// <summary>
        /// The first argument becomes the upper eight bits, so extractData(0x12, 0x34) = 0x1234.
        /// GetWordByte uses the opposite order and returns 0x3412 for the same arguments.
        /// </summary>
        public static int extractData(byte byLow, byte byHigh)
        {
            return (((int)byLow << 8) + byHigh);
        }

        public static byte GetFirstByte(int iData)
        {
            return (byte)(iData >> 8);
        }

        public static byte GetSecondByte(int iData)
        {
            return (byte)(iData);
        }

        /// <summary>
        /// Convert.ToInt32 rounds the double to the nearest integer before the upper byte is taken;
        /// GetLowByte keeps the lower eight bits of that same rounded value.
        /// </summary>
        public static byte GetHighByte(double dValue)
        {
            return (byte)((Convert.ToInt32(dValue)) >> 8);
        }

        public static byte GetLowByte(double dValue)
        {
            return (byte)(Convert.ToInt32(dValue));
        }

        public static int GetWordByte(byte byLow, byte byHigh)
        {
            return ((int)byHigh << 8) + byLow;
        }
        
        /// <summary>
        /// Same linear conversions as in AccessoriesVelvonoPoE: register 684 gives −40 °C, and each
        /// Vmain count is 0.061 V.
        /// </summary>
        public static double calculateTemperature_Register_To_C(int iTemperature_reg)
        {
            //LTC4266 & LTC4257CAS
            return (((double)iTemperature_reg - 684) / -1.514 - 40);
        }

        public static int calculateTemperature_C_To_Register(double dTemperature)
        {
            //LTC4266 & LTC4257CAS
            return Convert.ToInt32((dTemperature + 40) * -1.514 + 684);
        }

        public static double calculateVmain_Register_To_Volts(int iVmain_reg)
        {
            //LTC4257CAS
            return (double)iVmain_reg * 0.061;
        }
    }
}
