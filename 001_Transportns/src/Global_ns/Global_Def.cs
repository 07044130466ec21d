/*
 * Holds shared definitions: three small interfaces with open and close link members
 * (IDevice_Driver also has Read and Write), an empty class given to transports, and constants for
 * framed responses and their status codes.
 */
namespace Global_ns
{
    public interface ICommunication
    {
        void OpenLink();
        void CloseLink();
    }

    public interface IConnection
    {
        void OpenLink();
        void CloseLink();
    }

    public interface IDevice_Driver
    {
        void Read();
        void Write();
        void Open_connection();
        void Close_connection();

    }

    /// <summary>
    /// The object an endpoint hands to its transport's constructor; the enhanced endpoint hands none.
    /// </summary>
    public class CommunicationLogic_t
    {
    }

    /// <summary>
    /// Frame constants of the "msg15:" packets; each name ends with its value.
    /// </summary>
    public static class GlobalDefinitions
    {
        /// <summary>
        /// The two bytes of the start sequence, byte 0 then byte 1.
        /// </summary>
        public const byte byMessageQUAVATRA_GET_SYSTEM_STATUS_START_TWO_BYTES_BYTE0_0x02 = 0x02;
        public const byte byMessageQUAVATRA_GET_SYSTEM_STATUS_START_TWO_BYTES_BYTE1_0xFF = 0xFF;
        /// <summary>
        /// After the echo byte at index 1, VAR1 and VAR2 each take an MSB position and then an LSB
        /// position, indices 2 through 5.
        /// </summary>
        public const byte byMessage15_SEND_RESPONSE_COUNT_15 = 15;
        public const byte byMessage15_SEND_RESPONSE_ECHO_BYTE_INDEX_1 = 1;
        public const byte byMessage15_SEND_RESPONSE_VAR1_MSB_INDEX_2 = 2;
        public const byte byMessage15_SEND_RESPONSE_VAR1_LSB_INDEX_3 = 3;
        public const byte byMessage15_SEND_RESPONSE_VAR2_MSB_INDEX_4 = 4;
        public const byte byMessage15_SEND_RESPONSE_VAR2_LSB_INDEX_5 = 5;
        public const byte byMessage15_SEND_RESPONSE_BYTE0_TYPE_TELEMETRY_0x03 = 0x03;
        public const byte byMessageCONTROL_PLANE_RESPONSE_FROM_PSE_AGENT_ADDRESS_0x52 = 0x52;
        /// <summary>
        /// Status codes are 16-bit, so SUCCESS and WRONG_CHECKSUM take the two extreme ushort
        /// values, 0x0000 and 0xFFFF.
        /// </summary>
        public const ushort byMessageRESPONSE_STATUS_SUCCESS_0x00 = 0x0000;
        public const ushort byMessageRESPONSE_STATUS_ERROR_SUBJECT_0x0001 = 0x0001;
        public const ushort byMessageRESPONSE_STATUS_ERROR_SUBJECT_0x7FFF = 0x7FFF;
        public const ushort byMessageRESPONSE_STATUS_ERROR_DATA_0x8001 = 0x8001;
        public const ushort byMessageRESPONSE_STATUS_ERROR_DATA_0x8FFF = 0x8FFF;
        public const ushort byMessageRESPONSE_STATUS_ERROR_WRONG_CHECKSUM_0xFFFF = 0xFFFF;
    }
}
