/*
 * Turns one raw numeric field of a device response into readable text, using the
 * status-description XML document held in responseStatusXmlDoc. InsertStatusDescription takes the
 * field's descriptor text and finds the top-level element named by its first token. That element's
 * first attribute chooses one of many decoding routines in a single switch. Most routines split
 * the value into bit fields or map codes to fixed strings. Others take their labels from the
 * element's child nodes, or use the remaining descriptor tokens as indices, factors or units. A
 * few results also depend on the product recorded in PoEGlobals.tSystemInfo, which must therefore
 * be set before decoding.
 */
using System;
using Accessories_ns;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.Compatibility.VB6;
using Globals_PoE_Enhanced_ns;
using static CommMenu_ns.CtrlPoECommMenu;

namespace Models_ns
{
    public partial class Model : Models_ns.BaseModel
    {
        #region Response Status Methodes

        /// <summary>
        /// Returns an empty string when the descriptor's element is not found or the chosen routine
        /// produces nothing; otherwise it returns one or more lines joined with
        /// Environment.NewLine. tbxValue is the field value. tbxIndex is read only by
        /// ScanByteWithTwoOptions to number ports, and TxDataArr only by GLOBAL_COUNTER, where null
        /// is accepted. Parse errors, missing XML attributes and bad indexes are thrown to the
        /// caller, and several routines wrap them in a new Exception with a short prefix message.
        /// </summary>
        public string InsertStatusDescription(string sStatusText, int tbxIndex, int tbxValue, byte[] TxDataArr)
        {
            try
            {
                // Scratch variables shared by several cases: i counts loop passes, p indexes the
                // current XML node list, and bSet records that a search loop has found its match.
                short i;
                // iBitMask holds the current mask in the version and nibble decoders, and iStep is
                // a single-bit mask that doubles as a bit scan moves upward from bit 0.
                ulong iBitMask, iValue, iStep;
                bool bSet;
                int p;
                // ScanFinish holds either an item count read from the XML or a base label. Because
                // it is a byte, Convert.ToByte throws for attribute values above 255.
                byte ScanFinish;
                string sDesc;
                short kk;
                // First holds the top-level elements, then is pointed at the matched element's
                // children by the cases that read per-value text from the XML.
                System.Xml.XmlNodeList tempXmlNodeList;
                System.Xml.XmlNode tempXmlNode;
                // Holds each port label in EnableDisable. The VB6 FixedLengthString keeps Value at
                // exactly two characters, padding shorter text with spaces and cutting longer
                // text.
                FixedLengthString sStatusTempText = new FixedLengthString(2);

                // Top-level status elements come from the second child node of the loaded
                // document, so the document must be loaded and have at least two top-level nodes
                // before this call.
                tempXmlNodeList = responseStatusXmlDoc.ChildNodes[1].ChildNodes;
                bSet = false;
                p = 0;
                // Convert.ToUInt64 throws OverflowException for a negative tbxValue, so negative
                // values never reach the decoders. The unsigned 64-bit copy lets the shifts and
                // masks below work without sign extension.
                iValue = Convert.ToUInt64(tbxValue);
                // Colons and commas become spaces before splitting. A descriptor written as a name
                // followed by a colon and comma-separated arguments therefore yields the name as
                // token 0 and its arguments as tokens 1, 2 and so on. Several routines read tokens
                // 1 and 2 and throw when they are absent or not numeric.
                var sStatusTextBlocks = AccessoriesGlobal.Normalize(sStatusText.Replace(':', ' ').Replace(',', ' ')).Split(' ');
                if(sStatusTextBlocks.Length == 0)
                    return "";
                // Linear search over the top-level elements using a case-sensitive comparison. The
                // first element whose tag name equals token 0 wins, so a later element with the
                // same name is never reached.
                while ((p < tempXmlNodeList.Count) && (!bSet))
                {
                    if (tempXmlNodeList[p].Name == sStatusTextBlocks[0])
                        bSet = true;
                    else
                        p = Convert.ToByte(p + 1);
                }
                // sTempText is the single result. Each case either assigns it or appends to it,
                // and the appending cases rely on it starting empty.
                string sTempText = "";
                // An unknown descriptor name is not treated as an error; the caller just receives
                // an empty string.
                if (!bSet)
                    return sTempText;       //'Unknown status;

                // The element's first attribute selects the routine, so attribute order in the XML
                // matters. The element itself is kept because the list-based routines read its
                // other attributes and its children.
                sDesc = tempXmlNodeList[p].Attributes[0].Value;
                tempXmlNode = tempXmlNodeList[p];
                // Each case decodes iValue in its own way. A routine name that matches no case
                // falls through to default and returns the empty text.
                switch (sDesc)
                {
                    // Only 0 and 1 are defined here; every other value yields Value Error.
                    case "CalcOpt":
                        if (iValue == 0)
                            sTempText = "PD_Request power converted to TPPL";
                        else
                            if (iValue == 1)
                            sTempText = "TPPL converted to PD_Request power";
                        else
                            sTempText = "Value Error";
                        break;
                    // Uses the same two-way mapping as CalcOpt: 0 selects the 2-pair text, 1 the
                    // 4-pair text, and anything else Value Error.
                    case "TX_Deliver4P":
                        if (iValue == 0)
                            sTempText = "2Pair, Channel resistance is 12.5 ohm for 100m cable";
                        else
                            if (iValue == 1)
                            sTempText = "4Pair, Channel resistance is 6.25 ohm for 100m cable";
                        else
                            sTempText = "Value Error";
                        break;
                    case "GLOBAL_COUNTER":

                        try
                        {
                            // Token 1 is a base index, and TxDataArr[5] adds 11 per step to give
                            // an absolute counter position. For example, base 3 with TxDataArr[5]
                            // = 2 gives position 25, and the text is "[25]: " followed by the
                            // value. A missing or non-numeric token, or a TxDataArr shorter than
                            // six bytes, is caught and rethrown with the prefix message.
                            int n1 = Convert.ToInt32(sStatusTextBlocks[1]);
                            int n2 = 0;
                            if (TxDataArr != null)
                            {
                                n2 = TxDataArr[5] * 11;
                            }
                            int A = n1 + n2;

                            // Positions 48 and above print only N instead of an indexed line.
                            if (A < 48)
                                sTempText = "[" + A + "]: " + iValue;
                            else sTempText = "N";
                        }
                        catch(Exception ex)
                        {
                            // Any failure in this block surfaces as a new Exception whose message
                            // carries the original message after a newline; the original exception
                            // object is not attached.
                            throw new Exception("XML Missing Attributes in MULTIPLE_VALUE function" + Environment.NewLine + ex.Message);
                        }
                        break;
                    case "ADD_VALUE":
                        try
                        {
                            // Token 1 is parsed as a double in the current culture and added to
                            // the value, so value 10 with token -5 prints 5. A missing or
                            // unparsable token is rethrown wrapped.
                            double a2 = Convert.ToDouble(sStatusTextBlocks[1]);
                            sTempText = ((long)iValue + a2).ToString();
                        }
                        catch (Exception ex)
                        {
                            throw new Exception("XML Missing Attributes in MULTIPLE_VALUE function" + Environment.NewLine + ex.Message);
                        }
                        break;
                    case "MULTIPLE_VALUE":
                        try
                        {
                            // Scales the value by token 1 and appends token 2 as a unit, so both
                            // tokens are required. Value 250 with tokens 0.1 and W prints 25 W.
                            double a2 = Convert.ToDouble(sStatusTextBlocks[1]);
                            sTempText = (iValue * a2).ToString() + " " + sStatusTextBlocks[2];
                        }
                        catch (Exception ex)
                        {
                            throw new Exception("XML Missing Attributes in MULTIPLE_VALUE function" + Environment.NewLine + ex.Message);
                        }
                        break;
                    case "DIVIDE_VALUE":
                        try
                        {
                            // Divides by token 1 and appends token 2 as a unit. The division is
                            // done in double, so a token of 0 gives Infinity, or NaN for a zero
                            // value, rather than an exception. Value 500 with tokens 10 and mA
                            // prints 50 mA.
                            double a2 = Convert.ToDouble(sStatusTextBlocks[1]);
                            sTempText = (iValue / a2).ToString() + " " + sStatusTextBlocks[2];
                        }
                        catch (Exception ex)
                        {
                            throw new Exception("XML Missing Attributes in MULTIPLE_VALUE function" + Environment.NewLine + ex.Message);
                        }
                        break;
                    case "classesOfPorts":
                        int n3 = 0;
                        try
                        {
                            // Token 1 is the first port's label. It is parsed here only to compute
                            // the second label; the first label is printed exactly as written in
                            // the descriptor.
                            n3 = Convert.ToInt32(sStatusTextBlocks[1]);
                        }
                        catch (Exception ex)
                        {
                            throw new Exception("XML Missing Attributes in MULTIPLE_VALUE function" + Environment.NewLine + ex.Message);
                        }
                        // The low nibble belongs to the first port and the high nibble to the next
                        // one. Value 0x52 with token 4 prints [4]: 2 and then [5]: 5.
                        sTempText = "[" + sStatusTextBlocks[1] + "]: " + (iValue & 15) + Environment.NewLine;
                        sTempText = sTempText + "[" + (n3 + 1).ToString() + "]: " + ((iValue >> 4) & 15);
                        break;
                    case "LastErrorStatus":
                        // Shares most codes with PortStatus below, but codes 60, 61 and 68 read
                        // differently here. Codes 55, 69 to 76 and everything from 128 up are not
                        // listed, so they fall through to Unknown last Error status.
                        switch (iValue)
                        {
                            case 6:
                                sTempText = "Port is off - main supply voltage is high";
                                break;
                            case 7:
                                sTempText = "Port is off - main supply voltage is low";
                                break;
                            case 8:
                                sTempText = "Port is off - 'disable all ports' pin is active";
                                break;
                            case 12:
                                sTempText = "Port is off - non- existing port number";
                                break;
                            case 17:
                                sTempText = "Port is yet undefined";
                                break;
                            case 18:
                                sTempText = "Port is off - internal hardware fault";
                                break;
                            case 26:
                                sTempText = "Port is off - user setting";
                                break;
                            case 27:
                                sTempText = "Port is off - detection is in process";
                                break;
                            case 28:
                                sTempText = "Port is off - non-802.3af powered device";
                                break;
                            case 29:
                                sTempText = "Port is off- Overload and Underload states";
                                break;
                            case 30:
                                sTempText = "Port is off - Underload state";
                                break;
                            case 31:
                                sTempText = "Port is off - Overload state";
                                break;
                            case 32:
                                sTempText = "Port is off - power budget exceeded";
                                break;
                            case 33:
                                sTempText = "Port is off - internal hardware fault";
                                break;
                            case 34:
                                sTempText = "Port is off - Configuration Change";
                                break;
                            case 36:
                                sTempText = "Port is off - voltage injection into the port";
                                break;
                            case 37:
                                // Code 37 depends on the product recorded in
                                // PoEGlobals.tSystemInfo. For the one IC-based product compared
                                // here it reports a short found during detection; for every other
                                // product it reports an improper capacitor detection result.
                                if (PoEGlobals.tSystemInfo.eProduct_IC_Based == PoE_PRODUCT_IC_BASED_e.PROD_IC_BASED_PD70224)
                                    sTempText = "Port is off - Detection failed due to short on port";
                                else
                                    sTempText = "Port is off - improper Capacitor Detection result";
                                break;
                            case 38:
                                sTempText = "Port is off - discharged load";
                                break;
                            case 52:
                                sTempText = "Port is off - short condition";
                                break;
                            case 53:
                                sTempText = "Port is off - over temperature at the port";
                                break;
                            case 54:
                                sTempText = "Port is off - device is too hot";
                                break;
                            case 60:
                                sTempText = "Calculated Pwr >Pwr Limit";
                                break;
                            case 61:
                                sTempText = "Pwr Up denied -user defined pwr less PD class report";
                                break;
                            case 65:
                                sTempText = "Power denied: Hardware power limit";
                                break;
                            case 67:
                                sTempText = "Port is off: Class Error  ";
                                break;
                            case 68:
                                sTempText = "Port turn off during host crash ";
                                break;
                            default:
                                sTempText = "Unknown last Error status";
                                break;


                        }
                        break;
                    case "PortStatus":
                        // Maps a port status code to text. Codes below 128 describe off, denied or
                        // reserved states. Codes 128 to 137 describe what the port is delivering,
                        // split by 2-pair or 4-pair and by signature type. Codes 144 and above
                        // cover forced power and connection-check results, and unlisted codes give
                        // Unknown error.
                        switch (iValue)
                        {
                            case 6:
                                sTempText = "Port is off - main supply voltage is high";
                                break;
                            case 7:
                                sTempText = "Port is off - main supply voltage is low";
                                break;
                            case 8:
                                sTempText = "Port is off - 'disable all ports' pin is active";
                                break;
                            case 12:
                                sTempText = "Port is off - non- existing port number";
                                break;
                            case 17:
                                sTempText = "Port is yet undefined";
                                break;
                            case 18:
                                sTempText = "Port is off - internal hardware fault";
                                break;
                            case 26:
                                sTempText = "Port is off - user setting";
                                break;
                            case 27:
                                sTempText = "Port is off - detection is in process";
                                break;
                            case 28:
                                sTempText = "Port is off - non-802.3af powered device";
                                break;
                            case 29:
                                sTempText = "Port is off- Overload and Underload states";
                                break;
                            case 30:
                                sTempText = "Port is off - Underload state";
                                break;
                            case 31:
                                sTempText = "Port is off - Overload state";
                                break;
                            case 32:
                                sTempText = "Port is off - power budget exceeded";
                                break;
                            case 33:
                                sTempText = "Port is off - internal hardware fault";
                                break;
                            case 34:
                                sTempText = "Port is off - Configuration Change";
                                break;
                            case 36:
                                sTempText = "Port is off - voltage injection into the port";
                                break;
                            case 37:
                                // Makes the same product-dependent choice as code 37 in the
                                // last-error table.
                                if (PoEGlobals.tSystemInfo.eProduct_IC_Based == PoE_PRODUCT_IC_BASED_e.PROD_IC_BASED_PD70224)
                                    sTempText = "Port is off - Detection failed due to short on port";
                                else
                                    sTempText = "Port is off - improper Capacitor Detection result";
                                break;
                            case 38:
                                sTempText = "Port is off - discharged load";
                                break;
                            case 52:
                                sTempText = "Port is off - short condition";
                                break;
                            case 53:
                                sTempText = "Port is off - over temperature at the port";
                                break;
                            case 54:
                                sTempText = "Port is off - device is too hot";
                                break;
                            case 55:
                                sTempText = "Unknown device port status";
                                break;
                            case 60:
                                sTempText = "Power Managment -static";
                                break;
                            case 61:
                                sTempText = "Power Managment -static -ovl";
                                break;
                            case 65:
                                sTempText = "Power denied: Hardware power limit";
                                break;
                            case 67:
                                sTempText = "Port is off: Class Error";
                                break;
                            // Codes 68 through 76 share one Reserved text.
                            case 68:
                            case 69:
                            case 70:
                            case 71:
                            case 72:
                            case 73:
                            case 74:
                            case 75:
                            case 76:
                                sTempText = "Reserved";
                                break;
                            // From 128 up, the codes describe an active delivery state rather than
                            // a fault.
                            case 128:
                                sTempText = "2P Port delivering Legacy";
                                break;
                            case 129:
                                sTempText = "2P Port delivering IEEE";
                                break;
                            case 130:
                                sTempText = "4P Port that deliver only 2 Pair non IEEE";
                                break;
                            case 131:
                                sTempText = "4P Port delivering 2P non IEEE";
                                break;
                            case 132:
                                sTempText = "4P Port delivering 4P non IEEE";
                                break;
                            case 133:
                                sTempText = "4P Port delivering 2P IEEE SSPD";
                                break;
                            case 134:
                                sTempText = "4P Port delivering 4P IEEE SSPD";
                                break;
                            case 135:
                                sTempText = "4P Port delivering 2P IEEE DSPD-first Phase";
                                break;
                            case 136:
                                sTempText = "4P Port delivering 2P IEEE DSPD";
                                break;
                            case 137:
                                sTempText = "4P Port delivering 4P IEEE DSPD";
                                break;
                            case 144:
                                sTempText = "Force Power BT 2P";
                                break;
                            case 145:
                                sTempText = "Force Power BT 4P";
                                break;
                            case 160:
                                sTempText = "Force Power BT Error";
                                break;
                            case 167:
                                sTempText = "Connection Check error";
                                break;
                            case 168:
                                sTempText = "Port is Open";
                                break;
                            default:
                                sTempText = "Unknown error";
                                break;

                        }
                        break;
                    case "MatchFromList":
                        // Searches the element's children for the first one whose first attribute,
                        // read as a number with Conversion.Val, equals the value; its trimmed text
                        // becomes the result. If nothing matches, the text stays empty. Val stops
                        // at the first non-numeric character, so an attribute of 3x compares as 3.
                        // bSet and p are reset because the name search left them set.
                        bSet = false;
                        p = 0;
                        tempXmlNodeList = tempXmlNode.ChildNodes;
                        while ((p < tempXmlNodeList.Count) && (!bSet))
                        {
                            if (Conversion.Val(tempXmlNodeList[p].Attributes[0].Value) == iValue)
                            {
                                sTempText = tempXmlNodeList[p].InnerText.Trim();
                                bSet = true;
                            }
                            else
                                p = Convert.ToByte(p + 1);
                        }
                        break;
                    case "ScanBitsWithIndex":
                        // حلقه زیر بریي هر بیت یک متن اختیاري قرار می دهد و باید تعدادبیتها برابر تعداد متن های تعریف شده باشد
                        ScanFinish = Convert.ToByte(tempXmlNode.Attributes[1].Value);
                        tempXmlNodeList = tempXmlNode.ChildNodes;
                        iStep = 1;
                        i = 0;
                        // iStep doubles on each pass, so pass i tests bit i, starting at bit 0.
                        while (i < ScanFinish)
                        {
                            // Children are read at 2*i and 2*i+1, so a missing child only throws
                            // when its bit is reached.
                            if ((iValue & iStep) == 0)
                                sTempText = sTempText + tempXmlNodeList[i * 2].InnerText.Trim() + Environment.NewLine;                 //'UDL
                            else
                                sTempText = sTempText + tempXmlNodeList[i * 2 + 1].InnerText.Trim() + Environment.NewLine;             //'OVL
                            iStep *= 2;
                            i++;
                        }
                        break;
                    case "ChoseFromList":
                        ScanFinish = Convert.ToByte(tempXmlNode.Attributes[1].Value);  //element count in file
                        tempXmlNodeList = tempXmlNode.ChildNodes;
                        // The value itself is the child index. Values at or above the count in
                        // attribute 1 leave the text empty, so that count must not exceed the real
                        // number of children.
                        if (iValue < ScanFinish)
                        {
                            sTempText = tempXmlNodeList[(int)iValue].InnerText.Trim();
                        }
                        break;
                    case "DynamicScanBitsWithIndex":
                        // حلقه زیر بریي هر بیت یک متن اختیاري قرار می دهد و باید تعدادبیتها برابر تعداد متن های تعریف شده باشد

                        ScanFinish = Convert.ToByte(tempXmlNode.ChildNodes.Count); //Elements Count in file
                        tempXmlNodeList = tempXmlNode.ChildNodes;
                        iStep = 1;
                        byte iStart;
                        iStart = 0;
                        i = 0;
                        // Each child describes one bit field, packed upward from bit 0. Its first
                        // attribute is the field width, and the field's value picks which of its
                        // own children is printed. With widths 2 and 3 and value 22 (binary
                        // 10110), the first field masks bits 0-1 to 2 and prints child 2 of the
                        // first entry. The second masks bits 2-4 (mask 28) to 20, which divided by
                        // 2^2 gives 5, so child 5 of the second entry is printed.
                        while (!(i > ScanFinish - 1))
                        {
                            byte tempBitLength = Convert.ToByte(tempXmlNodeList[i].Attributes[0].Value);
                            ulong tempScanMask = iStep;
                            // Adds width minus one further bits to the mask and leaves iStep on
                            // the field's top bit. A width of 1 runs no pass and keeps the single
                            // starting bit.
                            for (int n2 = 0; !(n2 > tempBitLength - 2); n2 += 1)
                            {
                                iStep *= 2;
                                tempScanMask = (tempScanMask | iStep);
                            }
                            // Shifts the field down by dividing by 2^iStart. The result must fit
                            // in a byte and index an existing child, so a field wider than 8 bits,
                            // or a child list that is too short, throws.
                            byte tempValue = Convert.ToByte((double)(iValue & tempScanMask) / Math.Pow(2, iStart));
                            sTempText = sTempText + tempXmlNodeList[i].ChildNodes[tempValue].InnerText.Trim() + Environment.NewLine;
                            // iStart tracks the lowest bit of the next field, and the extra
                            // doubling moves iStep onto that bit, so the mask and the shift stay
                            // in step.
                            iStart = Convert.ToByte(iStart + tempBitLength);
                            iStep *= 2;
                            i++;
                        }
                        break;
                    case "Byte Equal To 0 Or to 1":

                        // Value 0 picks the first child and 1 the second; any other value gives
                        // Data Error. The element therefore needs at least two children.
                        tempXmlNodeList = tempXmlNode.ChildNodes;

                        if (iValue == 0)
                            sTempText = tempXmlNodeList[0].InnerText.Trim();
                        else
                            if (iValue == 1)
                            sTempText = tempXmlNodeList[1].InnerText.Trim();
                        else
                            sTempText = "Data Error";
                        break;
                    case "Byte Equal to 0":

                        // Zero picks the first child and every nonzero value picks the second.
                        tempXmlNodeList = tempXmlNode.ChildNodes;

                        if (iValue == 0)
                            sTempText = tempXmlNodeList[0].InnerText.Trim();
                        else
                            sTempText = tempXmlNodeList[1].InnerText.Trim();
                        break;
                    case "Byte Different than 255":

                        // Every value other than 255 picks the first child; only 255 picks the
                        // second.
                        tempXmlNodeList = tempXmlNode.ChildNodes;

                        if (iValue != 255)
                            sTempText = tempXmlNodeList[0].InnerText.Trim();
                        else
                            sTempText = tempXmlNodeList[1].InnerText.Trim();
                        break;
                    case "MaskDecimalDigits 2 1 1":
                        // Splits a decimal number into hundreds-and-up, tens and units using
                        // integer division. 123 gives Ma= 1, Mi= 2 and Pa= 3, and 1234 gives Ma=
                        // 12. Each of the three lines ends with a newline.
                        sTempText = "Ma= " + Conversion.Val(iValue / 100) + Environment.NewLine;

                        sTempText = sTempText + "Mi= " + (iValue / 10 % 10) + Environment.NewLine;

                        sTempText = sTempText + "Pa= " + (iValue % 10) + Environment.NewLine;
                        break;
                    case "VOP_Severity_Errors":
                        // Three 2-bit severity fields, at bits 0-1, 2-3 and 4-5, are cast to
                        // VOP_Severity_Errors_e. A cast value with no matching enum member prints
                        // as its number.
                        sTempText = "Sev 1: " + (VOP_Severity_Errors_e)(iValue & 3) + Environment.NewLine;
                        sTempText = sTempText + "Sev 2: " + (VOP_Severity_Errors_e)((iValue >> 2) & 3) + Environment.NewLine;
                        sTempText = sTempText + "Sev 3: " + (VOP_Severity_Errors_e)((iValue >> 4) & 3) + Environment.NewLine;
                        sTempText = sTempText + "Reserved: (" + ((iValue >> 4) & 3).ToString() + ")";
                        break;
                    case "Struct_Error":
                        // Produces the same layout as VOP_Severity_Errors.
                        sTempText = "Sev 1: " + (VOP_Severity_Errors_e)(iValue & 3) + Environment.NewLine;
                        sTempText = sTempText + "Sev 2: " + (VOP_Severity_Errors_e)((iValue >> 2) & 3) + Environment.NewLine;
                        sTempText = sTempText + "Sev 3: " + (VOP_Severity_Errors_e)((iValue >> 4) & 3) + Environment.NewLine;
                        sTempText = sTempText + "Reserved: (" + ((iValue >> 4) & 3).ToString() + ")";
                        break;
                    case "PoEDeviceVersion":
                        // The bit layout depends on the product recorded in
                        // PoEGlobals.tSystemInfo. A product that matches none of these branches
                        // leaves the text empty.
                        if (PoEGlobals.tSystemInfo.eProduct_IC_Based == PoE_PRODUCT_IC_BASED_e.SIC_PRODUCT_IC_BASED_PD69200)
                        {
                            // Mask 64512 (0xFC00) keeps bits 10-15, and dividing by 1024 shifts
                            // them down to the port count. The low 10 bits are the hardware
                            // version, so value 0x3005 prints 12 ports and version 5.
                            iBitMask = 64512;
                            //number of ports only for 69200
                            sTempText = "numbers of ports=" + ((iBitMask & iValue) / 1024) + Environment.NewLine;

                            iBitMask = 1023;
                            sTempText = sTempText + "hardware version=" + (iBitMask & iValue);
                        }
                        else if (PoEGlobals.tSystemInfo.eProduct_IC_Based == PoE_PRODUCT_IC_BASED_e.SIC_PRODUCT_IC_BASED_PD69204)
                        {
                            // Fields are read by shifting and masking: 5 bits from bit 0, 3 bits
                            // from bit 6, 3 bits from bit 9 and 5 bits from bit 11.
                            iBitMask = 31;
                            sTempText = "Chip SW version=" + (iBitMask & iValue) + Environment.NewLine;

                            iBitMask = 7;
                            sTempText = sTempText + "Chip digital version=" + (iBitMask & (iValue >> 6)) + Environment.NewLine;

                            iBitMask = 7;
                            sTempText = sTempText + "Chip analog version=" + (iBitMask & (iValue >> 9)) + Environment.NewLine;

                            iBitMask = 31;
                            sTempText = sTempText + "POE Family Prefix=" + (iBitMask & (iValue >> 11));
                        }
                        else if (PoEGlobals.tSystemInfo.eProduct_IC_Based == PoE_PRODUCT_IC_BASED_e.PROD_IC_BASED_PD70200)
                        {
                            // Fields here are 6 bits from bit 0, 5 bits from bit 6 and 5 bits from
                            // bit 11.
                            iBitMask = 63;
                            sTempText = "Chip digital version=" + (iBitMask & iValue) + Environment.NewLine;

                            iBitMask = 31;
                            sTempText = sTempText + "Chip analog version=" + (iBitMask & (iValue >> 6)) + Environment.NewLine;

                            iBitMask = 31;
                            sTempText = sTempText + "POE Family Prefix=" + (iBitMask & (iValue >> 11));
                        }
                        else if ((PoEGlobals.tSystemInfo.eProduct_IC_Based == PoE_PRODUCT_IC_BASED_e.PROD_IC_BASED_PD70220) ||
                              (PoEGlobals.tSystemInfo.eProduct_IC_Based == PoE_PRODUCT_IC_BASED_e.PROD_IC_BASED_PD70224))
                        {

                            // Two products share this layout: 6 bits from bit 0, 3 bits from bit
                            // 6, 2 bits from bit 9 for the IC type, and 5 bits from bit 11.
                            iBitMask = 63;
                            sTempText = "Chip digital version=" + (iBitMask & iValue) + Environment.NewLine;

                            iBitMask = 7;
                            sTempText = sTempText + "Chip analog version=" + (iBitMask & (iValue >> 6)) + Environment.NewLine;

                            iBitMask = 3;
                            sTempText = sTempText + "IC type=" + (iBitMask & (iValue >> 9)) + Environment.NewLine;

                            iBitMask = 31;
                            sTempText = sTempText + "POE Family Prefix=" + (iBitMask & (iValue >> 11));
                        }

                        break;

                    case "MaskBits 4 4 LedsBehavior":

                        // The high nibble comes first, then the low nibble, each rendered by
                        // PrintSelectLedsBehave and joined by a newline. Dividing by 16 moves the
                        // high nibble down, so 0x21 renders setting 2 and then setting 1.
                        iBitMask = 240;

                        ulong ledsValue = (iBitMask & iValue) / 16;

                        sTempText = PrintSelectLedsBehave(ledsValue);

                        iBitMask = 15;

                        ledsValue = (iBitMask & iValue);

                        sTempText = sTempText + Environment.NewLine + PrintSelectLedsBehave(ledsValue);

                        break;

                    case "MaskBits 4 4":
                        // Prints both nibbles as plain numbers, so 0x3A gives " 3 10" with a
                        // leading space.
                        iBitMask = 240;
                        sTempText = " " + ((iBitMask & iValue) / 16) + " ";

                        iBitMask = 15;
                        sTempText = sTempText + (iBitMask & iValue);
                        break;
                    case "UDLCounter":
                        int nIndex = 0;
                        try
                        {
                            // Token 1 is the label of the first of four entries. A missing or
                            // non-numeric token is rethrown with a message naming UDLCounter.
                            nIndex = Convert.ToInt32(sStatusTextBlocks[1]);
                        }
                        catch (Exception ex)
                        {
                            throw new Exception("XML Missing arguments in UDLCounter function" + Environment.NewLine + ex.Message);
                        }
                        // Four 2-bit counters are taken from the top pair of the low byte
                        // downward, labelled nIndex to nIndex+3 and zero-padded to two digits.
                        // nIndex 4 with value 210 (binary 11010010) prints [04]: 3, [05]: 1, [06]:
                        // 0 and [07]: 2.
                        iBitMask = 192;
                        sTempText = "[" + nIndex.ToString("d2").PadLeft(2,' ') + "]: " + Convert.ToString((iBitMask & iValue) / 64) + Environment.NewLine;

                        iBitMask = 48;
                        sTempText = sTempText + "[" + (nIndex + 1).ToString("d2").PadLeft(2, ' ') + "]: " + ((iBitMask & iValue) / 16) + Environment.NewLine;

                        iBitMask = 12;
                        sTempText = sTempText + "[" + (nIndex + 2).ToString("d2").PadLeft(2, ' ') + "]: " + ((iBitMask & iValue) / 4) + Environment.NewLine;

                        iBitMask = 3;
                        sTempText = sTempText + "[" + (nIndex + 3).ToString("d2").PadLeft(2, ' ') + "]: " + (iBitMask & iValue);
                        break;
                    case "Event_Cause":
                        int n = 0;
                        try
                        {
                            // Token 1 is the label of bit 0. A missing or non-numeric token is
                            // rethrown with a message naming Event_Cause.
                            n = Convert.ToInt32(sStatusTextBlocks[1]);
                        }
                        catch (Exception ex)
                        {
                            throw new Exception("XML Missing Attributes in Event_Cause function" + Environment.NewLine + ex.Message);
                        }

                        i = 0;
                        // Prints bits 0-7 one per line as 0 or 1, labelled n to n+7; bits above 7
                        // are ignored.
                        while (i < 8)
                        {
                            // (iValue >> i) & 1 gives bit i. Value 5 with n = 10 prints [10]: 1,
                            // [11]: 0, [12]: 1, and zeros for 13 to 17.
                            sTempText = sTempText + "[" + (n + i).ToString() + "]: " + Convert.ToString((iValue >> i) & 1) + Environment.NewLine;
                            kk = i;
                            i = (short)(kk + 1);
                        }
                        break;
                    case "MaskBytes 1 1 1":
                        // Splits off the low three bytes: a is bits 0-7, b bits 8-15 and c bits
                        // 16-23. Dividing by 256.0 and truncating to ulong acts as a right shift
                        // by 8. iValue is overwritten here, which only affects this case.
                        iBitMask = 255;
                        double a = Conversion.Val(iBitMask & iValue);
                        iValue = (ulong)(iValue / 256.0);
                        double b = Conversion.Val(iBitMask & iValue);
                        iValue = (ulong)(iValue / 256.0);
                        double c = Conversion.Val(iBitMask & iValue);
                        bSet = false;
                        p = 0;
                        tempXmlNodeList = tempXmlNode.ChildNodes;
                        // Looks for the child whose first three attributes equal c, b and a, in
                        // that order, so value 0x010203 matches a child with attributes 1, 2 and
                        // 3. The first match wins, and no match gives UnKnown PM Mode. p and bSet
                        // are reset because the name search left them set.
                        while ((p < tempXmlNodeList.Count) && (!bSet))
                        {
                            if ((Conversion.Val(tempXmlNodeList[p].Attributes[0].InnerText) == c) &&
                                (Conversion.Val(tempXmlNodeList[p].Attributes[1].InnerText) == b) &&
                                (Conversion.Val(tempXmlNodeList[p].Attributes[2].InnerText) == a))
                            {
                                sTempText = tempXmlNodeList[p].InnerText.Trim();
                                bSet = true;
                            }
                            else
                                p = Convert.ToByte(p + 1);
                        }
                        if (!bSet)
                            sTempText = "UnKnown PM Mode";
                        break;
                    case "ScanByteWithTwoOptions":

                        try
                        {
                            // Attribute 1 is a label offset added to every port number in this
                            // routine. A missing or out-of-range attribute is rethrown with a
                            // message naming the routine.
                            ScanFinish = Convert.ToByte(tempXmlNode.Attributes[1].Value);
                        }
                        catch (Exception ex)
                        {
                            throw new Exception("XML Missing Attributes in ScanByteWithTwoOptions function" + Environment.NewLine + ex.Message);
                        }

                        tempXmlNodeList = tempXmlNode.ChildNodes;
                        iStep = 1;
                        i = 0;

                        // Covers four ports with two bits each, scanned upward from bit 0. The
                        // even bit chooses child 0 or 1 for the UDL line, and the odd bit chooses
                        // child 2 or 3 for the OVL line. Port labels are (tbxIndex - 2) * 4 +
                        // offset + i, so tbxIndex 3 with offset 0 labels the ports 4 to 7, and
                        // both lines of a port share its label.
                        while (!(i > 3))
                        {
                            string sTemp = "[" + ((tbxIndex - 2) * 4 + ScanFinish + i) + "]: ";
                            if ((iValue & iStep) == 0)
                                sTempText = sTempText + sTemp + "UDL: " + tempXmlNodeList[0].InnerText.Trim() + Environment.NewLine;           //'UDL
                            else
                                sTempText = sTempText + sTemp + "UDL: " + tempXmlNodeList[1].InnerText.Trim() + Environment.NewLine;           //'UDL

                            iStep *= 2;

                            // iStep was doubled after the UDL test, so this tests the odd bit of
                            // the same port. The second doubling then moves on to the next port's
                            // even bit.
                            if ((iValue & iStep) == 0)
                                sTempText = sTempText + sTemp + "OVL: " + tempXmlNodeList[2].InnerText.Trim() + Environment.NewLine;          //'OVL
                            else
                                sTempText = sTempText + sTemp + "OVL: " + tempXmlNodeList[3].InnerText.Trim() + Environment.NewLine;          //'OVL
                            iStep *= 2;

                            kk = i;
                            i = (short)(kk + 1);
                        }
                        break;
                    case "EnableDisable":
                        // Tokens 1 and 2 are the first and last labels. Convert.ToInt16 throws on
                        // a missing or non-numeric token, and that error is not wrapped with a
                        // prefix as in the other routines.
                        short iFirst = Convert.ToInt16(sStatusTextBlocks[1]);
                        short iLast = Convert.ToInt16(sStatusTextBlocks[2]);

                        ulong iValueChanged = iValue;
                        // When the labels span 24 entries, the value is shifted right by 8 bits
                        // before scanning, so the first label reads bit 8. For any other span the
                        // first label reads bit 0.
                        if(iLast-iFirst == 23)
                            iValueChanged = (ulong)(iValue / 256);

                        iStep = 1;
                        i = iFirst;
                        // Writes one line per label from iFirst to iLast, walking the bits upward
                        // from the starting bit: a set bit prints En and a clear bit prints Dis.
                        // If iFirst is greater than iLast, no lines are produced.
                        while (!(i >iLast))
                        {
                            // The label passes through the two-character fixed string, so label 5
                            // prints as 5 followed by a space, and a three-digit label keeps only
                            // its first two digits.
                            sStatusTempText.Value = Convert.ToString(i);
                            if ((iValueChanged & iStep) != 0)
                                sTempText = sTempText + "[" + sStatusTempText.Value + "]: En" + Environment.NewLine;
                            else
                                sTempText = sTempText + "[" + sStatusTempText.Value + "]: Dis" + Environment.NewLine;
                            iStep *= 2;

                            kk = i;
                            i = (short)(kk + 1);
                        }
                        break;

                    case "ConvertByteToChar":
                        // Conversion.Str gives the decimal digits of the value with a leading
                        // space reserved for the sign, so 65 becomes " 65"; no character
                        // conversion takes place.
                        sTempText = Conversion.Str(iValue);
                        break;
                    case "MeasurementsPower":
                        // Each count is 0.00908 W, so 1000 counts read as about 9.08 W.
                        sTempText = "Power: " + iValue * 0.00908 + "W";
                        break;
                    case "MeasurementsCurrent":
                        // Each count is 1.22 mA, so 100 counts read as about 122 mA.
                        sTempText = "Current: " + iValue * 1.22 + "mA";
                        break;
                    case "MeasurementsVmain":
                        // The value is divided by 17.25, so 828 reads Vmain: 48V.
                        sTempText = "Vmain: " + iValue / 17.25 + "V";
                        break;
                    case "Class_Thresholds":
                        // Each count is 0.375 mA, formatted with at most one decimal: 100 gives
                        // 37.5 mA and 3 gives 1.1 mA.
                        sTempText = ((iValue * 375) / 1000.0).ToString("#0.#") + " mA";
                        break;
                    case "CDP_Port_indication_Plus_Power_Consumption":
                        // Bits 0-11 hold power in tenths of a watt, bits 12-13 a CDP_STATE_e
                        // value, and bits 14 and 15 single flags. Value 0x40FA reads 25 W, state
                        // 0, request in process and reserved mode disabled.
                        sTempText = "[11:0] pwr cons: " + (((iValue & 0xFFF) / 10.0).ToString()) + " [W]" + Environment.NewLine;
                        sTempText = sTempText + "[13:12] " + ((CDP_STATE_e)((iValue >> 12) & 3)) + Environment.NewLine;
                        sTempText = sTempText + "[14] " + ((((iValue >> 14) & 1) == 1) ? "request is in process" : "request was executed") + Environment.NewLine;
                        sTempText = sTempText + "[15] " + ((((iValue >> 15) & 1) == 1) ? "Reserved mode enabled" : "Reserved mode disabled");
                        break;
                    case "Sum_as_TPPL":
                        // Bits 0-1 are the configured mode and bits 4-5 the actual mode. Both map
                        // 0 to Dynamic, 1 to Static TPPL and 2 to Static PPL, with 3 reported as a
                        // value error. Bits 2-3 and 6-7 are not shown.
                        ulong priority = iValue & 0x03;
                        ulong actual = (iValue >> 4) & 3;

                        sTempText = priority.ToString() + ": configure - ";
                        if (priority == 0)
                            sTempText += "Dynamic";
                        else if (priority == 1)
                            sTempText += "Static TPPL";
                        else if (priority == 2)
                            sTempText += "Static PPL";
                        else
                            sTempText += "value error";

                        sTempText += Environment.NewLine + actual.ToString() + ": Actual - ";
                        if (actual == 0)
                            sTempText += "Dynamic";
                        else if (actual == 1)
                            sTempText += "Static TPPL";
                        else if (actual == 2)
                            sTempText += "Static PPL";
                        else
                            sTempText += " - value error";

                        break;
                    case "Port_Type":
                        sTempText = "Port Type: ";
                        // The whole value is compared, so any bit outside the 0-2 range gives
                        // value error.
                        if (iValue == 0)
                            sTempText += "AF";
                        else if (iValue == 1)
                            sTempText += "AT";
                        else if (iValue == 2)
                            sTempText += "PoH";
                        else
                            sTempText += "value error";
                        break;
                    case "TX_Port_Type":
                        sTempText = "Port Type: ";
                        // Works like Port_Type, plus 0x4E, which means No change.
                        if (iValue == 0)
                            sTempText += "AF";
                        else if (iValue == 1)
                            sTempText += "AT";
                        else if (iValue == 2)
                            sTempText += "PoH";
                        else if (iValue == 0x4E)
                            sTempText += "No change";
                        else
                            sTempText += "value error";
                        break;
                    case "CalcError":
                        // Only zero versus nonzero matters; the numeric text set first is always
                        // replaced.
                        sTempText = iValue.ToString();
                        if (iValue == 0)
                            sTempText = "No error";
                        else
                            sTempText = "error";

                        break;
                    case "Priority":
                        // 1 is Critical, 2 High and 3 Low; 0 and every other value are value
                        // errors.
                        if(iValue ==1)
                            sTempText ="Critical";
                        else if(iValue ==2)
                            sTempText ="High";
                        else if (iValue == 3)
                            sTempText = "Low";
                        else
                            sTempText = "value error";
                        break;
                    case "Cmd":
                        ulong command = iValue & 0xF;
                        ulong entity = (iValue >> 4) & 0xF;
                        ulong EnDis = iValue & 0x03;
                        ulong CapDis = (iValue >> 2) & 0x3;
                        ulong IcutDis = (iValue >> 4) & 0x3;
                        ulong reserve2 = (iValue >> 6) & 0x3;
                        ulong ben = iValue & 1;
                        ulong bCap = (iValue >> 1) & 1;
                        ulong bIcut = (iValue >> 2) & 1;
                        ulong reserve7 = (iValue >> 3) & 1;
                        ulong reserve6 = (iValue >> 4) & 1;
                        ulong reserve5 = (iValue >> 5) & 1;
                        ulong reserve4 = (iValue >> 6) & 1;
                        ulong reserve3 = (iValue >> 7) & 1;


                        // 0x4E is tested first and means No change. Otherwise bits 4-7 select what
                        // to show: 0 shows bit 0, 1 shows bit 1, 2 shows bit 2, and 15 shows all
                        // three. Any other selector leaves the text empty. For example, 0x15
                        // selects 1 and shows Cap Dis : 0.
                        if (iValue == 0x4E)
                            sTempText = "No change";
                        else 
                        {
                            if (entity == 0)
                                sTempText = "EnDis   : " + ben;
                            else if (entity == 1)
                                sTempText = "Cap Dis : " + bCap;
                            else if (entity == 2)
                                sTempText = "Icut Dis: " + bIcut;
                            else if (entity == 15)
                            {
                                sTempText = "EnDis   : " + ben + Environment.NewLine + "Cap Dis : " + bCap + Environment.NewLine + "Icut Dis: " + bIcut;
                            }
                        }
                        break;

                    case "Latch":
                        // Decodes six fields of one byte: bits 0, 1, 2 and 5 are flags, and bits
                        // 3-4 and 6-7 are 2-bit counters. Value 0x29 reads underload latch 1,
                        // underload counter 1 and short circuit 1, with everything else 0. Every
                        // line, including the last, ends with a newline.
                        ulong underLatch = iValue & 1;
                        ulong overLatch = (iValue >> 1) & 1;
                        ulong forceOn = (iValue >> 2) & 1;
                        ulong udlCount = (iValue >> 3) & 3;
                        ulong shorCircuit = (iValue >> 5) & 1;
                        ulong detFailCount = (iValue >> 6) & 3;
                        sTempText = "[0]: Underload latch = " + underLatch + Environment.NewLine;
                        sTempText = sTempText + "[1]: Overload latch= " + overLatch + Environment.NewLine;
                        sTempText = sTempText + "[2]: Force On current= " + forceOn + Environment.NewLine;
                        sTempText = sTempText + "[4_3]: Underload (UDL) counter= " + udlCount.ToString() + Environment.NewLine;
                        sTempText = sTempText + "[5]: short circuit= " + shorCircuit + Environment.NewLine;
                        sTempText = sTempText + "[7_6]: detection failure counter= " + detFailCount.ToString() + Environment.NewLine;

                        break;
                    case "System_Ok_Reg":
                        // Bits 0-2 are reported separately. A set bit prints a line prefixed with
                        // its bit number, and a clear bit prints a line starting with a dash.
                        ulong vmain = iValue & 1;
                        ulong indOn = (iValue >> 1) & 1;
                        ulong indWattOn = (iValue >> 2) & 1;
                        sTempText = (vmain == 1) ? "[0]: Vmain is in range" : "- Vmain is outside range";
                        sTempText = sTempText + Environment.NewLine + ((indOn == 1) ? "[1]: system power above defined Indication ON %" : "- system power below defined Indication OFF %");
                        sTempText = sTempText + Environment.NewLine + ((indWattOn == 1) ? "[2]: system power is above defined Indication ON watt value" : "- ststem power is below defined Indication OFF watt value");

                        break;
                    case "PortPM2":
                        // The low nibble is the configured mode and the high nibble the actual
                        // one. Each maps 0 to PPL, 1 to Class and 2 to Icut Max, with anything
                        // else a value error.
                        ulong configure = iValue & 15;
                        ulong actual1 = (iValue >> 4) & 15;
                        sTempText = "Configure: " + configure.ToString();
                        if (configure == 0)
                            sTempText += " - PPL";
                        else if (configure == 1)
                            sTempText += " - Class";
                        else if (configure == 2)
                            sTempText += " - Icut Max";
                        else
                            sTempText += " - value error";

                        sTempText = sTempText + Environment.NewLine + "Actual: " + actual1.ToString();
                        if (actual1 == 0)
                            sTempText += " - PPL";
                        else if (actual1 == 1)
                            sTempText += " - Class";
                        else if (actual1 == 2)
                            sTempText += " - Icut Max";
                        else
                            sTempText += " - value error";

                        break;
                    case "PortPM3":
                        // Uses the same nibble split as PortPM2, with condition codes 0 to 4;
                        // higher codes give value error.
                        ulong condition = iValue & 15;
                        ulong condAct = (iValue >> 4) & 15;
                        sTempText = "Configure: " + condition.ToString();
                        if (condition == 0)
                            sTempText += " - No Condition";
                        else if (condition == 1)
                            sTempText += " - Condition on Classes 1 to 3";
                        else if (condition == 2)
                            sTempText += " - Condition on Classes 0 to 3";
                        else if (condition == 3)
                            sTempText += " - Condition on Classes 1 to 4";
                        else if (condition == 4)
                            sTempText += " - Condition on Classes 0 to 4";
                        else
                            sTempText += " - value error";

                        sTempText = sTempText + Environment.NewLine + "Actual: " + condAct.ToString();
                        if (condAct == 0)
                            sTempText += " - No Condition";
                        else if (condAct == 1)
                            sTempText += " - Condition on Classes 1 to 3";
                        else if (condAct == 2)
                            sTempText += " - Condition on Classes 0 to 3";
                        else if (condAct == 3)
                            sTempText += " - Condition on Classes 1 to 4";
                        else if (condAct == 4)
                            sTempText += " - Condition on Classes 0 to 4";
                        else
                            sTempText += " - value error";

                        break;
                    case "PM1":
                        // The whole byte is compared, so valid codes are 0 to 6, or 128 for
                        // per-port settings. Any other value prints the number followed by value
                        // error.
                        if (iValue == 0)
                            sTempText = "Full Dynamics (Consumption)";
                        else if (iValue == 1)
                            sTempText = "LLDP and Classes 1 to 3 = Static power (TPPL), Classes 0,4 = Dynamic";
                        else if (iValue == 2)
                            sTempText = "LLDP and Classes 0 to 3 = Static power (TPPL), Class 4 = Dynamic";
                        else if (iValue == 3)
                            sTempText = "LLDP and Classes 1 to 4 Static power (TPPL), Class 0 = Dynamic";
                        else if (iValue == 4)
                            sTempText = "LLDP and Classes 0 to 4 = Static power (TPPL)";
                        else if (iValue == 5)
                            sTempText = "LLDP = Static power (TPPL), Non LLDP = Dynamic";
                        else if (iValue == 6)
                            sTempText = "LLDP and classes 4 = Static power (TPPL), Classes 0 to 3 = Dynamic";
                        else if (iValue == 128)
                            sTempText = "User defined per port - Sum as TPPL field";
                        else
                            sTempText = iValue.ToString() + " - value error";
                        break;
                    case "PM2":
                        // Valid codes are 0 to 3, or 128 for per-port settings; other values print
                        // the number with value error.
                        if (iValue == 0)
                            sTempText = "PPL";
                        else if (iValue == 1)
                            sTempText = "Class";
                        else if (iValue == 2)
                            sTempText = "Icut max";
                        else if(iValue ==3)
                            sTempText = "PPL_Class_Max";
                        else if (iValue == 128)
                            sTempText = "User defined per port - Port PM2 fiels";
                        else
                            sTempText = iValue.ToString() + " - value error";
                        break;

                    case "PM3":
                        // Valid codes are 0 to 4, or 128 for per-port settings; other values print
                        // the number with value error.
                        if (iValue == 0)
                            sTempText = "No Condition";
                        else if (iValue == 1)
                            sTempText = "Condition on Classes 1 to 3";
                        else if (iValue == 2)
                            sTempText = "Condition on Classes 0 to 3";
                        else if (iValue == 3)
                            sTempText = "Condition on Classes 1 to 4";
                        else if (iValue == 4)
                            sTempText = "Condition on Classes 0 to 4";
                        else if (iValue == 128)
                            sTempText = "User defined per port";
                        else
                            sTempText = iValue.ToString() + " - value error";
                        break;

                    case "Temperature_zone":
                        // The zone is matched on the whole value while bit 7 is also printed
                        // separately. A value with bit 7 set, such as 0x82, therefore prints 130 -
                        // value error followed by Bit7: 1.
                        if (iValue == 1)
                            sTempText = "Measured temperature < Tstart";
                        else if (iValue == 2)
                            sTempText = "Tstart < Measured temperature < Tshutdown";
                        else if (iValue == 3)
                            sTempText = "Tshutdown < Measured temperature < (Tshutdown + 20 degree Celsius)";
                        else if (iValue == 4)
                            sTempText = "Measured temperature > (Tshutdown + 20 degree Celsius)";
                        else
                            sTempText = iValue.ToString() + " - value error";

                        sTempText = sTempText + Environment.NewLine + "Bit7: " + ((iValue >> 7) & 1);

                        break;
                    case "Source_Type":
                        // Only bits 0-1 are read. All four values are listed, so the text always
                        // names a source.
                        ulong bit1_0 = iValue & 3;
                        sTempText = "Power source: ";
                        switch (bit1_0)
                        {
                            case 0:
                                sTempText = sTempText + "Unknown";
                                break;
                            case 1:
                                sTempText = sTempText + "Primary power source";
                                break;
                            case 2:
                                sTempText = sTempText + "Backup source";
                                break;
                            case 3:
                                sTempText = sTempText + "Reserved";
                                break;
                        }

                        break;
                    case "Execute_CDP":
                        // Bit 2 is the execute flag and bit 3 the disable flag; the other bits are
                        // ignored.
                        ulong execCDP = (iValue >> 2) & 1;
                        ulong disCDP = (iValue >> 3) & 1;
                        sTempText = "Execute_CDP_bit: " + ((execCDP == 0) ? "CDP is not executed" : "CDP is executed on all RAM stored CDP information") + Environment.NewLine;
                        sTempText = sTempText + "Disable_CDP: " + ((disCDP == 1) ? "true" : "false");

                        break;
                    case "Layer_2_PD_type_and_CDP":
                        // Reads the priority from bits 0-1 (0 is Unknown), the two CDP flags from
                        // bits 2 and 3, the source from bits 4-5 and the PD type from bits 6-7.
                        // Only 1 and 3 name a PD type; 0 and 2 are reported as reserved.
                        ulong bit1_0_1 = iValue & 3;
                        ulong bit3_2_1 = (iValue >> 2) & 3;
                        execCDP = (iValue >> 2) & 1;
                        disCDP = (iValue >> 3) & 1;
                        ulong bit5_4 = (iValue >> 4) & 3;
                        ulong bit7_6 = (iValue >> 6) & 3;
                        sTempText = "Power priority: ";
                        switch (bit1_0_1)
                        {
                            case 1:
                                sTempText += "Critical";
                                break;
                            case 2:
                                sTempText += "High";
                                break;
                            case 3:
                                sTempText += "Low";
                                break;
                            default:
                                sTempText += "Unknown";
                                break;
                        }
                        // The CDP flags are printed from bits 2 and 3 with the same texts as
                        // Execute_CDP.
                        sTempText = sTempText + Environment.NewLine + "Execute_CDP_bit: " + ((execCDP == 0) ? "CDP is not executed" : "CDP is executed on all RAM stored CDP information");
                        sTempText = sTempText + Environment.NewLine + "Disable_CDP: " + ((disCDP == 1) ? "true" : "false");

                        sTempText = sTempText + Environment.NewLine + "Power source: ";
                        switch (bit5_4)
                        {
                            case 0:
                                sTempText = sTempText + "Unknown";
                                break;
                            case 1:
                                sTempText = sTempText + "PSE";
                                break;
                            case 2:
                                sTempText = sTempText + "Local";
                                break;
                            case 3:
                                sTempText = sTempText + "PSE and Local";
                                break;
                        }

                        sTempText = sTempText + Environment.NewLine + "Power type: ";
                        switch (bit7_6)
                        {
                            case 1:
                                sTempText = sTempText + "Type 2 PD";
                                break;
                            case 3:
                                sTempText = sTempText + "Type 1 PD";
                                break;
                            default:
                                sTempText = sTempText + "Reserved and ignored";
                                break;
                        }
                        break;
                    case "Layer_2_PD_type":
                        // Decodes priority, source and type in the same way as
                        // Layer_2_PD_type_and_CDP, but without the CDP flags, and prefixes each
                        // line with its bit range.
                        ulong Bit1_0 = iValue & 3;
                        ulong Bit3_2 = (iValue >> 2) & 3;
                        ulong Bit5_4 = (iValue >> 4) & 3;
                        ulong Bit7_6 = (iValue >> 6) & 3;
                        sTempText = "[1_0]: Power priority: ";
                        switch (Bit1_0)
                        {
                            case 1:
                                sTempText += "Critical";
                                break;
                            case 2:
                                sTempText += "High";
                                break;
                            case 3:
                                sTempText += "Low";
                                break;
                            default:
                                sTempText += "Unknown";
                                break;
                        }
                        sTempText = sTempText + Environment.NewLine + "[5_4]: Power source: ";
                        switch (Bit5_4)
                        {
                            case 0:
                                sTempText = sTempText + "Unknown";
                                break;
                            case 1:
                                sTempText = sTempText + "PSE";
                                break;
                            case 2:
                                sTempText = sTempText + "Local";
                                break;
                            case 3:
                                sTempText = sTempText + "PSE and Local";
                                break;
                        }

                        sTempText = sTempText + Environment.NewLine + "[7_6]: Power type: ";
                        switch (Bit7_6)
                        {
                            case 1:
                                sTempText = sTempText + "Type 2 PD";
                                break;
                            case 3:
                                sTempText = sTempText + "Type 1 PD";
                                break;
                            default:
                                sTempText = sTempText + "Reserved and ignored";
                                break;
                        }
                        break;
                    case "PSE_Power_Type":
                        // Reuses the Bit variables declared in Layer_2_PD_type. Priority decodes
                        // as it does there, but the source values name primary, backup or
                        // reserved. The type field accepts only 0 (Type 2 PSE) and 2 (Type 1 PSE)
                        // and prints error for 1 and 3.
                        Bit1_0 = iValue & 3;
                        Bit3_2 = (iValue >> 2) & 3;
                        Bit5_4 = (iValue >> 4) & 3;
                        Bit7_6 = (iValue >> 6) & 3;
                        sTempText = "[1_0]: Power priority: ";
                        switch (Bit1_0)
                        {
                            case 1:
                                sTempText += "Critical";
                                break;
                            case 2:
                                sTempText += "High";
                                break;
                            case 3:
                                sTempText += "Low";
                                break;
                            default:
                                sTempText += "Unknown";
                                break;
                        }

                        sTempText = sTempText + Environment.NewLine + "[5_4]: Power source: ";
                        switch (Bit5_4)
                        {
                            case 0:
                                sTempText = sTempText + "Unknown";
                                break;
                            case 1:
                                sTempText = sTempText + "Primary power source";
                                break;
                            case 2:
                                sTempText = sTempText + "Backup source";
                                break;
                            case 3:
                                sTempText = sTempText + "Reserved";
                                break;
                        }

                        sTempText = sTempText + Environment.NewLine + "[7_6]: Power type: ";
                        switch (Bit7_6)
                        {
                            case 0:
                                sTempText = sTempText + "Type 2 PSE";
                                break;
                            case 2:
                                sTempText = sTempText + "Type 1 PSE";
                                break;
                            default:
                                sTempText = sTempText + "error";
                                break;
                        }
                        break;
                    case "PSE_Power_Pair":
                        // 1 is the data pair and 2 the spare pair; the whole value is compared.
                        if (iValue == 1)
                            sTempText = "Data Pair";
                        else if (iValue == 2)
                            sTempText = "Spare Pair";
                        else
                            sTempText = iValue.ToString() + " - value error";

                        break;

                    case "MDI_Power_Status":
                        // Bits 0-4 each get one line. Bits 0-3 print as 0 or 1, while bit 4 prints
                        // Regular when clear and B when set.
                        sTempText = "[0] PSE: " + (iValue & 0x01) + Environment.NewLine;
                        sTempText = sTempText + "[1] Support PoE: " + ((iValue >> 1) & 1) + Environment.NewLine;
                        sTempText = sTempText + "[2] Port EnDis: " + ((iValue >> 2) & 1) + Environment.NewLine;
                        sTempText = sTempText + "[3] Pairs control capability: " + ((iValue >> 3) & 1) + Environment.NewLine;
                        sTempText = sTempText + "[4] LLDP Message type: " + (((iValue >> 4) & 1)==0?"Regular":"B");
                        break;
                    case "SWVersion":
                        // Uses the same digit split as MaskDecimalDigits 2 1 1 but without a
                        // trailing newline, so 312 gives 3, 1 and 2.
                        sTempText = "Ma = " + (iValue / 100) + Environment.NewLine;
                        sTempText = sTempText + "Mi = " + ((iValue / 10) % 10) + Environment.NewLine;
                        sTempText = sTempText + "Pa = " + (iValue % 10);
                        break;

                    case "temperature_calculation":
                        // Treats the byte as signed only above 205: 250 becomes -6 and 206 becomes
                        // -50, while 205 stays 205.
                        int temperature = Convert.ToInt32(iValue);
                        if (iValue > 205) temperature -= 256;
                        sTempText = temperature.ToString() + " [DegC]";

                        break;

                    case "TX_PortPM2PM3":
                        ulong bits3_0;
                        ulong bits7_4;
                        // The low nibble is the PM2 setting and the high nibble the PM3 setting.
                        // 0xF in either nibble means No change, and unlisted codes give value
                        // error.
                        bits3_0 = iValue & 0xf;
                        bits7_4 = (iValue >> 4) & 0xf;
                        if (bits3_0 == 0)
                            sTempText = "PortPM2= PPL";
                        else if (bits3_0 == 1)
                            sTempText = "PortPM2= Class";
                        else if (bits3_0 == 2)
                            sTempText = "PortPM2= Icut Max";
                        else if (bits3_0 == 3)
                            sTempText = "PortPM2= PPL_Class_Max";
                        else if (bits3_0 == 0xF)
                            sTempText = "PortPM2= No change";
                        else
                            sTempText = "PortPM2= value error";

                        sTempText += Environment.NewLine;
                        if (bits7_4 == 0)
                            sTempText += "PortPM3= No Condition";
                        else if (bits7_4 == 1)
                            sTempText += "PortPM3= Condition on Classes 1 to 3";
                        else if (bits7_4 == 2)
                            sTempText += "PortPM3= Condition on Classes 0 to 3";
                        else if (bits7_4 == 3)
                            sTempText += "PortPM3= Condition on Classes 1 to 4";
                        else if (bits7_4 == 4)
                            sTempText += "PortPM3= Condition on Classes 0 to 4";
                        else if (bits7_4 == 0xF)
                            sTempText += "PortPM3= No change";
                        else
                            sTempText += "PortPM3= value error";

                        break;

                    case "ResetPORCount":
                        // Bits 0-3 and bit 4 are read; the first line prints bit 4 and the second
                        // prints bits 0-3.
                        ulong period = iValue & 0xf;
                        ulong isPOR = (iValue >> 4) & 1;


                        sTempText =" Number of times PD69208 device was reset : " + isPOR + Environment.NewLine;
                        sTempText = sTempText + "Amount of time POE device got a POR condition while PD69200 continues without being reset  : " + period;
                        break;
                    case "DeviceFound":
                        // The low nibble must be exactly 0, 4 or 8 to name a port count; other
                        // values give the error text. Bit 4 chooses between the two device types.
                        ulong ports = iValue & 0xf;
                        ulong devType = (iValue >> 4) & 1;

                        switch (ports)
                        {
                            case 0:
                                sTempText = "[0-3] Invalid/non-existing PoE device";
                                break;
                            case 4:
                                sTempText = "[0-3] 4-port PoE device";
                                break;
                            case 8:
                                sTempText = "[0-3] 8-port PoE device";
                                break;
                            default:
                                sTempText = "[0-3] Error number of ports PoE device";
                                break;
                        }

                        sTempText = sTempText + Environment.NewLine;

                        if (devType == 0)
                            sTempText = sTempText + "[4] PoE Device type: T4";
                        else
                            sTempText = sTempText + "[4] PoE Device type: M";

                        break;
                    case "EventExist":
                        // Only bit 0 is shown.
                        sTempText = "Event Occured: " + (iValue & 1);

                        break;
                    case "FoundDevice":
                        ulong foundDevAfterBoot = iValue & 0xf;
                        ulong activeDev = (iValue >> 4) & 0xf;
                        // 0x4E in the low byte prints N. Otherwise the low nibble is the count
                        // found after boot and the high nibble the active count. Each line starts
                        // with a space because the text begins empty.
                        if ((iValue & 0xFF) == 0x4E)
                            sTempText = "N";
                        else
                        {
                            sTempText = sTempText + " Number of PoE devices found after boot up : " + foundDevAfterBoot + Environment.NewLine;
                            sTempText = sTempText + " Number of Active PoE devices  : " + activeDev;
                        }
                        break;
                    case "StatusOn":
                        // Only the low byte is shown.
                        sTempText = "Status On: " + (iValue & 0xFF);
                        break;
                    case "CpuStatus2BT":
                         // The low byte always fits, so Convert.ToByte cannot throw here. Codes 0
                         // to 2 have their own texts, anything else prints N, and a newline always
                         // follows.
                         byte status2BTpieCpu = Convert.ToByte(iValue & 0xFF);

                         switch (status2BTpieCpu)
                         {
                             case 0:
                                 sTempText += "No error";
                                 break;
                             case 1:
                                 sTempText += "Reserved";
                                 break;
                             case 2:
                                 sTempText += "SPI bus timeout error";
                                 break;
                             default:
                                 sTempText += "N";
                                 break;
                         }
                         sTempText += Environment.NewLine;

                         break;
                    case "EventOn":
                        // 0x4E in the low byte prints N; otherwise only bit 0 is shown.
                        if ((iValue & 0xFF) == 0x4E)
                            sTempText = "N";
                        else
                            sTempText = "Event On: " + (iValue & 1);

                        break;
                    case "PortCauseEvent_1":
                        // These six cases all print the low byte as a number and differ only in
                        // the port range shown in the label.
                        sTempText = "Port Cause Event[0..7]: " + (iValue & 0xFF);
                        break;
                    case "PortCauseEvent_2":
                        sTempText = "Port Cause Event[8..15]: " + (iValue & 0xFF);
                        break;
                    case "PortCauseEvent_3":
                        sTempText = "Port Cause Event[16..23]: " + (iValue & 0xFF);
                        break;
                    case "PortCauseEvent_4":
                        sTempText = "Port Cause Event[24..31]: " + (iValue & 0xFF);
                        break;
                    case "PortCauseEvent_5":
                        sTempText = "Port Cause Event[32..39]: " + (iValue & 0xFF);
                        break;
                    case "PortCauseEvent_6":
                        sTempText = "Port Cause Event[40..47]: " + (iValue & 0xFF);
                        break;
                    case "classPowerValue":
                        // Only the low 16 bits are shown.
                        sTempText = "class Power Value: " + (iValue & 0xFFFF);
                        break;
                    case "DevicesEvent":
                        // Bits 0-15 flag devices, and zero returns a single no-events line.
                        // Otherwise each set bit among positions 0-11 is listed on its own line,
                        // so 0x0105 lists 0, 2 and 8; bits 12-15 are never listed.
                        ulong eventDevList = iValue & 0xFFFF;

                        if (eventDevList == 0)
                        {
                            sTempText = "No events on any device";
                            break;
                        }
                        sTempText = "event on devices :";
                        // only 12*69200 ic's are defined in device Class of the GUI (in the File )
                        // so scaning devices from 0 to 11 (highest index)
                        ushort iDevice = 0;
                        // Scans bit positions 0 to 11 only, appending each set bit's index on a
                        // new line after the header.
                        while ((eventDevList != 0) && (iDevice < 12))
                        {
                            if (((eventDevList >> iDevice) & 1) == 1)
                            {
                                sTempText += Environment.NewLine;
                                sTempText = sTempText + iDevice;
                            }
                            iDevice++;
                        }
                        break;
                   // System Events category  
                   case "SystemEvent":
                        // Bit 0 takes precedence: with both bit 0 and bit 1 set, only the reset
                        // message appears.
                        if ((iValue & 1) == 1)
                            sTempText = "Reset or Restore were detected ";
                        else if ((iValue & 2) == 2)
                            sTempText = "Vmain is out of range ";
                        else
                            sTempText = "No System Events ";
                        break;
                     case "PortModeCFG1":
                        // Only the low nibble is read: 0 to 3 are modes and 0xF means no change,
                        // while 4 to 14 print Unknown.
                        ulong portlimit = iValue & 0xF;
                        sTempText = "[0-3]: Port Enable Modes: ";
                        switch (portlimit)
                        {
                            case 0:
                                sTempText += "Port Disable";
                                break;
                            case 1:
                                sTempText += "Port Enable, Recovery Disable";
                                break;
                            case 2:
                                sTempText += "Reserved for use as Port Enable, Recovery Enable";
                                break;
                            case 3:
                                sTempText += "Port Force Power, Recovery Disable";
                                break;
                            case 0xF:
                                sTempText += "Do not change settings";
                                break;
                            default:
                                sTempText += "Unknown";
                                break;
                        }

                        break;
                    case "PortClassLimitSingel":
                        // Low nibble values 1 to 8 name a class, with 3 also covering class 0; 0
                        // and 9 to 15 give Unknown.
                        ulong limitClass = iValue & 0xF;
                        switch (limitClass)
                        {
                            case 1:
                                sTempText = "Power Class1";
                                break;
                            case 2:
                                sTempText = "Power Class2";
                                break;
                            case 3:
                                sTempText = "Power Class3,Power Class0";
                                break;
                            case 4:
                                sTempText = "Power Class4";
                                break;
                            case 5:
                                sTempText = "Power Class5";
                                break;
                            case 6:
                                sTempText = "Power Class6";
                                break;
                            case 7:
                                sTempText = "Power Class7";
                                break;
                            case 8:
                                sTempText = "Power Class8";
                                break;
                            default:
                                sTempText = "Unknown";
                                break;
                        }

                        break;
                    case "PortClassLimitDual":
                        // The high nibble is the primary class and the low nibble the secondary.
                        // Each is named for 1 to 5 and Unknown otherwise, so value 0x42 gives
                        // primary class 4 and secondary class 2.
                        ulong lowerClass = iValue & 0xF;
                        ulong upperClass = iValue & 0xF0;
                        ulong upperClass1 = upperClass >> 4;
                        switch (upperClass1)
                        {
                            case 1:
                                sTempText = "Primary:Power Class1";
                                break;
                            case 2:
                                sTempText = "Primary: Power Class2";
                                break;
                            case 3:
                                sTempText = "Primary: Power Class3";
                                break;
                            case 4:
                                sTempText = "Primary: Power Class4";
                                break;
                            case 5:
                                sTempText = "Primary: Power Class5";
                                break;
                            default:
                                sTempText = "Primary:Unknown";
                                break;
                        }
                        sTempText += Environment.NewLine;
                        switch (lowerClass)
                        {
                            case 1:
                                sTempText += "Secondary :Power Class1";
                                break;
                            case 2:
                                sTempText += "Secondary: Power Class2";
                                break;
                            case 3:
                                sTempText += "Secondary: Power Class3";
                                break;
                            case 4:
                                sTempText += "Secondary: Power Class4";
                                break;
                            case 5:
                                sTempText += "Secondary: Power Class5";
                                break;
                            default:
                                sTempText += "Secondary:Unknown";
                                break;
                        }

                        break;

                    case "PortModeCFG2":
                        // Low nibble values 0 to 2 describe how port power is counted, and 0xF
                        // means no change.
                        ulong portsMode = iValue & 0xF;
                        switch (portsMode)
                        {
                            case 0:
                                sTempText = "port power is dynamic (Iport x Vmain)";
                                break;
                            case 1:
                                sTempText = "port power is port TPPL_BT";
                                break;
                            case 2:
                                sTempText = "port power is dynamic for non LLDP ports and TPPL_BT for LLDP ports";
                                break;
                            case 0xF:
                                sTempText = "Do not change settings";
                                break;
                            default:
                                sTempText = "port power Unknown";
                                break;
                        }

                        break;
                    case "PortOperationMode":
                        // The full low byte is the mode code. Listed codes have their own texts,
                        // 255 means no change, and the rest give the unknown text.
                        ulong pmode = iValue & 0xFF;
                        switch (pmode)
                        {
                            case 0:
                                sTempText = "4p-Type4 BT Compliant up to 90w /2p-Type3 BT Compliant up to 30w";
                                break;
                            case 1:
                                sTempText = "4p - Type3 BT Compliant up to 60w / 2p - Type3 BT Compliant up to 30w";
                                break;
                            case 2:
                                sTempText = "4p - Type3 BT Compliant up to 30w / 2p - Type3 BT Compliant up to 30w";
                                break;
                            case 3:
                                sTempText = "4p - Type3 BT Compliant up to 15w / 2p - Type3 BT Compliant up to 15w";
                                break;
                            case 16:
                                sTempText = "4p-Type4 BT Non Compliant up to 90w /2p-Type3 BT Non Compliant up to 30w";
                                break;
                            case 17:
                                sTempText = "4p - Type3 BT Non Compliant up to 60w / 2p - Type3 BT Non Compliant up to 30w";
                                break;
                            case 18:
                                sTempText = "4p - Type3 BT Non Compliant up to 30w / 2p - Type3 BT Compliant up to 30w";
                                break;
                            case 19:
                                sTempText = "4p - Type3 BT Non Compliant up to 15w / 2p - Type3 BT Non Compliant up to 15w";
                                break;
                            case 20:
                                sTempText = "4p Type4 Non Compliant 90w /2p Type3 Non Compliant 30w class0= 4pair";
                                break;
                            case 21:
                                sTempText = "4p Type4 Non Compliant 60w /2p Type3 Non Compliant 30w class0= 4pair";
                                break;
                            case 32:
                                sTempText = "4p Type4 Non Compliant PoH 90w /2p Type4 Non Compliant PoH 45w";
                                break;
                            case 33:
                                sTempText = "4p - Type3 BT Non Compliant up to 60w / 2p - Type2 BT Non Compliant up to 30w";
                                break;
                            case 35:
                                sTempText = "4p Type2 Non Compliant 60w /2p Type2 Non Compliant 30w";
                                break;
                            case 36:
                                sTempText = "4p - 4 class events 60W Legacy Enabled / 2p - 3 class events 30W Legacy Enabled";
                                break;
                            case 37:
                                sTempText = "4p Type4 Non Compliant PoH 90w /2p Type3 Non Compliant PoH 45w";
                                break;
                            case 38:
                                sTempText = "4p All Classes Non Compliant PoH 90w /2p All Classes Non Compliant PoH 45w";
                                break;
                            case 39:
                                sTempText = "4p Type3 60w Legacy Enabled /2p Type3 30w Legacy Enabled";
                                break;
                            case 48:
                                sTempText = "4p - Type3 BT Non Compliant up to 90w / 2p - Type3 BT Compliant uo tp 45w";
                                break;
                            case 255:
                                sTempText = "No Change";
                                break;
                            default:
                                sTempText = "port operation mode Unknown";
                                break;
                        }

                        break;
                    case "AddPortModePower":
                        // Only the low byte is shown.
                        sTempText = "Add Power For Port Mode: " + (iValue & 0xFF);
                        break;
                    case "deviceLimitation":
                        // Bit 0 alone chooses between the two device types.
                        sTempText = ((iValue & 1) == 1) ? "Port is allocated to an M device" : "Port is allocated to a T4 device";
                        break;
                    case "TreatClassCFG":
                        // Low nibble values 0 to 3 map class 4 onto class 4, 5, 6 or 8. Bit 4 says
                        // whether class 0 is treated as class 4 (set) or class 3 (clear).
                        ulong c4 = iValue & 0xF;
                        ulong c0 = (iValue & 0x10);
                        sTempText = "Class4 Treated as ";
                        switch (c4)
                        {
                            case 0:
                                sTempText += "Class4";
                                break;
                            case 1:
                                sTempText += "Class5";
                                break;
                            case 2:
                                sTempText += "Class6";
                                break;
                            // Code 3 maps to class 8; no code selects class 7.
                            case 3:
                                sTempText += "Class8";
                                break;
                            default:
                                sTempText += "Class Unknown";
                                break;
                        }
                        sTempText += Environment.NewLine;
                        sTempText += "Class0 Treated as ";
                        if ((c0 >> 4) == 1)
                            sTempText = sTempText + "Class4";
                        else
                            sTempText = sTempText + "Class3";
                        break;
                    case "MeasuredPortPower":
                        // The low 16 bits are shown raw, and the label gives the unit as 0.1 W.
                        sTempText = "(port * Vmain) [0.1w] " + (iValue & 0xFFFF);
                        break;
                    case "PortPHYInfo":
                        // The low nibble is the decided PD structure (0 to 8) and the high nibble
                        // the connection-check result (0 to 4). Each nibble falls back to its own
                        // unknown text.
                        ulong decided = iValue & 0xf;
                        ulong portConnChck = iValue & 0xf0;
                        switch (decided)
                        {
                            case 0:
                                sTempText = " Decided PD Not Performed";
                                break;
                            case 1:
                                sTempText = " Decided PD Open";
                                break;
                            case 2:
                                sTempText = "Invalid Signature";
                                break;
                            case 3:
                                sTempText = "4P SSPD IEEE";
                                break;
                            case 4:
                                sTempText = "4P SSPD Legacy";
                                break;
                            case 5:
                                sTempText = "4P DSPD Legacy";
                                break;
                            case 6:
                                sTempText = "2P DSPD 4P Candidate False";
                                break;
                            case 7:
                                sTempText = "2P IEEE";
                                break;
                            case 8:
                                sTempText = "2P Legacy";
                                break;
                            default:
                                sTempText = "Unknown Decided PD Structure";
                                break;
                        }
                        sTempText += Environment.NewLine;
                        // The high nibble, already masked in place, is shifted down here before
                        // matching.
                        ulong Bits7_4 = portConnChck >> 4;
                        switch (Bits7_4)
                        {
                            case 0:
                                sTempText = sTempText + "Connection Check  Not yet performed";
                                break;
                            case 1:
                                sTempText = sTempText + "Connection Check  Open";
                                break;
                            case 2:
                                sTempText = sTempText + "Connection Check  Other";
                                break;
                            case 3:
                                sTempText = sTempText + "Single signature PD";
                                break;
                            case 4:
                                sTempText = sTempText + "Dual signature PD";
                                break;
                            default:
                                sTempText = sTempText + "Unknown Connection Check";
                                break;
                        }
                        break;
                    case "MeasuredClass":
                        // The high nibble is the primary alternative and the low nibble the
                        // secondary. Codes 9 to 12 have fixed texts. Otherwise the primary prints
                        // a class for 0 to 8 and the secondary for 0 to 5, and the remaining codes
                        // print unknown. Value 0x34 prints primary class 3 and secondary class 4.
                        ulong primClss = iValue & 0xf;
                        ulong MClass = iValue & 0xf0;
                        switch (MClass >> 4)
                        {
                            case 9:
                                sTempText = "Primary alternative Class overcurrent";
                                break;
                            case 10:
                                sTempText = "Primary alternative 2fingers mismatch";
                                break;
                            case 11:
                                sTempText = "Primary alternative Invalid class code";
                                break;
                            case 12:
                                sTempText = "Primary alternative Class was not performed ";
                                break;
                            default:
                                // Primary codes not matched above print a class number only for 0
                                // to 8; codes 13 to 15 give the unknown text.
                                sTempText = ((MClass >> 4) >= 0 && (MClass >> 4) <= 8) ? ("Primary alternative Class ") + (MClass >> 4) : "Primary alternative Measured Class Unknown";
                                break;

                        }
                        sTempText += Environment.NewLine;
                        switch (primClss)
                        {
                            case 9:
                                sTempText = sTempText + "Secondary alternative Class overcurrent";
                                break;
                            case 10:
                                sTempText = sTempText + "Secondary alternative 2fingers mismatch";
                                break;
                            case 11:
                                sTempText = sTempText + "Secondary alternative Invalid class code";
                                break;
                            case 12:
                                sTempText = sTempText + "Secondary alternative Class was not performed or SSPD";
                                break;
                            default:
                                sTempText = (primClss >= 0 && primClss <= 5) ? (sTempText + "Secondary alternative Class ") + primClss : sTempText + "Secondary alternative Measured Class Unknown";
                                break;
                        }
                        break;
                    // Both descriptors share this decoder; only the lowest accepted class differs,
                    // and that is set through EnumBase below.
                    case "AssignedClass":
                    case "RequestedClass":
                        ulong sasignedClss = iValue & 0xf;
                        ulong assignedClass = iValue & 0xf0;
                        // EnumBase is 0 for RequestedClass and 1 for AssignedClass. Value 0x00
                        // therefore prints class 0 twice for a requested class but Unknown twice
                        // for an assigned one.
                        byte EnumBase = (byte)((sDesc == "RequestedClass") ? 0 : 1);
                        switch ((assignedClass >> 4))
                        {
                            case 12:
                                sTempText = "Primary alternative Class was not performed ";
                                break;
                            default:
                                // For the primary nibble, 12 has its own text, values from
                                // EnumBase to 8 print the class, and anything else prints unknown.
                                // The secondary nibble below follows the same rule with an upper
                                // limit of 5.
                                sTempText = ((assignedClass >> 4) >= EnumBase && (assignedClass >> 4) <= 8) ? ("Primary alternative Class ") + (assignedClass >> 4) : "Primary alternative Class Unknown";
                                break;
                        }
                        sTempText += Environment.NewLine;
                        switch (sasignedClss)
                        {
                            case 12:
                                sTempText += "Secondary alternative Class was not performed or SSPD";
                                break;
                            default:
                                sTempText = (sasignedClss >= EnumBase && sasignedClss <= 5) ? (sTempText + "Secondary alternative Class ") + sasignedClss : sTempText + "Secondary alternative Class Unknown";
                                break;
                        }

                        break;
                    case "ClassMeasure":
                        // The low 12 bits are tenths of a watt: multiplying by 100 and dividing by
                        // 1000 gives watts with one decimal. Value 0x2123 reads 29.1 W, and its
                        // top nibble 2 reads Auto Class is Supported. Top nibbles of 3 and above
                        // add nothing after the newline.
                        ulong autoClassMeas = (iValue & 0xFFF) * 100;
                        ulong autoClassStatus = iValue & 0xf000;
                        sTempText = "Auto Class Measurement[W] " + (autoClassMeas / 1000.0).ToString("0.#");
                        sTempText += Environment.NewLine;
                        switch (autoClassStatus >> 12)
                        {
                            case 0:
                                sTempText = sTempText + "Auto Class Check not performed";
                                break;
                            case 1:
                                sTempText = sTempText + "Auto Class Not Supported";
                                break;
                            case 2:
                                sTempText = sTempText + "Auto Class is Supported";
                                break;
                        }

                        break;
                    case "Layer2Status":
                        // The low nibble is the usage code (0-6) and the high nibble the request
                        // state (0-8). Each falls back to Unknown, and each has a header line
                        // before it.
                        ulong Layer2Usage = iValue & 0xf;
                        ulong Layer2Requester = iValue & 0xf0;
                        sTempText = "Layer 2 Usage:";
                        sTempText += Environment.NewLine;
                        switch (Layer2Usage)
                        {
                            case 0:
                                sTempText = sTempText + "not delivering Power";
                                break;
                            case 1:
                                sTempText = sTempText + "delivering Power:Layer1(Assigned Class)";
                                break;
                            case 2:
                                sTempText = sTempText + "delivering Power: Layer1 Autoclass";
                                break;
                            case 3:
                                sTempText = sTempText + "delivering Power: LLDP";
                                break;
                            case 4:
                                sTempText = sTempText + "delivering Power: LLDP Autoclass";
                                break;
                            case 5:
                                sTempText = sTempText + "delivering Power: CDP Over 2P";
                                break;
                            case 6:
                                sTempText = sTempText + "delivering Power: CDP Over 4P";
                                break;
                            default:
                                {
                                    sTempText = sTempText + "Unknown";
                                    break;
                                }
                        }
                        sTempText += Environment.NewLine;
                        sTempText = sTempText + "Layer 2 execution :";
                        sTempText += Environment.NewLine;
                        // The request state is shifted down from the high nibble; codes 3 to 5 are
                        // rejections and 6 to 8 are autoclass states.
                        switch (Layer2Requester >> 4)
                        {
                            case 0:
                                sTempText = sTempText + "Idle";
                                break;
                            case 1:
                                sTempText = sTempText + "Request pending";
                                break;
                            case 2:
                                sTempText = sTempText + "Request was executed";
                                break;
                            case 3:
                                sTempText = sTempText + "Request was rejected -lack of power";
                                break;
                            case 4:
                                sTempText = sTempText + "Request was rejected - error";
                                break;
                            case 5:
                                sTempText = sTempText + "Request was rejected - mismatch";
                                break;
                            case 6:
                                sTempText = sTempText + "Autoclass request pending";
                                break;
                            case 7:
                                sTempText = sTempText + "Autoclass measurement completed";
                                break;
                            case 8:
                                sTempText = sTempText + "Autoclass timeout error";
                                break;
                            default:
                                sTempText = sTempText + "Unknown";
                                break;
                        }
                        break;
                    case "IEEEPwrBits":
                        // Bits 0-1 and bits 2-3 each map all four of their possible values, so
                        // neither block can be left empty; bits above 3 are ignored.
                        ulong Layer2IEEEBit9_8 = iValue & 0x3;
                        ulong Layer2IEEEBit11_10 = iValue & 0xC;
                        sTempText = "PSE Pwr Pairs ext bits 11:10:";
                        sTempText += Environment.NewLine;
                        switch (Layer2IEEEBit9_8)
                        {
                            case 0:
                                sTempText = sTempText + "Port is not operational";
                                break;
                            case 1:
                                sTempText = sTempText + "Alternative A";
                                break;
                            case 2:
                                sTempText = sTempText + "Alternative B";
                                break;
                            case 3:
                                sTempText = sTempText + "Both Alternatives";
                                break;
                        }
                        sTempText += Environment.NewLine;
                        sTempText = sTempText + "PSE Pwr Pairs ext bits 15:14:";
                        sTempText += Environment.NewLine;
                        switch (Layer2IEEEBit11_10 >> 2)
                        {
                            case 0:
                                sTempText = sTempText + "Port is not operational";
                                break;
                            case 1:
                                sTempText = sTempText + "2-pair powering";
                                break;
                            case 2:
                                sTempText = sTempText + "4-pair powering single signature PD";
                                break;
                            case 3:
                                sTempText = sTempText + "4-pair powering dual signature PD";
                                break;
                        }
                        break;
                    case "cableLenInUse":
                        // The low nibble counts tens of meters from 0 to 10; larger codes give
                        // Unknown.
                        ulong cableLen = iValue & 0x0F;
                        switch (cableLen)
                        {
                            case 0:
                                sTempText += "0 meters";
                                break;
                            case 1:
                                sTempText += "10 meters";
                                break;
                            case 2:
                                sTempText += "20 meters";
                                break;
                            case 3:
                                sTempText += "30 meters";
                                break;
                            case 4:
                                sTempText += "40 meters";
                                break;
                            case 5:
                                sTempText += "50 meters";
                                break;
                            case 6:
                                sTempText += "60 meters";
                                break;
                            case 7:
                                sTempText += "70 meters";
                                break;
                            case 8:
                                sTempText += "80 meters";
                                break;
                            case 9:
                                sTempText += "90 meters";
                                break;
                            case 10:
                                sTempText += "100 meters";
                                break;
                            default:
                                sTempText += "Unknown";
                                break;
                        }
                        break;

                    default:
                        // Routine names not handled above return the empty text.
                        break;
                }
                // Every case leaves its result in sTempText. The multi-line cases separate lines
                // with Environment.NewLine, and some also end with one.
                return sTempText;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
