/*
 * Models a six-entry DPU parameter table and converts it to and from raw byte buffers. The
 * constructor builds the rows in a fixed order. GetData decodes byArr_RxData into the rows'
 * ulRegData. SetData encodes a caller-supplied element array into byArr_TxData. The byVersion
 * setter picks the lengths. Versions 0 to 2 use packed 1- and 2-byte little-endian fields. Version
 * 3 uses six 4-byte words. An unknown version is stored as 0. Row order in list and in the array
 * passed to SetData must match the fixed offsets used here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Accessories_ns;

namespace Globals_RegistersAccess_ns
{
    public class DPU_database_t
    {

        /// <summary>
        /// Matches the highest version the byVersion setter handles (case 3).
        /// </summary>
        public static UInt64 ulMAX_DPU_STRUCT_VERSION = 3;

        /// <summary>
        /// 24 bytes = six 4-byte words of the version 3 layout. The setter also uses it as the
        /// version 3 transmit length.
        /// </summary>
        static int      iMAX_NUM_OF_RX_BYTES        = 24;
        public byte[]   byArr_RxData;
        public byte[]   byArr_TxData;

        public int iNumOfRegisters = 0;
        /// <summary>
        /// Stays 24 for every version; the byVersion setter changes only iNumOfBytesTx and
        /// iNumOfRegisters.
        /// </summary>
        public int iNumOfBytesRx =  iMAX_NUM_OF_RX_BYTES;
        public int iNumOfBytesTx = 0;

        private byte m_byVersion = 0;
        public List<LineElement_t> list = new List<LineElement_t>();



        public DPU_database_t()
        {
            // Both buffers hold 1000 bytes, well above the largest layout of 24, so the fixed
            // offsets in GetData and SetData stay in range.
            byArr_RxData = new byte[1000];
            byArr_TxData = new byte[1000];

            // Rows are added in the index order GetData and SetData use: 0 version, 1 port on
            // time, 2 input voltage, 3 class power, 4 efficiency, 5 Rsense index. The byte widths
            // match the packed layout.
            LineElement_t lineElem = new LineElement_t();
            lineElem.parameter_name = "version";
            lineElem.iDataNumberOfBytes = 1;
            lineElem.sUnits = "---";
            list.Add(lineElem);
    
            lineElem = new LineElement_t();
            lineElem.parameter_name = "Port on time after D.Y.G";
            lineElem.iDataNumberOfBytes = 2;
            lineElem.sUnits = "mSec";
            list.Add(lineElem);

            lineElem = new LineElement_t();
            lineElem.parameter_name = "DPU input voltage";
            lineElem.iDataNumberOfBytes = 2;
            lineElem.sUnits = "0.1V";
            list.Add(lineElem);

            lineElem = new LineElement_t();
            lineElem.parameter_name = "DPU class Power";
            lineElem.iDataNumberOfBytes = 2;
            lineElem.sUnits = "0.1W";
            list.Add(lineElem);

            lineElem = new LineElement_t();
            lineElem.parameter_name = "Efficiency value";
            lineElem.iDataNumberOfBytes = 1;
            lineElem.sUnits = "%";
            list.Add(lineElem);

            lineElem = new LineElement_t();
            lineElem.parameter_name = "Rsense table index";
            lineElem.iDataNumberOfBytes = 1;
            lineElem.sUnits = "---";
            list.Add(lineElem);
        }

        public byte byVersion
        {
            get { return m_byVersion; }
            set 
            { 
                m_byVersion = value;
                // Example: version 2 gives 9 transmit bytes (1+2+2+2+1+1) and 6 registers. Version
                // 1 drops the Rsense byte, giving 8 bytes and 5 registers.
                switch (value)
                {
                    case 1:
                        iNumOfBytesTx = 8;
                        iNumOfRegisters = 5;
                        break;

                    case 2:
                        iNumOfBytesTx = 9;
                        iNumOfRegisters = 6;
                        break;

                    case 3:
                        // Six 4-byte words, 24 bytes, the same as the receive length.
                        iNumOfBytesTx = iMAX_NUM_OF_RX_BYTES;
                        iNumOfRegisters = 6;
                        break;

                    default:
                        // An unsupported value, such as 7, is stored as 0 with zero lengths, so
                        // the getter returns only 0, 1, 2 or 3.
                        m_byVersion = 0;
                        iNumOfBytesTx = 0;
                        iNumOfRegisters = 0;
                        break;
                }
            }
        }

        //-------------------------------------------------//
        //Deserialize - Assemble globals from byte array   //
        //-------------------------------------------------//
        public void GetData()
        {
            // Version 0, which is the default and the result of setting an unknown version, also
            // takes the packed path.
            if (byVersion <= 2)
            {
                list[0].ulRegData = (UInt64)byArr_RxData[0];                                   //version
                // Two-byte fields are little-endian. For example, 0x34 at offset 1 and 0x12 at
                // offset 2 give (0x12 << 8) + 0x34 = 0x1234.
                list[1].ulRegData = (UInt64)(byArr_RxData[2] <<  8) + byArr_RxData[1];  //port_on_time_after_iDygTime_ms
                list[2].ulRegData = (UInt64)(byArr_RxData[4] <<  8) + byArr_RxData[3];  //iInput_Voltage_V
                list[3].ulRegData = (UInt64)(byArr_RxData[6] <<  8) + byArr_RxData[5];  //iClass_Power_W
                list[4].ulRegData = (UInt64)(byArr_RxData[7]);                          //iEfficiency_P
                // Read for version 1 too, so list[5] then gets whatever byte lies at offset 8.
                list[5].ulRegData = (UInt64)(byArr_RxData[8]);                          //Rsense_table_index
            }
            else
            {
                // Six words at offsets 0, 4, 8, 12, 16 and 20, covering the 24 receive bytes, each
                // assembled by AccessoriesGlobal.Assemble_DWord_LSB_first.
                list[0].ulRegData = AccessoriesGlobal.Assemble_DWord_LSB_first(ref byArr_RxData, 0);
                list[1].ulRegData = AccessoriesGlobal.Assemble_DWord_LSB_first(ref byArr_RxData, 4);
                list[2].ulRegData = AccessoriesGlobal.Assemble_DWord_LSB_first(ref byArr_RxData, 8);
                list[3].ulRegData = AccessoriesGlobal.Assemble_DWord_LSB_first(ref byArr_RxData, 12);
                list[4].ulRegData = AccessoriesGlobal.Assemble_DWord_LSB_first(ref byArr_RxData, 16);
                list[5].ulRegData = AccessoriesGlobal.Assemble_DWord_LSB_first(ref byArr_RxData, 20);
            }

        }

        

        //-----------------------------------------------//
        //Serialize - Extract globals to byte array      //
        //-----------------------------------------------//
        public void SetData(LineElement_t[] tArrLineElements)
        {
            // The array must have at least five elements for versions 0 and 1 and six for versions
            // 2 and 3; fewer throws IndexOutOfRangeException.
            if (byVersion <= 2)
            {
                byArr_TxData[0] = (byte)(tArrLineElements[0].ulRegData);                          //version
                // Only the low 8 or 16 bits are kept. For example, 0x12345 in a 2-byte field is
                // written as 0x45, 0x23.
                byArr_TxData[1] = (byte)((tArrLineElements[1].ulRegData) & 0x00FF);       //port_on_time_after_iDygTime_ms
                byArr_TxData[2] = (byte)((tArrLineElements[1].ulRegData >> 8) & 0x00FF);       //port_on_time_after_iDygTime_ms
                byArr_TxData[3] = (byte)((tArrLineElements[2].ulRegData) & 0x00FF);       //iInput_Voltage_V
                byArr_TxData[4] = (byte)((tArrLineElements[2].ulRegData >> 8) & 0x00FF);       //iInput_Voltage_V
                byArr_TxData[5] = (byte)((tArrLineElements[3].ulRegData) & 0x00FF);       //iClass_Power_W
                byArr_TxData[6] = (byte)((tArrLineElements[3].ulRegData >> 8) & 0x00FF);       //iClass_Power_W
                byArr_TxData[7] = (byte)(tArrLineElements[4].ulRegData);                    //iEfficiency_P
                // Only version 2 writes the Rsense byte. For versions 0 and 1, byte 8 keeps its
                // previous contents.
                if (byVersion == 2)
                    byArr_TxData[8] = (byte)(tArrLineElements[5].ulRegData);                //Rsense_table_index
            }
            else
            {
                // Writes six words at offsets 0 to 20, filling the 24 bytes that iNumOfBytesTx
                // gives for version 3.
                AccessoriesGlobal.Extract_DWord_varible_to_ByteArr_LSB_first(tArrLineElements[0].ulRegData, ref byArr_TxData, 0);
                AccessoriesGlobal.Extract_DWord_varible_to_ByteArr_LSB_first(tArrLineElements[1].ulRegData, ref byArr_TxData, 4);
                AccessoriesGlobal.Extract_DWord_varible_to_ByteArr_LSB_first(tArrLineElements[2].ulRegData, ref byArr_TxData, 8);
                AccessoriesGlobal.Extract_DWord_varible_to_ByteArr_LSB_first(tArrLineElements[3].ulRegData, ref byArr_TxData, 12);
                AccessoriesGlobal.Extract_DWord_varible_to_ByteArr_LSB_first(tArrLineElements[4].ulRegData, ref byArr_TxData, 16);
                AccessoriesGlobal.Extract_DWord_varible_to_ByteArr_LSB_first(tArrLineElements[5].ulRegData, ref byArr_TxData, 20);
            }



        }

    }
}
