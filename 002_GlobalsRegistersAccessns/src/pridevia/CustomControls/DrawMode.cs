using System.Windows.Forms;


namespace pridevia.CustomControls
{
    /// <summary>
    /// Desired DrawMode
    /// </summary> 
    public enum DrawMode
    {        
        /// <summary>
        /// No member is 0, so default(DrawMode) matches neither mode.
        /// </summary>
        BottomUp = 1, //Start from bottom and work our way up, right to left
        TopBottom = 2, //Start from top and work our way down, left to right
    } 
}
