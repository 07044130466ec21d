/*
 * Maps a PoE product enum to its IC generation, stamps and verifies a 16-bit additive checksum in
 * bytes 13 and 14 of a frame, parses a space-separated hex word string into a byte buffer of an
 * expected length, and splits or joins 16-bit words and bytes. All members are static and share no
 * state. SetCheckSum and CheckSumTest use the same byte layout, so an unchanged frame stamped by
 * one passes the other.
 */
using System;

namespace AccessoriesDraverexPoE_ns
{
    public class AccessorieRonsPoE
    {
        /// <summary>
        /// Mapping between product to IC based
        /// </summary>
        /// <param name="eProduct_IC_Based"></param>
        /// <param name="eProductType"></param>
        public static void SetProductIC_Based(ref Globals_PoE_Enhanced_ns.PoE_PRODUCT_IC_BASED_e eProduct_IC_Based, Global_ns.PoE_PRODUCTS_e eProductType)
        {
            // Products in the first group, and any enum value not listed, hit a bare break, so
            // eProduct_IC_Based keeps the value the caller passed in.
            switch (eProductType)
            {
                case Global_ns.PoE_PRODUCTS_e.PowerSpine:
                case Global_ns.PoE_PRODUCTS_e.CPSS_PoE_API:
                case Global_ns.PoE_PRODUCTS_e.PoE_API:
                    break;

                case Global_ns.PoE_PRODUCTS_e.PD63000:
                case Global_ns.PoE_PRODUCTS_e.Obvedex:
                    eProduct_IC_Based = Globals_PoE_Enhanced_ns.PoE_PRODUCT_IC_BASED_e.eGEN_3;
                    break;

                case Global_ns.PoE_PRODUCTS_e.HighPower:
                case Global_ns.PoE_PRODUCTS_e.PD69000:
                case Global_ns.PoE_PRODUCTS_e.CyvenixMidspam:
                case Global_ns.PoE_PRODUCTS_e.PD69000_HighPower:
                    eProduct_IC_Based = Globals_PoE_Enhanced_ns.PoE_PRODUCT_IC_BASED_e.eGEN_4;
                    break;
                case Global_ns.PoE_PRODUCTS_e.PD69100:
                    eProduct_IC_Based = Globals_PoE_Enhanced_ns.PoE_PRODUCT_IC_BASED_e.eGEN_5;
                    break;

                case Global_ns.PoE_PRODUCTS_e.PD69200:
                case Global_ns.PoE_PRODUCTS_e.PD69200_Alleycat3:
                case Global_ns.PoE_PRODUCTS_e.PD69210_preBT:
                    eProduct_IC_Based = Globals_PoE_Enhanced_ns.PoE_PRODUCT_IC_BASED_e.eGEN_6_POH;
                    break;

                // The BT suffix alone separates eGEN_6_BT from eGEN_6_POH: PD69200, its Alleycat3
                // variant and PD69210_preBT all map to the POH value.
                case Global_ns.PoE_PRODUCTS_e.PD69200_BT:
                case Global_ns.PoE_PRODUCTS_e.PD69200_BT_ZENMEVEX:
                case Global_ns.PoE_PRODUCTS_e.PD69210_BT:
                    eProduct_IC_Based = Globals_PoE_Enhanced_ns.PoE_PRODUCT_IC_BASED_e.eGEN_6_BT;
                    break;
            }
        }

        /// <summary>
        /// Calculate the 16 bit additional for frame check
        /// </summary>
        /// <param name="byArrData"></param>
        public static void SetCheckSum(ref byte[] byArrData)
        {
            // Bytes 0 to 12 are summed; the largest sum, 13 × 255 = 3315, keeps the high byte at
            // most 12, so Convert.ToByte cannot overflow. The array needs at least 15 bytes.
            // Example: thirteen bytes of 0x20 sum to 416, giving 0x01 at index 13 and 0xA0 at
            // index 14.
            int iSum = 0;

            for (int Index = 0; Index <= 12; Index++)
            {
                iSum += byArrData[Index];
            }

            byArrData[13] = Convert.ToByte(iSum / 256);
            byArrData[14] = Convert.ToByte(iSum % 256);
        }

        /// <summary>
        /// Calculate the 16 bit additional for frame check
        /// </summary>
        /// <param name="byArrData"></param>
        public static bool CheckSumTest(ref byte[] byArrData)
        {
            int iSum = 0;

            // Byte 13 is the high byte and byte 14 the low byte, matching what SetCheckSum writes.
            int iArrivedCheckSum = byArrData[13] * 256 + byArrData[14];

            for (byte Index = 0; Index <= 12; Index++)
                iSum += byArrData[Index];

            if (iArrivedCheckSum == iSum)
                return true;
            else return false;
        }

        /// <summary>
        /// Build the data array for all the device's (How many bytes needed dosn't metter)
        /// </summary>
        /// <param name="sTx_data"></param>
        /// <param name="iNumber_of_tx_bytes"></param>
        /// <param name="byArrData"></param>
        /// <param name="iNumber_of_bytes"></param>
        public static void build_data(string sTx_data, int iNumber_of_tx_bytes, ref byte[] byArrData, int iNumber_of_bytes)
        {
            try
            {
                ulong lCurrWord;
                string[] sItemes = null;

                //check the input string
                if (sTx_data.Trim() == "")
                    throw new Exception("Tx Data is empty");

                // Each item before the last counts as one 16-bit word, that is two bytes.
                sItemes = sTx_data.Trim().Split(' ');
                int iTx_Data_Count = (sItemes.Length - 1) * 2;

                // The last item's length sets its byte count. One or two characters count as one
                // byte and are passed to AddZero with widths 3 and 4. Three or four characters
                // count as two bytes. Example: "0102 03" gives (2 − 1) × 2 = 2, plus 1, so
                // iNumber_of_tx_bytes must be 3.
                if (sItemes[sItemes.Length - 1].Length == 2)
                {
                    sItemes[sItemes.Length - 1] = Accessories_ns.AccessoriesGlobal.AddZero(sItemes[sItemes.Length - 1], 4, '0', false);
                    iTx_Data_Count++;
                }
                else if (sItemes[sItemes.Length - 1].Length == 1)
                {
                    sItemes[sItemes.Length - 1] = Accessories_ns.AccessoriesGlobal.AddZero(sItemes[sItemes.Length - 1], 3, '0', false);
                    iTx_Data_Count++;
                }
                else if (sItemes[sItemes.Length - 1].Length == 3 || sItemes[sItemes.Length - 1].Length == 4)
                {
                    iTx_Data_Count += 2;

                }

                // A count that differs from the caller's throws before byArrData is replaced.
                if (iTx_Data_Count != iNumber_of_tx_bytes)
                    throw new Exception("Missing Tx Data");

                //build the real data buffer
                byArrData = new byte[iNumber_of_tx_bytes];
                // byArrData is reallocated, which is why it is passed by ref. The loop visits
                // ceil(n / 2) items. For n = 3, item j = 1 writes only its high byte to index 2,
                // and the guard skips index 3.
                for (int j = 0; j < Math.Ceiling((double)iNumber_of_tx_bytes / 2); j++)
                {
                    lCurrWord = Accessories_ns.AccessoriesGlobal.check_Hex_valid_data(sItemes[j], 0, 65535, Global_ns.MESSAGE_FORMAT_e.HEX);

                    //build data buffer
                    byArrData[j * 2] = (byte)(lCurrWord >> 8);
                    if ((j * 2) + 1 < iNumber_of_tx_bytes)
                        byArrData[(j * 2) + 1] = (byte)(lCurrWord);
                }
            }
            catch (Exception Err)
            {
                throw Err;
            }
        }

        //Combine low and hight in to word
        public static int extractData(byte byLow, byte byHigh)
        {
            // The first argument becomes the upper byte: extractData(0x12, 0x34) returns 0x1234.
            // For values from 0 to 65535 this reverses GetFirstByte and GetSecondByte.
            return (byLow << 8) + byHigh;
        }
        /// <summary>
        /// GetFirstByte
        /// Get First Byte
        /// </summary>
        /// <param name="iData"></param>
        /// <returns></returns>
        public static byte GetFirstByte(int iData)
        {
            // Keeps bits 8 to 15, so 0x1234 gives 0x12. Bits above 15 are dropped by the cast.
            return (byte)(iData >> 8);
        }
        /// <summary>
        /// GetSecondByte
        /// Get Second Byte
        /// </summary>
        /// <param name="iData"></param>
        /// <returns></returns>
        public static byte GetSecondByte(int iData)
        {
            // The cast keeps bits 0 to 7, so 0x1234 gives 0x34.
            return (byte)(iData);
        }
    }
}
