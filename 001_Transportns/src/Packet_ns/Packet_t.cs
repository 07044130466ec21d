/*
 * Holds state shared by every packet builder, all of it static. There are five Tx and five Rx
 * buffers, two ring indices and a message counter. Every constructor call replaces all ten buffers
 * and overwrites the counter modulus, so the most recently built packet type controls both.
 */
using System;
using Global_ns;
namespace Packet_ns
{
    public abstract class Packet_t
    {
        public const int REC_ARR_BUFFER_LENGTH = 1000;

        #region Properties



        public int iRxBuffIndex
        {
            get
            {
                // Each read advances the index before returning it, so reads yield 1, 2, 3, 4, 0,
                // 1 and so on. Reading the property just to look at it uses up a slot.
                m_iRxBuffIndex = (m_iRxBuffIndex + 1) % 5;
                return m_iRxBuffIndex;
            }
        }

        public int iTxBuffIndex
        {
            get
            {
                m_iTxBuffIndex = (m_iTxBuffIndex + 1) % 5;
                return m_iTxBuffIndex;
            }
        }
        #endregion

        #region Members
        public static byte GlobalMsgCounter = 0x00;
        private static uint MaxCounter = 0x00000000;

        public static  byte[][] TxDataArr = new byte[5][];
        public static  byte[][] RxDataArr= new byte[5][];
        private static int m_iRxBuffIndex = 0;
        private static int m_iTxBuffIndex = 0;
        public static byte[] data_Byte_register_Arr = new byte[2];
        public static byte[] strDataArr = new byte[500];

        #endregion   // Members

        #region Methods
        public static UInt16 GetMesgCounter()
        {
            // A constructor must run first, because MaxCounter starts at 0 and a modulo by 0
            // throws. With a modulus of 255 the values run 1..254 and then 0.
            GlobalMsgCounter = (byte)((GlobalMsgCounter + 1) % MaxCounter);
            return (UInt16)GlobalMsgCounter;
        }

        public Packet_t(UInt32 maxCounter)
        {
            MaxCounter = maxCounter;
            for (int i = 0; i < 5; i++)
            {
                 TxDataArr[i] = new byte[REC_ARR_BUFFER_LENGTH];
                 RxDataArr[i] = new byte[REC_ARR_BUFFER_LENGTH];
            }
            
            
        }

        #endregion   // Methods
    }
}
