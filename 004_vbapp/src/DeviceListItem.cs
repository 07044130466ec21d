namespace vbapp
{
    /// <summary>
    /// One row of the device list: the text shown (DisplayMember "Description") and the adapter's
    /// enumeration value, which the handlers pass to Sub20.Open.
    /// </summary>
    public class DeviceListItem
    {
        public string Description { get; }
        public int Ref { get; }

        public DeviceListItem(string description, int reference)
        {
            Description = description;
            Ref = reference;
        }
    }
}
