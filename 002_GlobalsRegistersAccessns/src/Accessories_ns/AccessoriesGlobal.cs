using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Global_ns;

namespace Accessories_ns
{
    /// <summary>
    /// Helpers shared by every part: message boxes, checked number entry, hex/decimal text and
    /// packing of register values into byte arrays. The input checks throw an Exception whose
    /// message tells what is wrong; they never show a message box themselves.
    /// </summary>
    public static class AccessoriesGlobal
    {
        public enum rightOrleft_e
        {
            eRight,
            eLeft,
            right = eRight,
        }

        //-----------------------------------------------------------------------------
        // Message boxes
        //-----------------------------------------------------------------------------
        public static DialogResult ShowMessageBox(string sText, string sCaption = "", MessageBoxButtons eButtons = MessageBoxButtons.OK, MessageBoxIcon eIcon = MessageBoxIcon.None)
        {
            return MessageBox.Show(sText, sCaption, eButtons, eIcon);
        }

        /// <summary>
        /// Shows the exception text, with sMessage as a first line when it is given.
        /// </summary>
        public static void ShowExceptionMessageBox(Exception ex, string sMessage = null, string sCaption = null)
        {
            string sText = (sMessage == null) ? ex.Message : sMessage + Environment.NewLine + ex.Message;
            MessageBox.Show(sText, sCaption ?? "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// A message box owned by a top-most form, so it is not hidden behind other windows.
        /// </summary>
        public static class TopMostMessageBox
        {
            public static DialogResult Show(string sText, string sCaption)
            {
                using (Form topForm = new Form())
                {
                    topForm.TopMost = true;
                    topForm.ShowInTaskbar = false;
                    topForm.Opacity = 0;
                    topForm.Show();
                    return MessageBox.Show(topForm, sText, sCaption);
                }
            }
        }

        //-----------------------------------------------------------------------------
        // Input checks
        //-----------------------------------------------------------------------------
        /// <summary>
        /// Parses sText as a decimal number and checks it against dMinVal..dMaxVal; zero is
        /// refused when bAllowZero is false. eFormat and byDecimalPoint only choose how the limits
        /// are written in the error message (hex, or decimal with that many fraction digits).
        /// </summary>
        public static double CheckInputText(string sText, double dMinVal, double dMaxVal, bool bAllowZero = true, byte byDecimalPoint = 0, MESSAGE_FORMAT_e eFormat = MESSAGE_FORMAT_e.DECIMAL)
        {
            double dValue;
            if (!double.TryParse(sText, out dValue))
                throw new Exception("'" + sText + "' is not a valid number");

            if (!bAllowZero && dValue == 0)
                throw new Exception("Zero is not allowed");

            if (dValue < dMinVal || dValue > dMaxVal)
                throw new Exception("Value must be between " + FormatLimit(dMinVal, byDecimalPoint, eFormat) +
                                    " and " + FormatLimit(dMaxVal, byDecimalPoint, eFormat));
            return dValue;
        }

        /// <summary>
        /// CheckInputText on the Text of a control (text box, combo box).
        /// </summary>
        public static void CheckInput(out double dValue, object oControl, double dMinVal, double dMaxVal, bool bAllowZero = true, byte byDecimalPoint = 0, MESSAGE_FORMAT_e eFormat = MESSAGE_FORMAT_e.DECIMAL)
        {
            dValue = CheckInputText(((Control)oControl).Text, dMinVal, dMaxVal, bAllowZero, byDecimalPoint, eFormat);
        }

        /// <summary>
        /// Parses hex text (an optional 0x prefix is accepted) and checks it against
        /// ulMinVal..ulMaxVal.
        /// </summary>
        public static ulong check_Hex_valid_data(this string sHex, ulong ulMinVal, ulong ulMaxVal, MESSAGE_FORMAT_e eFormat)
        {
            ulong ulValue;
            try
            {
                ulValue = HextoDec(sHex);
            }
            catch (Exception)
            {
                throw new Exception("'" + sHex + "' is not a valid hex number");
            }
            if (ulValue < ulMinVal || ulValue > ulMaxVal)
                throw new Exception("Value must be between " + FormatLimit(ulMinVal, 0, eFormat) +
                                    " and " + FormatLimit(ulMaxVal, 0, eFormat));
            return ulValue;
        }

        private static string FormatLimit(double dLimit, byte byDecimalPoint, MESSAGE_FORMAT_e eFormat)
        {
            if (eFormat == MESSAGE_FORMAT_e.HEX)
                return "0x" + ((ulong)dLimit).ToString("X");
            return dLimit.ToString("F" + byDecimalPoint);
        }

        //-----------------------------------------------------------------------------
        // Text
        //-----------------------------------------------------------------------------
        public static string DecToHex(int iValue)
        {
            return iValue.ToString("X");
        }

        public static ulong HextoDec(string sHex)
        {
            string sDigits = sHex.Trim();
            if (sDigits.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                sDigits = sDigits.Substring(2);
            return Convert.ToUInt64(sDigits, 16);
        }

        public static ulong HexToDec(string sHex)
        {
            return HextoDec(sHex);
        }

        /// <summary>
        /// Pads sData with cFill up to iLength characters, in front when bAtStart is set and
        /// behind otherwise ("AB" gives "AB00" for a length of 4).
        /// </summary>
        public static string AddZero(this string sData, int iLength, char cFill = '0', bool bAtStart = false)
        {
            return bAtStart ? sData.PadLeft(iLength, cFill) : sData.PadRight(iLength, cFill);
        }

        /// <summary>
        /// Decimal text shown as is, or as hex (with a 0x prefix when bHexPrefix is set).
        /// </summary>
        public static string GetDataInProperFormat(string sDecimalData, bool bHexFormat, bool bHexPrefix)
        {
            if (!bHexFormat)
                return sDecimalData;
            return (bHexPrefix ? "0x" : "") + Convert.ToUInt64(sDecimalData).ToString("X");
        }

        /// <summary>
        /// Trims the text and collapses every run of white space into one space, so a Split(' ')
        /// gives no empty fields.
        /// </summary>
        public static string Normalize(string sText)
        {
            return Regex.Replace(sText.Trim(), @"\s+", " ");
        }

        //-----------------------------------------------------------------------------
        // Bits and bytes
        //-----------------------------------------------------------------------------
        /// <summary>
        /// Writes the low iNumOfBits bits of ulData, least significant first, one per element,
        /// into byArrData from byStartIndex on (each element becomes 0 or 1).
        /// </summary>
        public static void GetDataPerBit(ref byte[] byArrData, byte byStartIndex, ulong ulData, int iNumOfBits)
        {
            for (int i = 0; i < iNumOfBits; i++)
                byArrData[byStartIndex + i] = (byte)((ulData >> i) & 1);
        }

        /// <summary>
        /// Replaces uiNumOfBits bits from iStartBit on in uiRegData with ulNewData and returns the
        /// whole register value.
        /// </summary>
        public static uint ExtractRegisterData(int iStartBit, uint uiNumOfBits, uint uiRegData, ulong ulNewData)
        {
            ulong ulMask = ((uiNumOfBits >= 64) ? ulong.MaxValue : ((1UL << (int)uiNumOfBits) - 1)) << iStartBit;
            return (uint)((uiRegData & ~ulMask) | ((ulNewData << iStartBit) & ulMask));
        }

        public static byte GetHighByte(int iData)
        {
            return (byte)(iData >> 8);
        }

        public static byte GetLowByte(int iData)
        {
            return (byte)iData;
        }

        public static ushort Assemble_Word(byte byHigh, byte byLow)
        {
            return (ushort)((byHigh << 8) | byLow);
        }

        /// <summary>
        /// Four bytes from iOffset, least significant first.
        /// </summary>
        public static uint Assemble_DWord_LSB_first(ref byte[] byArrData, int iOffset)
        {
            uint uiValue = 0;
            for (int i = 3; i >= 0; i--)
                uiValue = (uiValue << 8) | byArrData[iOffset + i];
            return uiValue;
        }

        public static void Extract_DWord_varible_to_ByteArr_LSB_first(ulong ulValue, ref byte[] byArrData, int iOffset)
        {
            for (int i = 0; i < 4; i++)
                byArrData[iOffset + i] = (byte)(ulValue >> (8 * i));
        }

        /// <summary>
        /// Writes uiValue into the first byRegisterSizeInBytes bytes of byArrData, least
        /// significant byte first when bIsLittleIndian is set, most significant first otherwise.
        /// </summary>
        public static void deploy_bytes_array_from_single_register(ref byte[] byArrData, uint uiValue, byte byRegisterSizeInBytes, bool bIsLittleIndian, int iOffset = 0)
        {
            for (int i = 0; i < byRegisterSizeInBytes; i++)
            {
                int iShift = bIsLittleIndian ? i : (byRegisterSizeInBytes - 1 - i);
                byArrData[iOffset + i] = (byte)(uiValue >> (8 * iShift));
            }
        }

        /// <summary>
        /// Writes iNumOfRegisters values one after the other and returns the number of bytes
        /// written.
        /// </summary>
        public static int deploy_bytes_array_from_uint_array(ref byte[] byArrData, uint[] uiArrRegData, int iNumOfRegisters, byte byRegisterSizeInBytes, bool bIsLittleIndian)
        {
            for (int r = 0; r < iNumOfRegisters; r++)
                deploy_bytes_array_from_single_register(ref byArrData, uiArrRegData[r], byRegisterSizeInBytes, bIsLittleIndian, r * byRegisterSizeInBytes);
            return iNumOfRegisters * byRegisterSizeInBytes;
        }

        /// <summary>
        /// Moves the first iLength bytes iShift places to the right (filling the head with 0) or
        /// to the left (filling the tail with 0). A right shift needs iLength + iShift bytes.
        /// </summary>
        public static void shiftedArray(ref byte[] byArrData, int iLength, rightOrleft_e eDirection, int iShift)
        {
            if (eDirection == rightOrleft_e.eRight)
            {
                for (int i = iLength - 1; i >= 0; i--)
                    byArrData[i + iShift] = byArrData[i];
                for (int i = 0; i < iShift; i++)
                    byArrData[i] = 0;
            }
            else
            {
                for (int i = 0; i < iLength; i++)
                    byArrData[i] = (i + iShift < iLength) ? byArrData[i + iShift] : (byte)0;
            }
        }

        /// <summary>
        /// Puts the bytes of a register read into the packet: one value per register in
        /// uiArrRegData (byte order per bIsLittleIndian), the first register (or its field when
        /// byField_number_of_bits is set) in uiData, and that value as decimal, hex and binary
        /// text.
        /// </summary>
        public static void ExtarctRecievedData(ref Node_t tMsg, ref OriPacket_t tSinglePacket)
        {
            int iNumOfRegisters = Math.Max(tSinglePacket.iNumberOfRegistersToRead, 1);
            int iSize = tSinglePacket.byRegisterDataSizeInBytes;
            if (tSinglePacket.uiArrRegData == null || tSinglePacket.uiArrRegData.Length < iNumOfRegisters)
                tSinglePacket.uiArrRegData = new uint[iNumOfRegisters];

            for (int r = 0; r < iNumOfRegisters; r++)
            {
                uint uiValue = 0;
                for (int i = 0; i < iSize; i++)
                {
                    int iShift = tSinglePacket.bIsLittleIndian ? i : (iSize - 1 - i);
                    uiValue |= (uint)tMsg.byArrRxData[r * iSize + i] << (8 * iShift);
                }
                tSinglePacket.uiArrRegData[r] = uiValue;
            }

            uint uiData = tSinglePacket.uiArrRegData[0];
            if (tSinglePacket.byField_number_of_bits > 0 && tSinglePacket.byField_number_of_bits < 32)
                uiData = (uiData >> tSinglePacket.byField_start_bit) & ((1U << tSinglePacket.byField_number_of_bits) - 1);
            tSinglePacket.uiData = uiData;
            tSinglePacket.sDataDec = uiData.ToString();
            tSinglePacket.sDataHex = uiData.ToString("X");
            tSinglePacket.sDataBin = Convert.ToString(uiData, 2);
        }
    }
}
