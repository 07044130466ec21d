/*
 * Declares two scroll-bar callback signatures: one passes a bar type, a global dimming value and a
 * value array; the other passes one integer.
 */
using Microsoft.Win32;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;

namespace Global_ns
{
    public delegate void SCROLL_BAR_Dimming_value_Handler(VSCROLL_BAR_TYPE_e vscb_type, int iDimming_global, int[] iArrDimming);
    public delegate void SCROLL_BAR_LOWER_ACC_ThRESHOLD_Handler(int iVscb_value);
}
