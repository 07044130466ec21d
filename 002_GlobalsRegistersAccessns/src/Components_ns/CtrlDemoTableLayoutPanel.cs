/*
 * Colours table cells by whether they are occupied: after the base handler raises CellPaint, each
 * cell holding a control gets a white fill with a red outline, and each empty cell is filled light
 * blue.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Components_ns
{
    public class CtrlDemoTableLayoutPanel : TableLayoutPanel
    {
        public CtrlDemoTableLayoutPanel()
        {
        }

        protected override void OnCellPaint(TableLayoutCellPaintEventArgs e)
        {
            base.OnCellPaint(e);
            
            Control control = this.GetControlFromPosition(e.Column, e.Row);
            
            if (control != null)
            {
                Graphics g = e.Graphics;
                g.FillRectangle(Brushes.White, e.CellBounds.Location.X, e.CellBounds.Location.Y, e.CellBounds.Width, e.CellBounds.Height);
                // Inset by one pixel and shrunk by two so the outline stays inside the cell: a 50
                // by 30 cell at (10,20) is outlined from (11,21) to (59,49), its last pixel column
                // and row.
                g.DrawRectangle(Pens.Red, e.CellBounds.Location.X + 1, e.CellBounds.Location.Y + 1, e.CellBounds.Width -2 , e.CellBounds.Height - 2);
            }
            else
            {
                Graphics g = e.Graphics;
                g.FillRectangle(Brushes.LightBlue, e.CellBounds.Location.X, e.CellBounds.Location.Y, e.CellBounds.Width, e.CellBounds.Height);
            }
            
            
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ResumeLayout(false);

        }

    }
}
