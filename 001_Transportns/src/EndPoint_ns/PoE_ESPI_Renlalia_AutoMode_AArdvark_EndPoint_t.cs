/*
 * Sends register reads, writes and scripted read-modify-write operations for the AARDVARK product
 * type, each as a blocking round trip. The constructor sets a static instance and CloseConnection
 * clears it, so getInstance succeeds only between construction and closing. Each send method
 * builds the frame with the shared packet manager, queues it on the transport driver, and waits in
 * WaitGetData for the completion signal before returning.
 */
using System;
using Global_ns;
using Packet_ns;

namespace EndPoint_ns
{
    public class PoE_ESPI_Renlalia_AutoMode_AArdvark_EndPoint_t : CommEndPoint_t
    {
        static PoE_ESPI_Renlalia_AutoMode_AArdvark_EndPoint_t m_Instance = null;
        //----------------------------------------------------------------------------------------------
        public PoE_ESPI_Renlalia_AutoMode_AArdvark_EndPoint_t()
            : base(ProductTypes_e.AARDVARK, null)
        {
            // Constructing a second endpoint replaces the one getInstance returns. Closing either
            // endpoint clears the shared instance.
            m_Instance = this;
        }
        //----------------------------------------------------------------------------------------------
        public static PoE_ESPI_Renlalia_AutoMode_AArdvark_EndPoint_t getInstance()
        {
            if (m_Instance != null)
                return m_Instance;
            else
                throw new Exception("Create instance of ESPI_Renlalia_AutoMode_AArdvark EndPoint");
        }
        //----------------------------------------------------------------------------------------------
        public override void CloseConnection(bool bIsQuiet)
        {
            try
            {
                // The base close runs first. If it throws, the instance stays set and getInstance
                // still returns this endpoint.
                base.CloseConnection(bIsQuiet);
                // Delete Instance:
                m_Instance = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //----------------------------------------------------------------------------------------------
        public void SendReadCommand(ref Node_t txMsg, string regName, byte deviceAddress, int register_address, int number_of_bytes)
        {
            try
            {
                tPacketManager.tPoE_RenlaliaESpiAutoModePacket.BuildReadCommand(ref txMsg, regName, deviceAddress, register_address, number_of_bytes, null);

                tDeviceTransportDriver.PushAndTriggerMessage(ref txMsg, ref SyncOperationDone_EP);
                WaitGetData(ref txMsg);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //----------------------------------------------------------------------------------------------
        public void SendWriteCommand(ref Node_t txMsg, string regName, byte deviceAddress, int register_address, byte[] txDataArr, int numberOfTxBytes)
        {
            try
            {
                tPacketManager.tPoE_RenlaliaESpiAutoModePacket.BuildWriteCommand(ref txMsg, regName, deviceAddress, register_address, txDataArr, numberOfTxBytes, null);
                tDeviceTransportDriver.PushAndTriggerMessage(ref txMsg, ref SyncOperationDone_EP);
                WaitGetData(ref txMsg);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //----------------------------------------------------------------------------------------------
        public void SendReadModifyWriteCommand(ref Node_t txMsg, Globals_RenlaliaRegisters_ns.NodeScriptData_t scriptNode)
        {
            try
            {
                // scriptNode is a by-value parameter, so if the builder reassigns it through ref,
                // the caller's variable does not change.
                tPacketManager.tPoE_RenlaliaESpiAutoModePacket.BuildReadModifyWriteCommand(ref txMsg, ref scriptNode);
                tDeviceTransportDriver.PushAndTriggerMessage(ref txMsg, ref SyncOperationDone_EP);
                WaitGetData(ref txMsg);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
