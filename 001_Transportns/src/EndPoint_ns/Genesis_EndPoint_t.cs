/*
 * Wraps one endpoint that sends synchronous SPI frames and also passes GPIO configuration, reads
 * and writes straight to the transport driver. The caller chooses the product type, which is
 * handed to the base endpoint. The constructor records the object as the static instance that
 * getInstance returns, so getInstance throws until one exists. SendSpiSync runs build, push and
 * wait in that order, while the GPIO methods add no framing and no waiting of their own.
 */
using System;

using Global_ns;
using Packet_ns;

namespace EndPoint_ns
{
    public class Genesis_EndPoint_t : CommEndPoint_t
    {
        static Genesis_EndPoint_t m_Instance = null;
        //----------------------------------------------------------------------------------------------------
        public Genesis_EndPoint_t(ProductTypes_e productTypes) :
            base(productTypes, null)
        {
            m_Instance = this;
        }        
        //----------------------------------------------------------------------------------------------------
        public static Genesis_EndPoint_t getInstance()
        {
            if (m_Instance == null)
                throw new Exception("First creat Genesis_EndPoint instance");
            return m_Instance;
        }
        //----------------------------------------------------------------------------------------------------
        public void SendSpiSync(ref Node_t txMsg, byte[] byArrdata, int number_of_bytes, bool clearMsgStack)
        {
            try
            {
                // The frame must be built before PushAndTriggerMessage queues it. WaitGetData then
                // blocks until the driver signals SyncOperationDone_EP, so the outcome is in txMsg
                // when this method returns.
                tPacketManager.tSub20_Packet.BuildSpiCommand(ref txMsg, byArrdata, number_of_bytes);
                tDeviceTransportDriver.PushAndTriggerMessage(ref txMsg, ref SyncOperationDone_EP);
                WaitGetData(ref txMsg);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //-----------------------------------------------------------------------------------------------
        public void GPIO_GetConfig(ref UInt32 uiConfig)
        {
            // GPIO_GetConfig and GPIO_Read return their value only through the ref argument;
            // nothing is cached on the endpoint.
            tDeviceTransportDriver.GPIO_GetConfig(ref uiConfig);
        }
        //-----------------------------------------------------------------------------------------------
        public void GPIO_SetConfig(UInt32 iConfig, UInt32 uiMask)
        {
            tDeviceTransportDriver.GPIO_SetConfig(iConfig, uiMask);
        }
        //-----------------------------------------------------------------------------------------------
        public void GPIO_Write(UInt32 uiValue, UInt32 uiOutMask)
        {
            tDeviceTransportDriver.GPIO_Write(uiValue, uiOutMask);
        }
        //-----------------------------------------------------------------------------------------------
        public void GPIO_Read(ref UInt32 uiValue)
        {
            tDeviceTransportDriver.GPIO_Read(ref uiValue);
        }
    }
}
