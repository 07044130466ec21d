/*
 * Builds a communication endpoint on top of a device transport driver chosen at run time. The
 * constructor looks up the product's transport and packet types in the CommTypeInfo_t tables,
 * creates the driver by reflection and initializes the shared packet manager.
 * pushAndTriggerMessage gives the driver this endpoint's SyncOperationDone_EP with each message.
 * When the driver raises its receive event, OnDataReceived stores the message in RxMsg and sets
 * that event. WaitGetData waits on it, copies the reply and turns a failing status or a timeout
 * into an exception. Opening the link and changing rates check the I2C or SPI parameters before
 * calling the driver, and driver notices are passed on through messageH.
 */
using System;
using System.Collections;

using System.Threading;

using COMM_STATUS_e          = Global_ns.COMM_STATUS_e;
using CommunicationParameters_t = Global_ns.CommunicationParameters_t;
using RxEventHandler         = Global_ns.RxEventHandler;
using OpenDevice_e           = Global_ns.OpenDevice_e;
using LINK_STATUS_e          = Global_ns.LINK_STATUS_e;
using MESSAGE_TYPE_e         = Global_ns.MESSAGE_TYPE_e;
using messageHandler         = Global_ns.messageHandler;
using AccessoriesGlobal      = Accessories_ns.AccessoriesGlobal;
using DeviceDriver_t         = Transport_ns.DeviceDriver_t;
using IOpenCloseConnection   = Transport_ns.IOpenCloseConnection;
using CommTypeInfo_t         = TransportManager_ns.CommTypeInfo_t;
using Node_t                 = Global_ns.Node_t;
using PacketType_e           = Global_ns.PacketType_e;
using PacketManager_t        = Global_ns.PacketManager_t;
using GlobalsGen             = Global_ns.GlobalsGen;

namespace EndPoint_ns
{
    /// <summary>
    /// Derived endpoints may override CloseConnection and WaitGetData; construction either leaves a
    /// driver in tDeviceTransportDriver or throws.
    /// </summary>
    public abstract class CommEndPoint_t
    {
        /// <summary>
        /// Static, so every endpoint instance shares one counter; pushAndTriggerMessage stamps it
        /// on messages and GetMesgCounter advances it.
        /// </summary>
        public static byte MsgCounter = 0;
        /// <summary>
        /// Modulus for MsgCounter, so the counter cycles through 0, 1 and 2.
        /// </summary>
        private static uint MaxCounter = 3;
   
        public CommTypeInfo_t tCommTypeInfo;
        public PacketManager_t tPacketManager; 
        /// <summary>
        /// Set by OnDataReceived, passed by reference to the driver with each pushed message, and
        /// waited on by WaitGetData; being auto-reset, one Set releases one wait.
        /// </summary>
        public AutoResetEvent SyncOperationDone_EP = new AutoResetEvent(false); 
        /// <summary>
        /// Within this class it is set only by the finalizer.
        /// </summary>
        public AutoResetEvent AsyncOperationDone_EP = new AutoResetEvent(false);
	    public bool bExpectedEvent = false;
        /// <summary>
        /// Last message delivered by the driver; WaitGetData reads it once the event fires.
        /// </summary>
        protected Node_t RxMsg = new Node_t();

        public event RxEventHandler rxEventHandler;
        public event messageHandler messageH;
        public DeviceDriver_t  tDeviceTransportDriver;
        /// <summary>
        /// OpenLink fills this from the checked I2C address and sets it to 0 when the link type is
        /// not I2C.
        /// </summary>
        public byte I2cAddress;

        
        /// <summary>
        /// objArr is passed on to the transport driver's constructor as its single argument.
        /// </summary>
        public CommEndPoint_t(Global_ns.ProductTypes_e eProductTypes, object objArr)
        {
            try
            {
                tCommTypeInfo = CommTypeInfo_t.Instance();
                tPacketManager = PacketManager_t.Instance();
                tCommTypeInfo.InitCommTypeInfo();

                // An unregistered product type gives a null lookup result here, and the cast or
                // the member access after it throws.
                CommTypeInfo_t.ProductInfo tProductInfo = (CommTypeInfo_t.ProductInfo)tCommTypeInfo.htProductClass[eProductTypes];
                Global_ns.TransportType_e eTransportType = tProductInfo.TransportType;
                Global_ns.PacketType_e ePacketType = tProductInfo.PacketType;

		        InitTransport(eTransportType, ref tCommTypeInfo.htTransportClassNameToClassMap, objArr);
                tPacketManager.InitPacket(ePacketType, ref tCommTypeInfo.htPacketClassNameToClassMap);
            }
            catch (Exception Exc)
            {
                throw Exc;
            }
        }

        public void CreateTransport(Global_ns.TransportType_e eTransportType, object objArr)
        {
            try
            {
                tCommTypeInfo = CommTypeInfo_t.Instance();
                tCommTypeInfo.InitCommTypeInfo();
                InitTransport(eTransportType, ref tCommTypeInfo.htTransportClassNameToClassMap, objArr);
            }
            catch (Exception Exc)
            {
                throw Exc;
            }
        }

        public void CreatePacket(Global_ns.PacketType_e ePacketType)
        {
            try
            {
                tCommTypeInfo = CommTypeInfo_t.Instance();
                tCommTypeInfo.InitCommTypeInfo();
                tPacketManager = PacketManager_t.Instance();
                tPacketManager.InitPacket( ePacketType, ref tCommTypeInfo.htPacketClassNameToClassMap);
            }
            catch (Exception Exc)
            {
                throw Exc;
            }
        }


        /// <summary>
        /// Sets both events so that a thread still blocked in WaitOne is released instead of
        /// waiting out its timeout.
        /// </summary>
        ~CommEndPoint_t()
        {
            try
            {
                SyncOperationDone_EP.Set();
                AsyncOperationDone_EP.Set();
            }
            catch (Exception Exc)
            {
                throw Exc;
            }
        }

        public virtual void CloseConnection(bool bIsQuiet)
        {
            tDeviceTransportDriver.CloseLink(bIsQuiet);
        }


        /// <summary>
        /// The map is keyed by the enum's ToString() text, so a driver class has to be registered
        /// under exactly that name.
        /// </summary>
        protected void InitTransport(Global_ns.TransportType_e transportType, ref Hashtable m_TransportClassNameToClassMap, object objArr)
        {
            try
            {
                Type classType = m_TransportClassNameToClassMap[transportType.ToString()] as Type;
                // Because objArr is typed object, Activator receives it as the single constructor
                // argument; an object that is not a DeviceDriver_t becomes null through as.
                tDeviceTransportDriver = Activator.CreateInstance(classType, objArr) as DeviceDriver_t;
                if (tDeviceTransportDriver == null)
                    throw new Exception("couldn't create class for " + transportType.ToString() + " - Is class missing?");
                // These two subscriptions route driver replies into OnDataReceived and driver
                // notices out through messageH.
                tDeviceTransportDriver.RxDeligate += new Global_ns.RxEventHandler(OnDataReceived);
		        tDeviceTransportDriver.messageH += new Global_ns.messageHandler(deviceDriver_messageH);
            }
            catch (Exception Exc)
            {
               // Activator wraps constructor exceptions in TargetInvocationException, so the inner
               // message is used to bring out the driver's own error text; only the message is
               // kept.
               throw new Exception(Exc.InnerException != null ? Exc.InnerException.Message : Exc.Message);
            }
        }

        
        protected void deviceDriver_messageH(MESSAGE_TYPE_e message_type, object message)
        {
            // Passes the notice on only when there is a subscriber; otherwise it is dropped.
            if (messageH != null)
                messageH(message_type, message);
        }


        public bool IsOpen()
        {
            if (tDeviceTransportDriver != null)
            {
                if (tDeviceTransportDriver.LinkStatus == LINK_STATUS_e.LINK_OPEN)
                    return true;
            }
            return false;
        }

        public void ClearTxQueue()
        {
            tDeviceTransportDriver.ClearTxQueue();
        }

        public bool IsTxQueueEmpty()
        {
            return tDeviceTransportDriver.IsTxQueueEmpty();
        }
  

        /// <summary>
        /// RxMsg is stored before subscribers run and before the event is set, so the thread that
        /// WaitGetData releases reads this message.
        /// </summary>
        protected void OnDataReceived(ref Node_t msg)
        {
            try
            {
                RxMsg = msg;
                if (rxEventHandler != null)
                    rxEventHandler(ref msg);
                SyncOperationDone_EP.Set();

            }
            catch (Exception Exc)
            {
                throw Exc;
            }
        }

        /// <summary>
        /// Returns the current value and then advances it modulo MaxCounter; with MsgCounter at 2
        /// it returns 2 and leaves 0, since 3 % 3 is 0.
        /// </summary>
        public static ushort GetMesgCounter()
        {
            ushort msgCounter = MsgCounter;
            MsgCounter = (byte)(++MsgCounter % MaxCounter);
            return msgCounter;
        }

        public void pushAndTriggerMessage(ref Node_t msg, bool clearMsgStack)
        {
            try
            {
                // Stamps the current counter without advancing it; only GetMesgCounter moves it.
                msg.iMsgCounter = MsgCounter;
                // The driver receives this endpoint's SyncOperationDone_EP by reference, so either
                // the driver or OnDataReceived can release WaitGetData.
                tDeviceTransportDriver.PushAndTriggerMessage( ref msg, ref SyncOperationDone_EP);
            }
            catch (Exception Exc)
            {
                throw Exc;
            }
        }

        public virtual void WaitGetData(ref Node_t txMsg)
        {
            try
            {
                // WaitOne takes milliseconds; because the event is auto-reset and stays set until
                // a wait consumes it, a reply that arrived before this call still releases the
                // wait.
                if (SyncOperationDone_EP.WaitOne((int)GlobalsGen.iTIMEOUT_COMM_OPERATION_10000, false))
                {
                    // txMsg is replaced by a copy of the reply before the status check, so the
                    // caller holds the failing reply even when the exception below is thrown.
                    txMsg = RxMsg.Clone();

                if (RxMsg.eCommStatus != COMM_STATUS_e.COMM_STATUS_PASS)
                   throw new Exception(RxMsg.eCommStatus.ToString());
                }
                else
                    throw new Exception(tDeviceTransportDriver.COMM_STATUS_Err.ToString());
            }
            catch (Exception Exc)
            {
                throw Exc;
            }
        }

       
        public OpenDevice_e OpenLink(CommunicationParameters_t tDes_commParams)
        {
            try
            {
                // Each value is filled only for its own protocol; the values of the other protocol
                // stay 0.
                double byi2c_address = 0;
                double big2c_rate_khz = 0;
                double bySPI_Address = 0;
                double iSPI_Rate_KHz = 0;

                if (tDes_commParams.eComm_type == Global_ns.COMM_TYPE_e.COMM_TYPE_I2C)
                {
                    // The I2C address is checked against 0..255 and the rate against 2..400 kHz.
                    byi2c_address = AccessoriesGlobal.CheckInputText(tDes_commParams.byI2C_Address.ToString(), 0, 255, true, (byte)0);
                    big2c_rate_khz = AccessoriesGlobal.CheckInputText(tDes_commParams.iI2C_Rate_KHz.ToString(), 2, 400, true, (byte)0);
                }
                if (tDes_commParams.eComm_type == Global_ns.COMM_TYPE_e.COMM_TYPE_SPI)
                {
                    // The SPI address is checked against 0..255 and the rate against 0..8000 kHz.
                    bySPI_Address = AccessoriesGlobal.CheckInputText(tDes_commParams.bySPI_Address.ToString(), 0, 255, true, (byte)0);
                    iSPI_Rate_KHz = AccessoriesGlobal.CheckInputText(tDes_commParams.iSPI_Rate_KHz.ToString(), 0, 8000, true, (byte)0);
                }

                // Convert.ToByte accepts the 0..255 range checked above; for SPI or any other type
                // this stores 0.
                I2cAddress = Convert.ToByte(byi2c_address);
                OpenDevice_e eOpen = tDeviceTransportDriver.OpenLink(ref tDes_commParams);
                // Only an invalid comm type becomes an exception; any other result is returned to
                // the caller as is.
                if (eOpen == OpenDevice_e.DEVICE_INVALID_COMM_TYPE)
                    throw new Exception(OpenDevice_e.DEVICE_INVALID_COMM_TYPE.ToString());

                return eOpen;
            }
            catch (Exception Exc)
            {
                throw Exc;
            }
        }

        public bool Update_I2C_SPI_Rate(CommunicationParameters_t des_i2c_spi_commParams)
        {
            try
            {
                double iI2Crate_khz = 0;
                double iSPIrate_khz = 0;

                if (des_i2c_spi_commParams.eComm_type == Global_ns.COMM_TYPE_e.COMM_TYPE_I2C)
                {
                    // High-speed I2C skips both the rate check and the driver call and reports
                    // success.
                    if (des_i2c_spi_commParams.bI2C_HS_Mode == false)
                    {
                        iI2Crate_khz = AccessoriesGlobal.CheckInputText(des_i2c_spi_commParams.iI2C_Rate_KHz.ToString(), 2, 400, true, (byte)0);
                        return tDeviceTransportDriver.Update_I2C_Rate(des_i2c_spi_commParams);
                    }
                    return true;
                }
                else if (des_i2c_spi_commParams.eComm_type == Global_ns.COMM_TYPE_e.COMM_TYPE_SPI)
                {
                    iSPIrate_khz = AccessoriesGlobal.CheckInputText(des_i2c_spi_commParams.iSPI_Rate_KHz.ToString(), 0, 8000, true, (byte)0);
                    // The driver's SPI update always receives true as its first argument from
                    // here.
                    return tDeviceTransportDriver.Update_SPI_Rate(true, des_i2c_spi_commParams);
                }

                // Any comm type other than I2C and SPI returns false without calling the driver.
                return false;
            }
            catch (Exception Exc)
            {
                throw Exc;
            }
        }

        public void CloseLink(bool bIsQuiet)
        {
            try
            {
                // Closing a link that is missing or already closed does nothing.
                if (IsOpen() == false)
                    return;

                // Goes through the virtual CloseConnection so that a derived endpoint's close
                // logic runs.
                CloseConnection(bIsQuiet);

            }
            catch (Exception Exc)
            {
                throw Exc;
            }
        }
      
    }
}
