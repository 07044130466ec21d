/*
 * Nested data holders: a PacketOperation owns a PacketData, which owns an IO, which owns one
 * Register with placeholder strings and an Item array.
 */
namespace GTC_ns
{
    public class PacketOperation
    {
        public PacketData tPacketData = new PacketData();
    }

    public class Item
    {
     public string sWord = "sample";
     public string sDesc = "text";
    }

    public class Register
    {
        public string sName = "1";
        public string sAddress = "2";
        public string sLabel = "3";
        public string sDescription = "4";
        /// <summary>
        /// The array has two slots that start null, so each Item must be assigned before its fields
        /// are read.
        /// </summary>
        public Item[] item = new Item[2];
    }

    public class IO
    {
        public Register register = new Register();        
    }

    public class PacketData
    {
        public IO io = new IO();        
    }



}
