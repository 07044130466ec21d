/*
 * Builds a fixed dialog sized to its message, with a system icon for Information, Error, Warning
 * or Question. SetButtons then adds the buttons. A click stores the button's position in
 * DialogBoxResult and closes; closing any other way leaves None.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Forms_ns
{
    /// <summary>
    /// Which of a MsgBox's buttons closed it, counted from the left.
    /// </summary>
    public enum DialogBoxResult
    {
        None,
        Button1,
        Button2,
        Button3
    }

    /// <summary>
    /// A modal message box whose buttons carry the texts the caller gives (up to three).
    /// </summary>
    public class MsgBox : Form
    {
        private readonly FlowLayoutPanel panelButtons = new FlowLayoutPanel() { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };

        public DialogBoxResult DialogBoxResult = DialogBoxResult.None;

        public MsgBox(string sMsg, string sCaption, MessageBoxIcon eIcon)
        {
            Text = sCaption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = false;
            // Any other icon value gives an empty picture box.
            Icon icon = eIcon == MessageBoxIcon.Information ? SystemIcons.Information : eIcon == MessageBoxIcon.Error ? SystemIcons.Error :
                        eIcon == MessageBoxIcon.Warning ? SystemIcons.Warning : eIcon == MessageBoxIcon.Question ? SystemIcons.Question : null;
            PictureBox pbxIcon = new PictureBox() { Location = new Point(12, 12), Size = new Size(32, 32), Image = icon == null ? null : icon.ToBitmap() };
            Label lblMsg = new Label() { Location = new Point(56, 12), AutoSize = true, MaximumSize = new Size(420, 0), Text = sMsg };
            Controls.AddRange(new Control[] { pbxIcon, lblMsg, panelButtons });
            // Width is at least 300 px, otherwise the label width plus 76. Example: a label 400
            // wide and 30 high gives 476 by max(44, 42) + 12 + 36 = 92.
            ClientSize = new Size(Math.Max(300, lblMsg.PreferredWidth + 76), Math.Max(44, lblMsg.PreferredHeight + 12) + 12 + panelButtons.Height);
        }

        public void SetButtons(string[] sButtonsArr)
        {
            panelButtons.Controls.Clear();
            // The panel flows right to left, so adding the texts from last to first puts the first
            // text leftmost. Example: {"Yes", "No"} puts Yes on the left as Button1 and No on the
            // right as Button2.
            for (int i = sButtonsArr.Length - 1; i >= 0; i--)
            {
                Button btn = new Button() { Text = sButtonsArr[i], Tag = (DialogBoxResult)(i + 1), AutoSize = true };
                btn.Click += (sender, e) => { DialogBoxResult = (DialogBoxResult)((Button)sender).Tag; Close(); };
                panelButtons.Controls.Add(btn);
            }
        }
    }
}
