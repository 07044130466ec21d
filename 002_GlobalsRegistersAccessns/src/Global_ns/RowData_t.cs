/*
 * Plain data holder for one row: a device address, a broadcast flag, a status as text and as a
 * number, a counter and a version string.
 */
namespace Global_ns
{
    //---------------------------------------------------
    public class RowData_t
    {
        public byte byAddress { get; set; }
        public bool bBroadcastEnabled { get; set; }
        public string sStatus { get; set; }
        public ulong ulStatus { get; set; }
        public int iCounter { get; set; }
        public string sVersion { get; set; }
    }
}
