/*
 * Turns a chain of XML-driven combo-box selections into a 15-byte command frame, sends it, and
 * lays out received 15-byte frames against a response XML document. cbxTx_SelectedIndexChanged
 * walks menuKey, menuSub0, menuSub1, menuSub2 and menuData level by level to size, tag and fill
 * the tbxDataTx boxes. It then pads the frame and reserves two checksum boxes, which
 * tbxDataTx_TextChanged keeps up to date. btn_Send_Click packs the boxes into bytes and raises
 * ViewToModelEvent. AnalyseResponse names an incoming frame and hands it to showTelemetry or
 * ShowResponse for display. The finishBuildProcess flag is cleared while boxes are rewritten so
 * that text-change handlers do not recompute the checksum mid-build.
 */
using Microsoft.VisualBasic;
using System;
using System.Timers;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Global_ns;

namespace CommMenu_ns
{
    public partial class CtrlPoECommMenu : UserControl
    {
        /// <summary>
        /// Both frames are 15 bytes; the first HEADER_SIZE bytes are header and type, and indices
        /// 13 and 14 hold the checksum high and low bytes.
        /// </summary>
        const short TX_BLOCK_SIZE = 15;
        const short RX_BLOCK_SIZE = 15;
        const short HEADER_SIZE = 2;

        /// <summary>
        /// Handles one combo box of the cbxTx array; each level's handler fills the next level and
        /// selects its first item, so a change at level 0 ripples through levels 2, 3 and 4 in
        /// turn.
        /// </summary>
        private void cbxTx_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                short Index = cbxTx.GetIndex((ComboBox)sender);

                // The index is resolved before this gate, but nothing is rebuilt while
                // EnableCmbSend_Click is not true; on each accepted change box 1 is refreshed from
                // GetECHO(ECHO).
                if (EnableCmbSend_Click != true) return;

                tbxDataTx[1].Text = GetECHO(ECHO);

                short i;
                // Only levels 0, 2, 3 and 4 are handled; level 1 has a data box but no menu of its
                // own, so a change there reaches the default branch.
                switch (Index)
                {
                    // Level 0 takes the children of the selected menuKey node as menuSub0 and
                    // prepares combo 2 to list them.
                    case 0:
                        finishBuildProcess = false;
                        cbxTx[2].Items.Clear();
                        menuSub0 = menuKey[cbxTx[Index].SelectedIndex].ChildNodes;
                        // Box 1 is a fixed one-byte field placed 105 pixels to the right of box 0.
                        cbxTx[1].Left = cbxTx[0].Left + 105;
                        tbxDataTx[1].Left = tbxDataTx[0].Left + 105;

                        tbxDataTx[1].Tag = "1";
                        ((Components_ns.CtrlValidatedTextBox)(object)tbxDataTx[1]).MAX_VAL = 255;

                        cbxTx[(short)(Index + 2)].Left = cbxTx[(short)(Index + 1)].Left + cbxTx[(short)(Index + 1)].Width;
                        tbxDataTx[(short)(Index + 2)].Left = tbxDataTx[(short)(Index + 1)].Left + tbxDataTx[(short)(Index + 1)].Width;

                        tbxDataTx[(short)(Index + 2)].Tag = "1";
                        ((Components_ns.CtrlValidatedTextBox)(object)tbxDataTx[(short)(Index + 2)]).MAX_VAL = 255;

                        // An attribute 0 of 2 on the first child marks a two-byte field; the combo
                        // and data box double to 210 pixels, the box is tagged "2" and its limit
                        // rises to 65535.
                        if (Convert.ToInt32(menuSub0[0].Attributes[0].Value) == 2)
                        {
                            cbxTx[(short)(Index + 2)].Width = 210;
                            tbxDataTx[(short)(Index + 2)].Width = 210;

                            // In the two-byte layout box 2 is anchored to the right edge of box 0
                            // rather than to box 1.
                            cbxTx[(short)(Index + 2)].Left = cbxTx[Index].Left + cbxTx[Index].Width;
                            tbxDataTx[(short)(Index + 2)].Left = tbxDataTx[Index].Left + tbxDataTx[Index].Width;

                            tbxDataTx[(short)(Index + 2)].Tag = "2";
                            ((Components_ns.CtrlValidatedTextBox)(object)tbxDataTx[(short)(Index + 2)]).MAX_VAL = 65535;
                        }
                        else
                        {
                            cbxTx[(short)(Index + 2)].Width = 105;
                            tbxDataTx[(short)(Index + 2)].Width = 105;

                            cbxTx[(short)(Index + 2)].Left = cbxTx[(short)(Index + 1)].Left + cbxTx[(short)(Index + 1)].Width;
                            tbxDataTx[(short)(Index + 2)].Left = tbxDataTx[(short)(Index + 1)].Left + tbxDataTx[(short)(Index + 1)].Width;

                            tbxDataTx[(short)(Index + 2)].Tag = "1";
                            ((Components_ns.CtrlValidatedTextBox)(object)tbxDataTx[(short)(Index + 2)]).MAX_VAL = 255;
                        }
                        // The next combo lists every child node by name, in document order.
                        for (i = 0; i <= menuSub0.Count - 1; i++)
                            cbxTx[(short)(Index + 2)].Items.Add(menuSub0[i].Name);

                        // Attribute 1 of the selected node is the byte value shown in the box for
                        // this level, and attribute 3, read as a number, decides whether the combo
                        // stays selectable; password forces it enabled.
                        addValueToTxBox(Conversion.Val(menuKey[cbxTx[Index].SelectedIndex].Attributes[1].Value), 0);
                        cbxTx[0].Enabled = Convert.ToBoolean(Conversion.Val(menuKey[cbxTx[Index].SelectedIndex].Attributes[3].Value)) || password;

                        cbxTx[(short)(Index + 2)].Enabled = true;
                        // Items.Clear leaves the selection at -1, so selecting index 0 always
                        // raises this handler again for the next level.
                        cbxTx[(short)(Index + 2)].SelectedIndex = 0;
                        break;
                    // Level 2 repeats the level-0 sizing for combo 3, taking menuSub1 from the
                    // selected menuSub0 child.
                    case 2:
                        finishBuildProcess = false;
                        cbxTx[(short)(Index + 1)].Items.Clear();
                        menuSub1 = menuSub0[cbxTx[Index].SelectedIndex].ChildNodes;

                        if (Convert.ToInt32(menuSub1[0].Attributes[0].Value) == 2)
                        {
                            cbxTx[(short)(Index + 1)].Width = 210;
                            tbxDataTx[(short)(Index + 1)].Width = 210;

                            cbxTx[(short)(Index + 1)].Left = cbxTx[Index].Left + cbxTx[Index].Width;
                            tbxDataTx[(short)(Index + 1)].Left = tbxDataTx[Index].Left + tbxDataTx[Index].Width;

                            tbxDataTx[(short)(Index + 1)].Tag = "2";
                            ((Components_ns.CtrlValidatedTextBox)(object)tbxDataTx[(short)(Index + 1)]).MAX_VAL = 65535;
                        }
                        else
                        {
                            cbxTx[(short)(Index + 1)].Width = 105;
                            tbxDataTx[(short)(Index + 1)].Width = 105;

                            cbxTx[(short)(Index + 1)].Left = cbxTx[Index].Left + cbxTx[Index].Width;
                            tbxDataTx[(short)(Index + 1)].Left = tbxDataTx[Index].Left + tbxDataTx[Index].Width;

                            tbxDataTx[(short)(Index + 1)].Tag = "1";
                            ((Components_ns.CtrlValidatedTextBox)(object)tbxDataTx[(short)(Index + 1)]).MAX_VAL = 255;
                        }
                        for (i = 0; i <= menuSub1.Count - 1; i++)
                        {
                            cbxTx[(short)(Index + 1)].Items.Add(menuSub1[i].Name);
                        }

                        // The value and enable flag come from the selected menuSub0 node, so box 2
                        // holds that node's attribute 1.
                        addValueToTxBox(Conversion.Val(menuSub0[cbxTx[Index].SelectedIndex].Attributes[1].Value), Index);
                        cbxTx[Index].Enabled = Convert.ToBoolean(Conversion.Val(menuSub0[cbxTx[Index].SelectedIndex].Attributes[3].Value)) || password;

                        cbxTx[(short)(Index + 1)].Enabled = true;
                        cbxTx[(short)(Index + 1)].SelectedIndex = 0;
                        break;
                    // Level 3 does the same for combo 4 with menuSub2; only the one-byte branch
                    // also sets the drop-down width.
                    case 3:
                        finishBuildProcess = false;
                        cbxTx[4].Items.Clear();
                        menuSub2 = menuSub1[cbxTx[3].SelectedIndex].ChildNodes;
                        if (Convert.ToInt32(menuSub2[0].Attributes[0].Value) == 2)
                        {
                            cbxTx[(short)(Index + 1)].Width = 210;
                            tbxDataTx[(short)(Index + 1)].Width = 210;

                            cbxTx[(short)(Index + 1)].Left = cbxTx[Index].Left + cbxTx[Index].Width;
                            tbxDataTx[(short)(Index + 1)].Left = tbxDataTx[Index].Left + tbxDataTx[Index].Width;

                            tbxDataTx[(short)(Index + 1)].Tag = "2";
                            ((Components_ns.CtrlValidatedTextBox)(object)tbxDataTx[(short)(Index + 1)]).MAX_VAL = 65535;
                        }
                        else
                        {
                            cbxTx[(short)(Index + 1)].Width = 105;
                            cbxTx[(short)(Index + 1)].DropDownWidth = 105;
                            tbxDataTx[(short)(Index + 1)].Width = 105;

                            cbxTx[(short)(Index + 1)].Left = cbxTx[Index].Left + cbxTx[Index].Width;
                            tbxDataTx[(short)(Index + 1)].Left = tbxDataTx[Index].Left + tbxDataTx[Index].Width;

                            tbxDataTx[(short)(Index + 1)].Tag = "1";
                            ((Components_ns.CtrlValidatedTextBox)(object)tbxDataTx[(short)(Index + 1)]).MAX_VAL = 255;
                        }
                        for (i = 0; i <= menuSub2.Count - 1; i++)
                        {
                            cbxTx[(short)(Index + 1)].Items.Add(menuSub2[i].Name);
                        }

                        addValueToTxBox(Conversion.Val(menuSub1[cbxTx[Index].SelectedIndex].Attributes[1].Value), Index);
                        cbxTx[Index].Enabled = Convert.ToBoolean(Conversion.Val(menuSub1[cbxTx[Index].SelectedIndex].Attributes[3].Value)) || password;

                        cbxTx[(short)(Index + 1)].Enabled = true;
                        cbxTx[(short)(Index + 1)].SelectedIndex = 0;
                        break;
                    // Level 4 is the last menu level; its selection decides the data fields shown
                    // in boxes 5 to 14.
                    case 4:
                        finishBuildProcess = false;
                        // Boxes 5 to 14 are reset to hidden, empty, 82 pixels wide and one byte
                        // long before the new field list is applied.
                        for (i = 5; i <= 14; i++)
                        {
                            tbxDataTx[i].Text = "";
                            tbxTitleTx[i].Text = "";
                            rtbxTx[i].Text = "";
                            tbxTitleTx[i].Visible = false;
                            tbxDataTx[i].Visible = false;
                            rtbxTx[i].Visible = false;
                            tbxDataTx[i].Width = 82;
                            tbxTitleTx[i].Width = 82;
                            rtbxTx[i].Width = 82;

                            tbxDataTx[i].Tag = "1";
                            ((Components_ns.CtrlValidatedTextBox)(object)tbxDataTx[i]).MAX_VAL = 255;
                        }

                        // The children of the selected level-4 node describe the data fields, one
                        // box per child starting at box 5.
                        menuData = menuSub2[cbxTx[Index].SelectedIndex].ChildNodes;

                        addValueToTxBox(Conversion.Val(menuSub2[cbxTx[Index].SelectedIndex].Attributes[1].Value), Index);
                        // At this level the enable flag is read from attribute 4, and attribute 2
                        // is the function name shown in lblFunc and stored in CurrFuncName.
                        cbxTx[Index].Enabled = Convert.ToBoolean(Conversion.Val(menuSub2[cbxTx[Index].SelectedIndex].Attributes[4].Value)) || password;

                        lblFunc.Text = menuSub2[cbxTx[Index].SelectedIndex].Attributes[2].Value;
                        CurrFuncName = menuSub2[cbxTx[Index].SelectedIndex].Attributes[2].Value;

                        if (menuData.Count > 0)
                        {
                            // Fields are laid out only when the first child is an element;
                            // text-only content leaves boxes 5 to 14 hidden.
                            if (Convert.ToString(menuData[0].NodeType) == "Element")
                            {
                                for (i = 0; i <= menuData.Count - 1; i++)
                                {
                                    // Attribute 0 is the field length in bytes; widths scale by 82
                                    // per byte and the same value becomes the box Tag used later
                                    // when packing and checksumming.
                                    tbxTitleTx[(short)(i + 5)].Width = 82 * Convert.ToInt32(menuData[i].Attributes[0].Value);
                                    tbxDataTx[(short)(i + 5)].Width = 82 * Convert.ToInt32(menuData[i].Attributes[0].Value);
                                    rtbxTx[(short)(i + 5)].Width = 82 * Convert.ToInt32(menuData[i].Attributes[0].Value);
                                    tbxDataTx[(short)(i + 5)].Tag = menuData[i].Attributes[0].Value;

                                    // The limit is the largest unsigned value that fits in the
                                    // field length, for example 16777215 for three bytes; other
                                    // lengths leave MAX_VAL unchanged.
                                    switch (menuData[i].Attributes[0].Value)
                                    {
                                        case "1":
                                            ((Components_ns.CtrlValidatedTextBox)(object)tbxDataTx[(short)(i + 5)]).MAX_VAL = 255;
                                            break;
                                        case "2":
                                            ((Components_ns.CtrlValidatedTextBox)(object)tbxDataTx[(short)(i + 5)]).MAX_VAL = 65535;
                                            break;
                                        case "3":
                                            ((Components_ns.CtrlValidatedTextBox)(object)tbxDataTx[(short)(i + 5)]).MAX_VAL = 16777215;
                                            break;
                                        case "4":
                                            ((Components_ns.CtrlValidatedTextBox)(object)tbxDataTx[(short)(i + 5)]).MAX_VAL = 4294967295;
                                            break;
                                    }

                                    // Each field after the first starts at the right edge of the
                                    // previous title box, so fields sit side by side without gaps.
                                    if (i > 0)
                                    {
                                        int LEFT = tbxTitleTx[(short)(i + 4)].Left + tbxTitleTx[(short)(i + 4)].Width;
                                        tbxTitleTx[(short)(i + 5)].Left = LEFT;
                                        tbxDataTx[(short)(i + 5)].Left = LEFT;
                                        rtbxTx[(short)(i + 5)].Left = LEFT;
                                    }
                                    tbxTitleTx[(short)(i + 5)].Text = menuData[i].Name;
                                    // Attribute 1 is the field's default value, written into its
                                    // data box.
                                    addValueToTxBox(Conversion.Val(menuData[i].Attributes[1].Value), Convert.ToInt16(i + 5));

                                    string fieldDescription;
                                    fieldDescription = menuData[i].Attributes[2].Value;
                                    // "sss" marks a new line
                                    fieldDescription = fieldDescription.Replace("sss", "\n");
                                    rtbxTx[(short)(i + 5)].Text = fieldDescription;
                                    tbxTitleTx[(short)(i + 5)].Visible = true;
                                    tbxDataTx[(short)(i + 5)].Visible = true;
                                    rtbxTx[(short)(i + 5)].Visible = true;
                                }
                            }
                        }

                        // fill the rest of the block with data bytes and the checksum
                        byte dataLength = 0;
                        byte firstFreeBox;
                        // Counts bytes already used: it walks boxes from 0 while they are visible
                        // (at most through box 12) and adds each Tag, leaving firstFreeBox at the
                        // first hidden box.
                        for (firstFreeBox = 0; tbxDataTx[firstFreeBox].Visible && firstFreeBox <= 12; firstFreeBox++)
                            dataLength = Convert.ToByte(dataLength + Convert.ToInt32(tbxDataTx[firstFreeBox].Tag));
                        // Boxes 0 to 4 are the menu-level fields, so padding never starts before
                        // box 5.
                        if (firstFreeBox < 5)
                            firstFreeBox = 5;
                        // Picks the last box so that the byte total is 15; for example, if boxes 0
                        // to 6 are visible with tags 1,1,1,1,1,2,2, dataLength is 9, firstFreeBox
                        // is 7 and actualTxBoxes is 12. Boxes 7 to 10 then become four padding
                        // bytes and boxes 11 and 12 the checksum, 9 + 4 + 2 = 15.
                        actualTxBoxes = Convert.ToByte(14 - dataLength + firstFreeBox);

                        for (i = firstFreeBox; i <= actualTxBoxes; i++)
                        {
                            // Boxes 0 and 5 keep their own positions; every other filler box is
                            // placed after the previous title box.
                            if (i != 0 && i != 5)
                            {
                                tbxTitleTx[i].Left = tbxTitleTx[(short)(i - 1)].Left + tbxTitleTx[(short)(i - 1)].Width;
                                tbxDataTx[i].Left = tbxTitleTx[i].Left;
                                rtbxTx[i].Left = tbxTitleTx[i].Left;
                            }
                            // The last two boxes are the checksum pair; their text stays empty
                            // here and is filled by tbxDataTx_TextChanged.
                            if (i == actualTxBoxes - 1)
                            {
                                rtbxTx[i].Text = "CSumH";
                                tbxTitleTx[i].Text = "";
                                tbxDataTx[i].Text = "";
                            }
                            else if (i == actualTxBoxes)
                            {
                                rtbxTx[i].Text = "CSumL";
                                tbxTitleTx[i].Text = "";
                                tbxDataTx[i].Text = "";
                            }
                            else
                            {
                                // Boxes between the data fields and the checksum are one-byte
                                // fillers carrying the value N.
                                tbxTitleTx[i].Text = "N";
                                addValueToTxBox(N, i);
                                rtbxTx[i].Text = "DATA";
                            }
                            tbxTitleTx[i].Visible = true;
                            tbxDataTx[i].Visible = true;
                            rtbxTx[i].Visible = true;
                        }

                        // finishBuildProcess stays false until the layout is complete; the direct
                        // call to tbxDataTx_TextChanged then computes the checksum once for the
                        // finished frame.
                        cbxTx4__DropDown(cbxTx4, null);
                        finishBuildProcess = true;
                        tbxDataTx_TextChanged(tbxDataTx[1], new System.EventArgs());
                        break;
                    // Any other combo index, including level 1, shows a message box and changes
                    // nothing.
                    default:
                        Accessories_ns.AccessoriesGlobal.ShowMessageBox("error");
                        break;
                }
            }
            catch (Exception ex)
            {
                Accessories_ns.AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }
        }

        /// <summary>
        /// Adds bytes 0 to 12 into an int and stores it big-endian in bytes 13 and 14; for example,
        /// a sum of 564 (0x234) gives byte 13 = 2 and byte 14 = 0x34. Thirteen bytes can sum to at
        /// most 3315, so the high byte is at most 12.
        /// </summary>
        private void setCheckSum(ref byte[] txArr)
        {
            try
            {
                byte i;
                int CheckSum = 0;
                for (i = 0; i <= 12; i++)
                    CheckSum += txArr[i];
                txArr[13] = Convert.ToByte(CheckSum >> 8);
                txArr[14] = (byte)CheckSum;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Validates the send-function name, packs the visible boxes into a 15-byte frame and
        /// passes it to the model with the chosen function name. Any exception, including an
        /// unknown function name, is shown in a message box and nothing is sent.
        /// </summary>
        private void btn_Send_Click(object sender, EventArgs e)
        {
            try
            {
                byte i = 0;
                byte[] b = new byte[15];
                byte j = 0;
                ulong x = 0;

                checkForValidFunction();
                // Box j supplies Tag bytes starting at offset i; packing relies on the tags of
                // boxes 0 onward adding up to exactly TX_BLOCK_SIZE.
                while (i < TX_BLOCK_SIZE)
                {
                    byte c = Convert.ToByte(Conversion.Val(tbxDataTx[j].Tag));
                    // A negative entry aborts the whole send after the message, so no partial
                    // frame is passed on.
                    if (Conversion.Val(tbxDataTx[j].Text) < 0)
                    {
                        Accessories_ns.AccessoriesGlobal.ShowMessageBox("Negative numbers are nit allowed", "Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // The text is read according to the radio button: decimal through Val,
                    // otherwise as hexadecimal through HextoDec.
                    if (rbt_Decimal.Checked == true)
                        x = Convert.ToUInt64(Conversion.Val(tbxDataTx[j].Text));
                    else
                        x = Accessories_ns.AccessoriesGlobal.HextoDec(tbxDataTx[j].Text);
                    // Writes the value big-endian: z = 1 fills the last byte of the field with the
                    // lowest byte. For example, 0x1234 in a two-byte field at i = 5 gives b[6] =
                    // 0x34 and b[5] = 0x12; any bits above the field length are dropped.
                    for (short z = 1; z <= c; z++)
                    {
                        b[i + c - z] = Convert.ToByte(x % 256);
                        x >>= 8;
                    }
                    i = Convert.ToByte(i + c);
                    j = Convert.ToByte(j + 1);
                }

                // The frame goes to the model as COMM_MENU_COMMAND with a fixed tag string, the
                // text of cbxSendFunc and the packed bytes.
                ViewToModelEvent(ViewToModelEvents_e.COMM_MENU_COMMAND, new object[] { "Comm_Menu_Command", cbxSendFunc.Text, b });
            }
            catch (Exception ex)
            {
                Accessories_ns.AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }
        }

        // this function when the send button on the Comm menu is clicked it check if the "Send Function" field contains
        // a valid SEND FUNCTION.
        private void checkForValidFunction()
        {
            try
            {
                // The valid names are attribute 0 of each child of the second top-level node of
                // DropDownSendFuncDoc, compared exactly with cbxSendFunc.Text.
                DropDownSendFunc = Models_ns.ModelInstance.model.DropDownSendFuncDoc.ChildNodes[1].ChildNodes;
                for (int i = 0; i <= DropDownSendFunc.Count - 1; i++)
                {
                    if (DropDownSendFunc[i].Attributes[0].Value == cbxSendFunc.Text)
                    {
                        return;
                    }
                }
                throw new Exception("Function name is not correct");
            }
            catch
            {
                // Any failure here, whether a missing node or no match, surfaces as the same
                // exception, which btn_Send_Click displays.
                throw new Exception("Function name is not correct");
            }
        }

        /*************************************************************************
        AnalyseResponse() : This routine will try to find Analyse the response.
        *************************************************************************/
        public void AnalyseResponse(string funcName, ref byte[] RxDataArr, ref byte[] TxDataArr, TimeSpan TimeInterval, bool bShowTelemetryAndResponse)
        {
            try
            {
                byte i;
                bool bFound;
                int index;

                // Under the response document's second top-level node, child 0 holds the report
                // code tree, child 1 the telemetry layouts, child 2 the report layouts, and child
                // 3 is the list read by CheckIfIsSpecialFunction here.
                System.Xml.XmlNodeList _ResponseData = Models_ns.ModelInstance.model.responseXmlDoc.ChildNodes[1].ChildNodes;

                TimeSpan ts = DateTime.Now - StartTime;

                // set time interval between send and receive
                lblSendReceiveInterval.Text = TimeInterval.Milliseconds.ToString("####");
                // Byte 0 selects the frame kind: 82 is decoded as a report, 3 as telemetry, and
                // anything else is named "Undefined Message".
                switch (RxDataArr[0])
                {
                    case 82: // Find out if the response is found
                        _ResponseData = _ResponseData[0].ChildNodes;
                        // Report codes are read as 16-bit pairs starting after the two header
                        // bytes and walked down the code tree.
                        i = 2;
                        bFound = true;
                        // Reading stops at a byte equal to N, at an empty level, or at a pair that
                        // matches no range. If byte 2 is already N, the loop is skipped and
                        // recievedResponseName keeps its previous value.
                        while (RxDataArr[i] != N && _ResponseData.Count != 0 && bFound == true)
                        {
                            index = 0;
                            bFound = false;
                            while (!(bFound == true || index >= _ResponseData.Count))
                            {
                                // Big-endian pair, for example bytes 0x01 and 0x05 give 261, which
                                // matches a child whose attribute 1 is at most 261 and attribute 2
                                // at least 261.
                                int Data = 256 * RxDataArr[i] + RxDataArr[i + 1];

                                if ((Convert.ToInt32(_ResponseData[index].Attributes[1].Value) <= Data) & (Convert.ToInt32(_ResponseData[index].Attributes[2].Value) >= Data))
                                {
                                    // A "more" entry consumes the pair and moves one level deeper;
                                    // the search restarts at index 0 of its children with bFound
                                    // still false.
                                    if (_ResponseData[index].Attributes[3].Value == "more")
                                    {
                                        _ResponseData = _ResponseData[index].ChildNodes;
                                        i = Convert.ToByte(i + 2);
                                        index = 0;
                                    }
                                    else
                                    {
                                        // Otherwise attribute 3 is the response name; after a
                                        // match the outer loop can read further pairs at the same
                                        // level, and the last match wins.
                                        bFound = true;
                                        recievedResponseName = Convert.ToString(_ResponseData[index].Attributes[3].Value);
                                        i = Convert.ToByte(i + 2);

                                    }
                                }
                                else
                                    index = Convert.ToByte(index + 1);
                            }
                        }


                        // undefined
                        if (!bFound)
                            recievedResponseName = "Undefined Report Message";

                        // The name is decided even when display is off, so the stopwatch check
                        // below always runs.
                        if (bShowTelemetryAndResponse == true)
                                ShowResponse(ref RxDataArr);

                        // start the stop watch when a special function was correctly executed
                        if ((CheckIfIsSpecialFunction(funcName, 3) == true) && (recievedResponseName == "Command Received/Correctly Executed"))
                            StartTime = DateTime.Now;
                        break;

                    //Case is telemetry
                    case 3:
                        // A type byte of 0xff is shown with telemetry layout 0 and no command
                        // bytes, whatever bShowTelemetryAndResponse says, and leaves
                        // recievedResponseName unchanged.
                        if (RxDataArr[1] == 0xff)
                            showTelemetry(ref RxDataArr, null, 0);

                        else
                        {
                            // Otherwise the telemetry layout is the child of section 1 whose
                            // trimmed attribute 0 equals funcName, found by linear search.
                            _ResponseData = _ResponseData[1].ChildNodes;
                            index = 0;
                            bFound = false;

                            // A special function is accepted without a search, and its telemetry
                            // is shown with layout 0.
                            if (CheckIfIsSpecialFunction(funcName, 3) == true)
                                bFound = true;
                            else
                            {
                                while (bFound == false && index < _ResponseData.Count)
                                {
                                    string x = Convert.ToString(_ResponseData[index].Attributes[0].Value.Trim());
                                    if (funcName.CompareTo(x.Trim()) == 0)
                                        bFound = true;
                                    else
                                        index = Convert.ToByte(index + 1);
                                }
                            }

                            if (bFound)
                            {
                                recievedResponseName = funcName;
                                if (bShowTelemetryAndResponse == true)
                                    showTelemetry(ref RxDataArr, TxDataArr, index);
                            }
                            else
                            {
                                // An unknown function still has its bytes displayed, using
                                // telemetry layout 1.
                                recievedResponseName = "Undefined Telemetry Message";
                                if (bShowTelemetryAndResponse == true)
                                    showTelemetry(ref RxDataArr, TxDataArr, 1);
                            }
                        }
                        break;
                    // for all other cases...
                    default:
                        // ShowResponse finds no layout under this name and therefore uses report
                        // layout 0.
                        recievedResponseName = "Undefined Message";
                        if (bShowTelemetryAndResponse == true)
                            ShowResponse(ref RxDataArr);
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns true when some child of section checkTypeIndex has attribute 0 exactly equal to
        /// FuncName; a section without children returns false. Unlike the telemetry lookup, no
        /// trimming is done.
        /// </summary>
        private bool CheckIfIsSpecialFunction(string FuncName, byte checkTypeIndex)
        {
            try
            {
                int Index;
                bool bFound = false;
                System.Xml.XmlNodeList Data = Models_ns.ModelInstance.model.responseXmlDoc.ChildNodes;

                // Go from Special functions
                Data = Data[1].ChildNodes;

                System.Xml.XmlNode SpFunction = Data[checkTypeIndex];

                if (SpFunction.HasChildNodes)
                {
                    Data = SpFunction.ChildNodes;

                    // Check if there is such function
                    for (Index = 0; !(bFound == true || Index >= Data.Count); Index = Convert.ToByte(Index + 1))
                    {
                        if (Data[Index].Attributes[0].Value == FuncName)
                        {
                            bFound = true;
                        }
                    }
                    return bFound;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lays out one telemetry frame using the layout at index in section 1: one rx box per
        /// field, starting at box 2, with each field's bytes decoded big-endian.
        /// </summary>
        private void showTelemetry(ref byte[] rxArr, byte[] TxDataArr, int index)
        {
            try
            {
                byte i, byteLength;
                int byteIndex;
                double tmpVal;
                bool showStatus;

                System.Xml.XmlNodeList respData = Models_ns.ModelInstance.model.responseXmlDoc.ChildNodes[1].ChildNodes;
                respData = respData[1].ChildNodes;
                System.Xml.XmlNode respDataNode = respData[index];

                // update the received messages:

                lblFuncRecName.Text = respDataNode.Attributes[0].Value;
                lblResponseType.Text = "Telemetry";

                // Attribute 1 of the layout, read as a number, switches on the status row for
                // every field that names a status in its attribute 2.
                showStatus = Convert.ToBoolean(Conversion.Val(respDataNode.Attributes[1].Value));
                respData = respDataNode.ChildNodes;

                tmpVal = 0;
                byteIndex = HEADER_SIZE;

                // clear all the values
                for (i = (byte)HEADER_SIZE; i <= RX_BLOCK_SIZE - 3; i++)
                {
                    // Boxes 2 to 12 are hidden first, so fields left over from a longer earlier
                    // layout do not stay on screen.
                    tbxDataRx[i].Visible = false;
                    tbxStatus[i].Visible = false;
                    lblRx[i].Visible = false;
                }

                // Starts at 4 for the two header and two checksum bytes, then grows by each
                // field's byte length; rbtDecimal_CheckedChanged uses it as its count of rx boxes.
                actualRecBoxes = 4;

                for (i = 0; i <= respData.Count - 1; i++)
                {
                    byteLength = Convert.ToByte(respData[i].Attributes[0].Value); // byte length of telemetry value

                    tbxDataRx[(short)(i + HEADER_SIZE)].Width = 85 * byteLength;
                    lblRx[(short)(i + HEADER_SIZE)].Width = 85 * byteLength;
                    tbxStatus[(short)(i + HEADER_SIZE)].Width = 85 * byteLength;

                    tbxDataRx[(short)(i + HEADER_SIZE)].Tag = (object)byteLength;

                    actualRecBoxes = Convert.ToByte(actualRecBoxes + byteLength);

                    // For example, a two-byte field at bytes 2 and 3 holding 0x01 and 0x2C gives 1
                    // × 256 + 44 = 300.
                    tmpVal = rxArr[byteIndex];
                    for (short j = 1; j <= (byteLength - 1); j++)
                        tmpVal = tmpVal * 256 + rxArr[byteIndex + j];
                    addValueToRxBox(tmpVal, Convert.ToByte(i + HEADER_SIZE));


                    lblRx[(short)(i + HEADER_SIZE)].Text = respData[i].Attributes[1].Value;


                    // Fields after the first are placed at the right edge of the previous one; box
                    // numbers count fields while byteIndex counts bytes, so the two differ once a
                    // field is wider than one byte.
                    if (i > 0)
                    {
                        tbxDataRx[(short)(i + HEADER_SIZE)].Left = tbxDataRx[(short)(i + HEADER_SIZE - 1)].Left + tbxDataRx[(short)(i + HEADER_SIZE - 1)].Width;
                        tbxStatus[(short)(i + HEADER_SIZE)].Left = tbxStatus[(short)(i + HEADER_SIZE - 1)].Left + tbxStatus[(short)(i + HEADER_SIZE - 1)].Width;
                        lblRx[(short)(i + HEADER_SIZE)].Left = lblRx[(short)(i + HEADER_SIZE - 1)].Left + lblRx[(short)(i + HEADER_SIZE - 1)].Width;
                    }

                    tbxDataRx[(short)(i + HEADER_SIZE)].Visible = true;
                    lblRx[(short)(i + HEADER_SIZE)].Visible = true;

                    if (showStatus)
                    {
                        // The status text comes from the model, which receives the status key, the
                        // field position, the data box's TabIndex and the command bytes.
                        if (respData[i].Attributes[2].Value != "")
                        {
                            tbxStatus[(short)(i + HEADER_SIZE)].Text = Models_ns.ModelInstance.model.InsertStatusDescription(respData[i].Attributes[2].Value, (byte)(i + 2), tbxDataRx[(short)(i + HEADER_SIZE)].TabIndex, TxDataArr);
                            tbxStatus[(short)(i + HEADER_SIZE)].Visible = true;
                        }
                    }
                    // byteIndex moves past this field's bytes so the next field reads from the
                    // following offset.
                    byteIndex = Convert.ToByte(byteIndex + Convert.ToByte(respData[i].Attributes[0].Value));
                }

                // telemtry header
                addValueToRxBox(Conversion.Val(rxArr[0].ToString()), 0);

                // type
                addValueToRxBox(Conversion.Val(rxArr[1].ToString()), 1);

                // checksum
                addValueToRxBox(Conversion.Val(rxArr[13].ToString()), 13);

                // checksum
                addValueToRxBox(Conversion.Val(rxArr[14].ToString()), 14);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Values 0 to 5 each return the string shown; any other value returns "Error".
        /// </summary>
        internal static string PrintSelectLedsBehave(ulong BehaveNum)
        {
            try
            {
                ulong X = BehaveNum;

                ulong switchExpr = X;
                switch (switchExpr)
                {
                    case 0UL:
                        return "Green:Off Yellow:Off";
                    case 1UL:
                        return "Green:Off Yellow:Off";
                    case 2UL:
                        return "Green:Off Yellow:Off";
                    case 3UL:
                        return "Green:Off Yellow:Off";
                    case 4UL:
                        return "Green:Off Yellow:Off";
                    case 5UL:
                        return "Green:Off Yellow:Off";
                }
                return "Error";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lays out a report frame with the layout in section 2 whose attribute 0 equals
        /// recievedResponseName, falling back to layout 0 when there is no match.
        /// </summary>
        private void ShowResponse(ref byte[] RxDataArr)
        {
            try
            {
                short i;
                bool Loop;
                byte k;

                System.Xml.XmlNodeList _ResponseData = Models_ns.ModelInstance.model.responseXmlDoc.ChildNodes[1].ChildNodes;
                _ResponseData = _ResponseData[2].ChildNodes;

                // find out if the response is found
                i = 0;
                Loop = false;
                while (!(Loop == true || i >= _ResponseData.Count))
                {
                    if (_ResponseData[i].Attributes[0].Value == recievedResponseName)
                        Loop = true;
                    else
                        i = Convert.ToByte(i + 1);
                }

                // With no match i has reached the list count, so it is reset to use the first
                // layout.
                if (!Loop)
                {
                    i = 0;
                }

                System.Xml.XmlNode _ResponseDataNode = _ResponseData[i];

                // update the resceivedMessage with the message name
                lblFuncRecName.Text = _ResponseDataNode.Attributes[0].Value;
                lblResponseType.Text = "Report";

                _ResponseData = _ResponseDataNode.ChildNodes;
                // k is the byte offset into the frame and starts just after the header, while i
                // counts fields and boxes.
                k = (byte)HEADER_SIZE;
                i = HEADER_SIZE;
                //clear all the values
                for (i = HEADER_SIZE; i <= RX_BLOCK_SIZE - 3; i++)
                {
                    tbxDataRx[i].Visible = false;
                    tbxStatus[i].Visible = false;
                    lblRx[i].Visible = false;
                }
                // As in showTelemetry, 4 covers the header and checksum bytes, and each field adds
                // its byte length.
                actualRecBoxes = 4;
                for (i = 0; i <= _ResponseData.Count - 1; i++)
                {
                    byte LEN = Convert.ToByte(_ResponseData[i].Attributes[0].Value);

                    tbxDataRx[(short)(i + HEADER_SIZE)].Width = 85 * LEN;

                    lblRx[(short)(i + HEADER_SIZE)].Width = 85 * LEN;
                    tbxStatus[(short)(i + HEADER_SIZE)].Width = 85 * LEN;

                    tbxDataRx[(short)(i + HEADER_SIZE)].Tag = LEN;

                    actualRecBoxes = Convert.ToByte(actualRecBoxes + LEN);
                    // Fields are read big-endian over LEN bytes from offset k, as in
                    // showTelemetry.
                    double TMP_VAL = RxDataArr[k];
                    for (short j = 1; j <= LEN - 1; j++)
                        TMP_VAL = TMP_VAL * 256 + RxDataArr[k + j];
                    addValueToRxBox(TMP_VAL, Convert.ToByte(i + HEADER_SIZE));
                    tbxDataRx[(short)(i + HEADER_SIZE)].Visible = true;
                    lblRx[(short)(i + HEADER_SIZE)].Visible = true;
                    lblRx[(short)(i + HEADER_SIZE)].Text = _ResponseData[i].Attributes[1].Value;

                    k = Convert.ToByte(k + Convert.ToByte(_ResponseData[i].Attributes[0].Value));
                    if (i > 0)

                    {
                        // Data boxes chain from the previous data box, and each label is aligned
                        // with its own data box; status boxes are hidden for reports.
                        tbxDataRx[(short)(i + HEADER_SIZE)].Left = tbxDataRx[(short)(i + HEADER_SIZE - 1)].Left + tbxDataRx[(short)(i + HEADER_SIZE - 1)].Width;
                        lblRx[(short)(i + HEADER_SIZE)].Left = tbxDataRx[(short)(i + HEADER_SIZE)].Left;
                    }
                    tbxDataRx[(short)(i + HEADER_SIZE)].Visible = true;
                    lblRx[(short)(i + HEADER_SIZE)].Visible = true;
                }

                // telemtry header
                addValueToRxBox(Conversion.Val(RxDataArr[0].ToString()), 0);

                // type
                addValueToRxBox(Conversion.Val(RxDataArr[1].ToString()), 1);

                // checksum
                addValueToRxBox(Conversion.Val(RxDataArr[13].ToString()), 13);

                // checksum
                addValueToRxBox(Conversion.Val(RxDataArr[14].ToString()), 14);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Switches every tx box between decimal and hexadecimal entry and rewrites the rx box
        /// texts in the new base. This runs only when no build or checksum update is in progress.
        /// </summary>
        private void rbtDecimal_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (finishBuildProcess == true)
                {
                    try
                    {
                        // Clearing the flag stops the checksum handler from reacting to the text
                        // changes made below.
                        finishBuildProcess = false;
                        short i;
                        for (i = 0; i <= actualTxBoxes; i++)
                        {
                            if (rbt_Decimal.Checked == true)
                                ((Components_ns.CtrlValidatedTextBox)(object)tbxDataTx[i]).MESSAGE_FORMAT = MESSAGE_FORMAT_e.DEC;
                            else
                                ((Components_ns.CtrlValidatedTextBox)(object)tbxDataTx[i]).MESSAGE_FORMAT = MESSAGE_FORMAT_e.HEX;
                        }
                        // Rx boxes 0 to actualRecBoxes - 1 are converted, and DecFormat records
                        // the format chosen.
                        for (i = 0; i <= actualRecBoxes - 1; i++)
                        {
                            if (rbt_Decimal.Checked == true)
                            {
                                DecFormat = true;
                                tbxDataRx[i].Text = Convert.ToString(Accessories_ns.AccessoriesGlobal.HextoDec(tbxDataRx[i].Text));
                            }
                            else
                            {
                                DecFormat = false;
                                tbxDataRx[i].Text = Microsoft.VisualBasic.Conversion.Hex(Conversion.Val(tbxDataRx[i].Text));
                            }
                        }
                    }
                    catch
                    {
                    }
                    finally
                    {
                        // Errors during conversion are ignored, and the flag is restored in every
                        // case so later edits update the checksum again.
                        finishBuildProcess = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Accessories_ns.AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }
        }

        /// <summary>
        /// Recomputes the checksum boxes after a tx box changes; if the sender cannot be resolved,
        /// the outer handler sets the sender's text to "0".
        /// </summary>
        private void tbxDataTx_TextChanged(object sender, EventArgs e)
        {
            try
            {
                short Index = tbxDataTx.GetIndex((TextBox)sender);
                if (finishBuildProcess == true)
                {
                    try
                    {
                        // The flag is cleared first because writing the checksum boxes raises this
                        // handler again, and the cleared flag makes that nested call return at
                        // once.
                        finishBuildProcess = false;
                        // Changes to boxes 13 and 14 do not trigger a recalculation.
                        if (Index < 13)
                        {
                            byte L;
                            byte LEN = 0;
                            int CHECK_SUM = 0;
                            // Every box before the checksum pair is included, so the result is the
                            // byte sum of the frame up to the checksum, the same scheme as
                            // setCheckSum.
                            for (L = 0; L <= actualTxBoxes - 2; L++)
                            {
                                byte TEMP_LEN;
                                double TMP_VAL;
                                double BASE_VAL = 1;
                                TEMP_LEN = Convert.ToByte(tbxDataTx[L].Tag);
                                for (LEN = 1; LEN <= TEMP_LEN; LEN++)
                                {
                                    BASE_VAL *= 256;
                                }
                                // ActualValue is the box's numeric value independent of the
                                // display base; Tag gives how many of its low bytes are counted.
                                TMP_VAL = ((Components_ns.CtrlValidatedTextBox)(object)tbxDataTx[L]).ActualValue;
                                for (LEN = 1; LEN <= TEMP_LEN; LEN++)
                                {
                                    // Adds the value one byte at a time, lowest first; for
                                    // example, a one-byte 0x52 and a two-byte 0x1234 give 0x52 +
                                    // 0x34 + 0x12 = 0x98.
                                    CHECK_SUM = Convert.ToInt32(CHECK_SUM + ((long)TMP_VAL & 255));
                                    TMP_VAL = Convert.ToInt32((long)TMP_VAL >> 8);
                                }
                            }
                            // The high byte goes to the box before the last and the low byte to
                            // the last, written in the current display base.
                            if (rbt_Decimal.Checked == true)
                            {
                                tbxDataTx[(short)(actualTxBoxes - 1)].Text = Convert.ToString(CHECK_SUM >> 8);
                                tbxDataTx[actualTxBoxes].Text = Convert.ToString(CHECK_SUM & 255);
                            }
                            else
                            {
                                tbxDataTx[(short)(actualTxBoxes - 1)].Text = Microsoft.VisualBasic.Conversion.Hex(CHECK_SUM >> 8);
                                tbxDataTx[actualTxBoxes].Text = Microsoft.VisualBasic.Conversion.Hex(CHECK_SUM & 255);
                            }
                        }
                    }
                    catch
                    {
                    }
                    finally
                    {
                        // The flag is set back even when the calculation fails, so later edits are
                        // not ignored.
                        finishBuildProcess = true;
                    }
                }
            }
            catch
            {
                ((TextBox)sender).Text = "0";
            }
        }
    }
}
