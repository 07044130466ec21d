/*
 * Routes register reads, writes and read-modify-writes to I2C, UART or SPI packet builders
 * according to each packet's comm type, and runs each as a blocking round trip on the transport
 * driver. A static Mutex serializes device lookup and every send across all instances. As a
 * result, two threads never build and push through this class at the same time. The constructor
 * records the static instance that getInstance returns. ReadBytesCommand adds result extraction on
 * top of SendReadCommand.
 */
using System;
using System.Collections;
using System.Threading;

using Global_ns;
using Packet_ns;
using Accessories_ns;

namespace EndPoint_ns
{
    public class PoE_Ori_AutoModeEndPoint_t : CommEndPoint_t
    {
        static PoE_Ori_AutoModeEndPoint_t m_Instance = null;
        /// <summary>
        /// The mutex is static, so every instance shares it. A Mutex is owned per thread and is
        /// re-entrant, so a thread that already holds it can call another locked method without
        /// deadlocking.
        /// </summary>
        static Mutex mut = new Mutex();
        //----------------------------------------------------------------------------------------------
        public PoE_Ori_AutoModeEndPoint_t(ProductTypes_e productTypes) 
            : base(productTypes, null)
        {
            m_Instance = this;
        }        
        //----------------------------------------------------------------------------------------------
        public static PoE_Ori_AutoModeEndPoint_t getInstance()
        {
            if (m_Instance != null)
                return m_Instance;
            else
                throw new Exception("Create instance of PoE_Ori_AutoModeEndPoint");
        }
        //----------------------------------------------------------------------------------------------
        public FindDevice_e FindDevice(ref ArrayList al, ref int count, GUI_e eGUI, REGISTERS_ACCESS_PRODUCT_TYPE_e e_product_type)
        {
            try
            {
                mut.WaitOne();
                // This return still passes through finally, so the mutex is released on this path
                // too.
                if (tDeviceTransportDriver == null)
                    return FindDevice_e.FIND_DEVICE_DRIVER_NOT_FOUND;

                return tDeviceTransportDriver.FindDevice(ref al, ref count, eGUI, (int)e_product_type);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                mut.ReleaseMutex();
            }
        }
        //-------------------------------------------------------------------------------------------
        public void Send_ARA_ReadCommand(ref Node_t tTxMsg, OriPacket_t tSinglePacket)
        {
            try
            {
                mut.WaitOne();
                // ARA reads exist only for I2C. Any other comm type throws before anything is
                // pushed, and finally still releases the mutex.
                if (tSinglePacket.eComm_type == COMM_TYPE_e.eI2C)
                    tPacketManager.tPoE_I2C_Ori_AutoModePacket.Buil_ARA_dReadCommand(ref tTxMsg, tSinglePacket);
                else
                {
                    throw new Exception("Only I2C is supported for ARA");
                }
                tDeviceTransportDriver.PushAndTriggerMessage(ref tTxMsg, ref SyncOperationDone_EP);
                WaitGetData(ref tTxMsg);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                mut.ReleaseMutex();
            }

        }
        //-------------------------------------------------------------------------------------------
        public void SendWriteCommand(ref Node_t tTxMsg, OriPacket_t tSinglePacket)
        {
            try
            {
                mut.WaitOne();
                // I2C and UART have their own builders. Every other comm type value falls through
                // to the SPI builder, so an unexpected value is sent as SPI rather than rejected.
                if (tSinglePacket.eComm_type == COMM_TYPE_e.eI2C)
                    tPacketManager.tPoE_I2C_Ori_AutoModePacket.BuildWriteCommand(ref tTxMsg, tSinglePacket);
                else if (tSinglePacket.eComm_type == COMM_TYPE_e.eUART)
                    tPacketManager.tPoE_Registers_UART_Packet.BuildWriteCommand(ref tTxMsg, tSinglePacket);
                else
                    tPacketManager.tPoE_SPI_PD69212_Sub20_AutoMode_Packet.BuildWriteCommand(ref tTxMsg, tSinglePacket);

                // Push and wait both run while the mutex is held. The next caller cannot start
                // building until this reply has arrived or WaitGetData has thrown.
                tDeviceTransportDriver.PushAndTriggerMessage(ref tTxMsg, ref SyncOperationDone_EP);
                WaitGetData(ref tTxMsg);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                mut.ReleaseMutex();
            }
        }
        //-------------------------------------------------------------------------------------------
        public void ReadBytesCommand(ref Node_t tMsg, ref OriPacket_t tSinglePacket)
        {
            try
            {
                // SendReadCommand takes and releases the mutex itself. The extraction that follows
                // runs outside the lock, so another thread may start its own send before
                // extraction finishes.
                SendReadCommand(ref tMsg, tSinglePacket);

                // GUI updates
                Accessories_ns.AccessoriesGlobal.ExtarctRecievedData(ref tMsg, ref tSinglePacket);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //-------------------------------------------------------------------------------------------
        public void SendReadCommand(ref Node_t tTxMsg, OriPacket_t tSinglePacket)
        {
            try
            {
                mut.WaitOne();

                // Uses the same comm type dispatch as SendWriteCommand, with the read builders.
                if (tSinglePacket.eComm_type == COMM_TYPE_e.eI2C)
                    tPacketManager.tPoE_I2C_Ori_AutoModePacket.BuildReadCommand(ref tTxMsg, tSinglePacket);
                else if (tSinglePacket.eComm_type == COMM_TYPE_e.eUART)
                    tPacketManager.tPoE_Registers_UART_Packet.BuildReadCommand(ref tTxMsg, tSinglePacket);
                else
                    tPacketManager.tPoE_SPI_PD69212_Sub20_AutoMode_Packet.BuildReadCommand(ref tTxMsg, tSinglePacket);
                       
                tDeviceTransportDriver.PushAndTriggerMessage(ref tTxMsg, ref SyncOperationDone_EP);
                WaitGetData(ref tTxMsg);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                mut.ReleaseMutex();
            }
        }
        
        //-------------------------------------------------------------------------------------------
        public void SendReadModifyWriteCommand(ref Node_t tTxMsg, OriPacket_t tSinglePacket)
        {
            try
            {
                mut.WaitOne();
                // One push and one wait cover the whole read-modify-write. It therefore cannot
                // interleave with other sends made through this class.
                if (tSinglePacket.eComm_type == COMM_TYPE_e.eI2C)
                    tPacketManager.tPoE_I2C_Ori_AutoModePacket.BuildReadModifyWriteCommand(ref tTxMsg, tSinglePacket);
                else if (tSinglePacket.eComm_type == COMM_TYPE_e.eUART)
                    tPacketManager.tPoE_Registers_UART_Packet.BuildReadModifyWriteCommand(ref tTxMsg, tSinglePacket);
                else
                    tPacketManager.tPoE_SPI_PD69212_Sub20_AutoMode_Packet.BuildReadModifyWriteCommand(ref tTxMsg, tSinglePacket);                
                    
                tDeviceTransportDriver.PushAndTriggerMessage(ref tTxMsg, ref SyncOperationDone_EP);
                WaitGetData(ref tTxMsg);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                mut.ReleaseMutex();
            }
        }
    }
}
