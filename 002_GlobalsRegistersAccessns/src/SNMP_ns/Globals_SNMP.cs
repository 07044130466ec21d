/*
 * Defines integer codes for management actions and packet commands, plus a message record. The
 * action codes run from 1 to 7, and iMAX_PC_ACTION = 8 lies one past the last. Each command ACK
 * code is its request code plus one. The message record carries the SNMP target, port, community
 * strings, ID, action byte, version and payload as text or bytes.
 */
namespace SNMP_ns
{
    public class GlobalsSNMP
    {
        public const int iPC_ACT_UNIT_INFO = 1;
        public const int iPC_ACT_REBOOT = 2;
        public const int iPC_ACT_DB_SIGNATURE = 3;
        public const int iPC_ACT_UPLOAD_DB_CFG = 4;
        public const int iPC_ACT_DOWNLOAD_DB_CFG = 5;
        public const int iPC_ACT_SOFT_UPDATE = 6;
        public const int iPC_ACT_DOWNLOAD_WEB_SSL_CERT = 7;
        public const int iMAX_PC_ACTION = 8;

        public const int iPC_CMD_GET = 1;
        public const int iPC_CMD_GET_ACK = 2;
        public const int iPC_CMD_SET = 3;
        public const int iPC_CMD_SET_ACK = 4;
        public const int iMAX_PC_MNGR_PACKET_SIZE = 1400;
        public const int iHEADER_SIZE = 4;
    }

    public class MessagePacket
    {
        public string sIp;
        public string sSNMP_port_number;
        public string sCommunityRead;
        public string sCommunityWrite;
        public string sSNMP_ID;
        public byte byAction;
        public bool bEncryption_random;
        public string sData;
        public VersionCode_e eSnmpVersion;
        public byte[] byArrData;
    }
}
