/*
 * Talks to a PoE controller in a fixed request/reply format. Each operation packs its arguments
 * into thirteen frame bytes plus a device address, sends them through the transport driver, blocks
 * for the reply and unpacks fixed reply positions into the caller's structs, arrays or out
 * parameters. Most public methods take the static mutex, call the private SendPoESyncCommand
 * (which builds the frame, pushes it and waits in WaitGetData) and then decode byArrRxData from
 * index 2 onward. Two-byte reply values built with shifts are read high byte first. Methods
 * without a Node_t parameter use the shared tMsg field as frame and reply buffer.
 */
using Global_ns;
using System;
using System.Collections;
using System.Threading;

namespace EndPoint_ns
{
  /// <summary>
  /// Builds on CommEndPoint_t and uses its tPacketManager, tDeviceTransportDriver,
  /// SyncOperationDone_EP, AsyncOperationDone_EP, RxMsg, I2cAddress and bExpectedEvent without
  /// declaring them. Every frame sent through SendPoESyncCommand ends with I2cAddress. Getters pass
  /// 0x02 as the first frame byte and most setters pass 0x00. Positions a command does not use are
  /// usually filled with 0x4E.
  /// </summary>
  public class PoEEnhancedEndPoint_t : CommEndPoint_t
  {
    /// <summary>
    /// Shared frame and reply buffer for the methods that take no Node_t from the caller. It is
    /// passed by ref, so after such a call it holds the reply copy made in WaitGetData. mut keeps
    /// two threads from using it at once.
    /// </summary>
    public Node_t tMsg;
    /// <summary>
    /// Milliseconds slept after Restore_Factory_Defaults and after a successful USB reset reply.
    /// The sleep runs while mut is still held, so a command from any other thread waits at least
    /// this long behind it.
    /// </summary>
    private int DELAY_AFTER_RESET = 2000;  // [ms]
    /// <summary>
    /// Written on every constructor run, so getInstance returns the most recently constructed
    /// endpoint. It stays null until the first one is built.
    /// </summary>
    private static PoEEnhancedEndPoint_t m_Instance = null;
    /// <summary>
    /// One static lock for all instances and threads, taken around each command exchange. A
    /// System.Threading.Mutex belongs to the thread that acquired it and that thread may re-enter
    /// it. Nesting locked calls therefore works only if every WaitOne is matched by a ReleaseMutex
    /// on the same thread, which the finally blocks here provide.
    /// </summary>
    private static System.Threading.Mutex mut = new System.Threading.Mutex();

    /// <summary>
    /// Hands the base a null CommunicationLogic_t, then publishes this object as the instance that
    /// getInstance returns.
    /// </summary>
    public PoEEnhancedEndPoint_t(ProductTypes_e productTypes)
      : base((ProductTypes_e)productTypes, (CommunicationLogic_t)null)
    {
      PoEEnhancedEndPoint_t.m_Instance = this;
    }

    /// <summary>
    /// Returns the endpoint registered by the constructor. Calling it before any construction
    /// throws rather than returning null, so callers need no null test.
    /// </summary>
    public static PoEEnhancedEndPoint_t getInstance()
    {
      if (PoEEnhancedEndPoint_t.m_Instance == null)
        throw new Exception("First creat PoEEnhancedEndPoint instance");
      return PoEEnhancedEndPoint_t.m_Instance;
    }

    /// <summary>
    /// Locked form of the exchange. It takes mut, builds the frame into txMsg and pushes it
    /// together with SyncOperationDone_EP so the driver can signal completion. It then waits in
    /// WaitGetData, which replaces txMsg with the reply. The finally releases mut whether the
    /// build, the push or the wait throws.
    /// </summary>
    public void SendPoESyncCommand1(ref Node_t txMsg, string funcName, byte byte0, byte byte1, byte byte2, byte byte3, byte byte4, byte byte5, byte byte6, byte byte7, byte byte8, byte byte9, byte byte10, byte byte11, byte byte12, byte deviceAddress)
    {
      try
      {
        mut.WaitOne();
        this.tPacketManager.tPoEEMPacket.BuildEnhancedModeCommand(ref txMsg, funcName, byte0, byte1, byte2, byte3, byte4, byte5, byte6, byte7, byte8, byte9, byte10, byte11, byte12, deviceAddress);
        this.tDeviceTransportDriver.PushAndTriggerMessage(ref txMsg, ref this.SyncOperationDone_EP);
        this.WaitGetData(ref txMsg);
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

    /// <summary>
    /// Public entry to the private SendPoESyncCommand for callers outside this class. It adds the
    /// mutex the private method does not take, so outside code cannot interleave a frame with one
    /// of the command methods below.
    /// </summary>
    public void SendPoESyncCommand_pub(ref Node_t txMsg, string funcName, byte byte0, byte byte1, byte byte2, byte byte3, byte byte4, byte byte5, byte byte6, byte byte7, byte byte8, byte byte9, byte byte10, byte byte11, byte byte12, byte deviceAddress)
    {
      try
      {
        mut.WaitOne();
        SendPoESyncCommand(ref txMsg, funcName, byte0, byte1, byte2, byte3, byte4, byte5, byte6, byte7, byte8, byte9, byte10, byte11, byte12, deviceAddress);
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
    /// <summary>
    /// Unlocked core used by the command methods: build, push, then wait, in that order, because
    /// WaitGetData waits on the same SyncOperationDone_EP handed to the push. The caller must
    /// already hold mut; the public methods here take it before calling. On return txMsg is the
    /// reply, with byArrRxData ready to decode.
    /// </summary>
    private void SendPoESyncCommand(ref Node_t txMsg, string funcName, byte byte0, byte byte1, byte byte2, byte byte3, byte byte4, byte byte5, byte byte6, byte byte7, byte byte8, byte byte9, byte byte10, byte byte11, byte byte12, byte deviceAddress)
    {
      try
      {
        this.tPacketManager.tPoEEMPacket.BuildEnhancedModeCommand(ref txMsg, funcName, byte0, byte1, byte2, byte3, byte4, byte5, byte6, byte7, byte8, byte9, byte10, byte11, byte12, deviceAddress);
        this.tDeviceTransportDriver.PushAndTriggerMessage(ref txMsg, ref this.SyncOperationDone_EP);
        this.WaitGetData(ref txMsg);
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }

    /// <summary>
    /// Sends a caller-prepared array of iDataArrLen bytes to deviceAddress and returns straight
    /// after the push. It takes no mutex and neither waits for nor checks a reply.
    /// </summary>
    public void SendPoEASyncCommand(ref Node_t txMsg, byte[] sendArr, int iDataArrLen, byte deviceAddress)
    {
      try
      {
        this.tPacketManager.tPoEEMPacket.BuildEnhancedModeAsyncCommand(ref txMsg, sendArr, iDataArrLen, deviceAddress);
        this.tDeviceTransportDriver.PushAndTriggerMessage(ref txMsg, ref this.SyncOperationDone_EP);
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }

    /// <summary>
    /// Builds the status-after-reset request instead of a generic frame, then pushes and waits like
    /// SendPoESyncCommand. Reset_Command uses it on the network PHY transport to read the
    /// controller back after the reset pause. Like the other private helper, it relies on the
    /// caller holding mut.
    /// </summary>
    private void SendPoEReadASyncCommand(ref Node_t txMsg, byte deviceAddress)
    {
      try
      {
        this.tPacketManager.tPoEEMPacket.build_SystemStstusAfterReset_message(ref txMsg, deviceAddress);
        this.tDeviceTransportDriver.PushAndTriggerMessage(ref txMsg, ref this.SyncOperationDone_EP);
        this.WaitGetData(ref txMsg);
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }

    /// <summary>
    /// Blocks up to GlobalsGen.iTIMEOUT_COMM_OPERATION_10000 milliseconds for SyncOperationDone_EP.
    /// On a signal it accepts the reply only if the link status is COMM_SUCCESS and the packet
    /// layer's IsRecievedMsgOk check passes. Each failure, and the timeout, throws an Exception
    /// whose message is the status text, so callers get a message but no code.
    /// </summary>
    public override void WaitGetData(ref Node_t txMsg)
    {
      try
      {
        if (this.SyncOperationDone_EP.WaitOne(GlobalsGen.iTIMEOUT_COMM_OPERATION_10000, false))
        {
          // The copy is taken before the checks, so txMsg already holds the reply even when one of
          // the following checks throws.
          txMsg = (Node_t)this.RxMsg.Clone();
          if (this.RxMsg.eCommStatus != COMM_STATUS_e.COMM_SUCCESS)
            throw new Exception(this.RxMsg.eCommStatus.ToString());
          if (!this.tPacketManager.tPoEEMPacket.IsRecievedMsgOk(ref this.RxMsg))
            throw new Exception(this.RxMsg.sRxMsgStatus);
          // The receive time is stamped only after both checks pass, so a rejected reply gets no
          // new timestamp here.
          txMsg.dtMsgRx = DateTime.Now;
          // Listeners are notified only for replies that passed both checks, and they receive
          // RxMsg rather than the caller's copy.
          this.deviceDriver_messageH(MESSAGE_TYPE_e.MESSAGE_RECEIVED, (object)this.RxMsg);
        }
        else
          throw new Exception(this.tDeviceTransportDriver.COMM_STATUS_Err.ToString());
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }

    /// <summary>
    /// Device search runs under the shared mutex, so it cannot overlap a command frame. The
    /// product is a PoE_PRODUCTS_e, so the PoE controllers' address list is scanned whatever the
    /// calling screen is.
    /// </summary>
    public FindDevice_e FindDevice(ref ArrayList al, ref int count, GUI_e eGUI, PoE_PRODUCTS_e e_PoE_product_type)
    {
      try
      {
        mut.WaitOne();
        // The return inside try still runs the finally, so mut is released. Without a transport
        // driver the search reports FFinalFoundNoDevice instead of throwing.
        if (this.tDeviceTransportDriver == null)
          return FindDevice_e.FFinalFoundNoDevice;
        return this.tDeviceTransportDriver.FindDevice(ref al, ref count, GUI_e.ePOE_AUTO_TESTER, (int)e_PoE_product_type);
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

    /// <summary>
    /// Reads the BT system status. By reply index: 2 is the boot-up error, 3 gives CPU status bits
    /// 0-1, 4 gives the factory-default flag in bit 0, 6 the private label, 7 the user byte, 8 two
    /// nibble counts and 12 the event flag. Bytes 5 and 9-11 are not read.
    /// </summary>
    public void Get_BT_System_Status(ref Node_t msg, out Globals_PoE_Enhanced_ns.BT_System_Status_t tSystem_Status)
    {
      try
      {
        mut.WaitOne();
        tSystem_Status = new Globals_PoE_Enhanced_ns.BT_System_Status_t();
        this.SendPoESyncCommand(ref msg, "Get_BT_System_Status", (byte)0x02, 0x00, 0x07, 0xD0, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        tSystem_Status.Boot_up_Error = msg.byArrRxData[2];
        tSystem_Status.CPU_Status2_Err_Codes = (byte)((int)msg.byArrRxData[3] & 0x03);
        tSystem_Status.fact_def_param_in_use = (byte)((int)msg.byArrRxData[4] & 0x01);
        tSystem_Status.private_label = (byte)msg.byArrRxData[6];
        tSystem_Status.user_byte = (byte)msg.byArrRxData[7];
        // Byte 8 holds two counts: found devices in the low nibble and active devices in the high
        // nibble. For 0x35, Found_devices is 5 and Active_devices_Found is 3.
        tSystem_Status.Found_devices = (byte)((int)msg.byArrRxData[8] & 0x0F);
        tSystem_Status.Active_devices_Found = (byte)(((byte)msg.byArrRxData[8] >> 4) & 0x0F);
        tSystem_Status.event_exist = (byte)msg.byArrRxData[12];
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

    /// <summary>
    /// Writes the system, device and port event masks into payload bytes 4-6. Nothing in the reply
    /// is decoded, so success means only that WaitGetData accepted the answer.
    /// </summary>
    public void Set_BT_Event_Interrupt_Mask(Globals_PoE_Enhanced_ns.BT_Events_Interrupt_Mask_t tEvent_Int_Mask_Register)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref this.tMsg, "Set_BT_Event_Interrupt_Mask", (byte)0x00, 0x00, 0x07, 0x64, tEvent_Int_Mask_Register.System_Event_Mask_Register, tEvent_Int_Mask_Register.Device_Event_Mask_Register, tEvent_Int_Mask_Register.Port_Event_Mask_Register, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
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

    /// <summary>
    /// Uses the same 0x07, 0x64 pair as Set_BT_Event_Interrupt_Mask with 0x02 first. The system,
    /// device and port masks come back in reply bytes 2, 3 and 4, the order the setter sends them.
    /// Other fields of the caller's struct are left untouched.
    /// </summary>
    public void Get_BT_Event_Interrupt_Mask(ref Node_t msg, ref Globals_PoE_Enhanced_ns.BT_Events_Interrupt_Mask_t tEvent_Int_Mask_Register)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref msg, "Get_BT_Event_Interrupt_Mask", (byte)0x02, 0x00, 0x07, 0x64, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        tEvent_Int_Mask_Register.System_Event_Mask_Register = (byte)msg.byArrRxData[2];
        tEvent_Int_Mask_Register.Device_Event_Mask_Register = (byte)msg.byArrRxData[3];
        tEvent_Int_Mask_Register.Port_Event_Mask_Register = (byte)msg.byArrRxData[4];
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

    /// <summary>
    /// Sends the port number after 0x05, 0xC1 and decodes status, CFG1 mode, class, power, last
    /// shutdown error, event and byte 12. Reply bytes 7, 8 and 11 are skipped. PortNumber is copied
    /// from the argument, not from the reply.
    /// </summary>
    public void Get_BT_Port_Status(byte portNumber, ref Globals_PoE_Enhanced_ns.BT_Port_Status_t tBT_Port_Status)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref this.tMsg, "Get_BT_Port_Status", (byte)0x02, 0x00, 0x05, 0xC1, portNumber, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        tBT_Port_Status.PortNumber = portNumber;
        tBT_Port_Status.PortStatus = (byte)this.tMsg.byArrRxData[2];
        tBT_Port_Status.Port_Mode_CFG1 = (byte)this.tMsg.byArrRxData[3];
        tBT_Port_Status.Assigned_Class = (byte)this.tMsg.byArrRxData[4];
        // Power is a big-endian word in the field's dW unit: bytes 0x01, 0x2C give 300.
        tBT_Port_Status.Measured_Port_Power_dW = (ushort)((int)this.tMsg.byArrRxData[5] << 8 | (int)this.tMsg.byArrRxData[6]);
        tBT_Port_Status.LastShutdownErrorStatus = (byte)this.tMsg.byArrRxData[9];
        tBT_Port_Status.Port_Event = (byte)this.tMsg.byArrRxData[10];
        tBT_Port_Status.CustomerCareInfo = (byte)this.tMsg.byArrRxData[12];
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

    /// <summary>
    /// Reads the port class record into the raw tBytes and also into decoded views. Raw layout:
    /// byte 2 status, 3 PHY info, 4 measured class, 5 requested class, 6-7 requested power, 8
    /// assigned class, 9-10 TPPL, 11-12 auto-class word. Byte 12 also feeds port_internal_status,
    /// so that field equals the auto-class word's low byte.
    /// </summary>
    public void Get_BT_Port_Class(byte CH_Num, ref Globals_PoE_Enhanced_ns.BT_Port_Class_t tBT_Port_Class)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref this.tMsg, "Get_BT_Port_Class", (byte)0x02, 0x00, 0x05, 0xC4, CH_Num, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        tBT_Port_Class.tBytes.BT_Port_ststus = (byte)this.tMsg.byArrRxData[2];
        tBT_Port_Class.tBytes.Port_PHY_Info = (byte)this.tMsg.byArrRxData[3];
        tBT_Port_Class.tBytes.Measured_Class = (byte)this.tMsg.byArrRxData[4];
        tBT_Port_Class.tBytes.Requested_Class = (byte)this.tMsg.byArrRxData[5];
        tBT_Port_Class.tBytes.Assigned_Class = (byte)this.tMsg.byArrRxData[8];
        tBT_Port_Class.tBytes.Requested_Power = (ushort)((int)this.tMsg.byArrRxData[6] << 8 | (int)this.tMsg.byArrRxData[7]);
        tBT_Port_Class.tBytes.Auto_Class_Measurement = (ushort)((int)this.tMsg.byArrRxData[11] << 8 | (int)this.tMsg.byArrRxData[12]);
        tBT_Port_Class.tBytes.TPPL_BT = (ushort)((int)this.tMsg.byArrRxData[9] << 8 | (int)this.tMsg.byArrRxData[10]);
        tBT_Port_Class.tBytes.port_internal_status = (byte)this.tMsg.byArrRxData[12];
        // Preset to 255 so that a status byte the enum does not define leaves that value. The
        // check below replaces it only for defined members.
        tBT_Port_Class.eBT_Port_status = (Globals_PoE_Enhanced_ns.BT_PORT_STATUS_e)byte.MaxValue;
        if (typeof(Globals_PoE_Enhanced_ns.BT_PORT_STATUS_e).IsEnumDefined((object)(int)tBT_Port_Class.tBytes.BT_Port_ststus))
        {
          tBT_Port_Class.eBT_Port_status = (Globals_PoE_Enhanced_ns.BT_PORT_STATUS_e)tBT_Port_Class.tBytes.BT_Port_ststus;
        }
        // Each class-style byte packs two four-bit values: the low nibble goes to the
        // Decided/Secondary field and the high nibble to the CC/Primary field. A measured class of
        // 0x43 gives secondary 3 and primary 4.
        tBT_Port_Class.Port_PHY_Info_Decided_PD_Struct = (byte)((uint)tBT_Port_Class.tBytes.Port_PHY_Info & 0x0F);
        tBT_Port_Class.Port_PHY_Info_CC_Result = (byte)(((int)tBT_Port_Class.tBytes.Port_PHY_Info >> 4) & 0x0F);
        tBT_Port_Class.Measured_Class_Secondary_alternative = (byte)((uint)tBT_Port_Class.tBytes.Measured_Class & 0x0F);
        tBT_Port_Class.Measured_Class_Primary_alternative = (byte)(((int)tBT_Port_Class.tBytes.Measured_Class >> 4) & 0x0F);
        tBT_Port_Class.Requested_Class_Secondary_alternative = (byte)((uint)tBT_Port_Class.tBytes.Requested_Class & 0x0F);
        tBT_Port_Class.Requested_Class_Primary_alternative = (byte)(((int)tBT_Port_Class.tBytes.Requested_Class >> 4) & 0x0F);
        tBT_Port_Class.Assigned_Class_Secondary_alternative = (byte)((uint)tBT_Port_Class.tBytes.Assigned_Class & 0x0F);
        tBT_Port_Class.Assigned_Class_Primary_alternative = (byte)(((int)tBT_Port_Class.tBytes.Assigned_Class >> 4) & 0x0F);
        // Requested power and TPPL are divided by 10: bytes 0x02, 0x58 give 600 and then 60.0.
        tBT_Port_Class.Requested_Power_W = (double)((int)tBT_Port_Class.tBytes.Requested_Power & (int)ushort.MaxValue) / 10.0;
        // The auto-class word carries a 12-bit power and a 4-bit support field. 0x212C gives 0x12C
        // = 300, so 30.0 W, and support 2.
        tBT_Port_Class.Auto_Class_Measurement_W = (double)((int)tBT_Port_Class.tBytes.Auto_Class_Measurement & 4095) / 10.0;
        tBT_Port_Class.Auto_class_support = (byte)((int)(tBT_Port_Class.tBytes.Auto_Class_Measurement & 61440) >> 12);
        tBT_Port_Class.TPPL_BT_W = (double)tBT_Port_Class.tBytes.TPPL_BT / 10.0;
        tBT_Port_Class.port_internal_status = (byte)tBT_Port_Class.tBytes.port_internal_status;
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

    /// <summary>
    /// Fills the per-port counters. Reply byte 2 is status, 3 UDL, 4 OVL, 5 short circuit, 6
    /// invalid signature, 7 power denied, 11 classification internal errors and 12 internal status.
    /// Bytes 8-10 are not read.
    /// </summary>
    public void Get_BT_Port_Counters(byte CH_Num, ref Globals_PoE_Enhanced_ns.BT_Port_Counters_t tBT_Port_Counters)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref this.tMsg, "Get_BT_Port_Class", (byte)0x02, 0x00, 0x05, 0xC4, CH_Num, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        tBT_Port_Counters.Port_Status = (byte)this.tMsg.byArrRxData[2];
        tBT_Port_Counters.UDL_count = (byte)this.tMsg.byArrRxData[3];
        tBT_Port_Counters.OVL_count = (byte)this.tMsg.byArrRxData[4];
        tBT_Port_Counters.SC_count = (byte)this.tMsg.byArrRxData[5];
        tBT_Port_Counters.Invalid_Signature_count = (byte)this.tMsg.byArrRxData[6];
        tBT_Port_Counters.Power_Denied_count = (byte)this.tMsg.byArrRxData[7];
        tBT_Port_Counters.classification_internal_error_counter = (byte)this.tMsg.byArrRxData[11];
        tBT_Port_Counters.port_internal_status = (byte)this.tMsg.byArrRxData[12];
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

    /// <summary>
    /// Reads event causes. Bytes 2-7 become 48 per-port flags, byte 8 gives two system event bits,
    /// byte 10 three SYSTEM_OK bits, and the word from bytes 11-12 one flag per PoE device.
    /// </summary>
    public void Get_BT_Event_Cause(ref Globals_PoE_Enhanced_ns.BT_Event_Cause_t tBT_Event_Cause)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref this.tMsg, "Get_BT_Event_Cause", (byte)0x02, 0x00, 0x07, 0xD1, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);

        // Each call gets the next multiple of eight as its starting position together with one
        // reply byte. Byte 2 therefore covers positions 0-7 and byte 7 covers positions 40-47 of
        // All_Ports_Event_Cause.
        Accessories_ns.AccessoriesGlobal.GetDataPerBit(ref tBT_Event_Cause.All_Ports_Event_Cause, (byte)0, (ulong)tMsg.byArrRxData[2], 8);
        Accessories_ns.AccessoriesGlobal.GetDataPerBit(ref tBT_Event_Cause.All_Ports_Event_Cause, (byte)8, (ulong)tMsg.byArrRxData[3], 8);
        Accessories_ns.AccessoriesGlobal.GetDataPerBit(ref tBT_Event_Cause.All_Ports_Event_Cause, (byte)16, (ulong)tMsg.byArrRxData[4], 8);
        Accessories_ns.AccessoriesGlobal.GetDataPerBit(ref tBT_Event_Cause.All_Ports_Event_Cause, (byte)24, (ulong)tMsg.byArrRxData[5], 8);
        Accessories_ns.AccessoriesGlobal.GetDataPerBit(ref tBT_Event_Cause.All_Ports_Event_Cause, (byte)32, (ulong)tMsg.byArrRxData[6], 8);
        Accessories_ns.AccessoriesGlobal.GetDataPerBit(ref tBT_Event_Cause.All_Ports_Event_Cause, (byte)40, (ulong)tMsg.byArrRxData[7], 8);

        tBT_Event_Cause.tSystem_Event.bit0_Reset_or_Restore = Convert.ToBoolean((int)(byte)this.tMsg.byArrRxData[8] & 1);
        tBT_Event_Cause.tSystem_Event.Vmain_Fault = Convert.ToBoolean((int)(byte)this.tMsg.byArrRxData[8] & 2);

        tBT_Event_Cause.tSystemOkReg.bit0_Vmain_in_range = Convert.ToBoolean((int)(byte)this.tMsg.byArrRxData[10] & 1);
        tBT_Event_Cause.tSystemOkReg.bit1_Over_power_indication = Convert.ToBoolean((int)((byte)this.tMsg.byArrRxData[10] >> 1) & 1);
        tBT_Event_Cause.tSystemOkReg.bit2_Over_power_indication_in_watts = Convert.ToBoolean((int)((byte)this.tMsg.byArrRxData[10] >> 2) & 1);

        // Assemble_Word combines bytes 11 and 12. The loop then takes one bit per device from the
        // least significant end, so bit 0 lands in Device_event[0]. Only iNUMBER_OF_ICS bits are
        // read, and Device_event needs at least that many slots or the loop throws
        // IndexOutOfRangeException.
        ushort Temp_usWord = Accessories_ns.AccessoriesGlobal.Assemble_Word(this.tMsg.byArrRxData[11], this.tMsg.byArrRxData[12]);

        for (int k = 0; k < Globals_PoE_Enhanced_ns.PoEGlobals.iNUMBER_OF_ICS; k++)
        {
          tBT_Event_Cause.Device_event[k] = Convert.ToBoolean(Temp_usWord & 1);
          Temp_usWord >>= 1;
        }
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

    /// <summary>
    /// Reads BT per-channel measurements with 0x05, 0xC5. Voltages are divided by 10: bytes 0x02,
    /// 0x1C give 540 and then 54.0. Current is used as sent. Power is multiplied by 100: bytes
    /// 0x00, 0x7B give 123 and then 12,300 in Power_Consumption_mW. Byte 8 is skipped between power
    /// and port voltage.
    /// </summary>
    public void Get_BT_Port_Measurements(ref Node_t msg, byte CH_Num, ref Globals_PoE_Enhanced_ns.BT_Port_Measurements_t tBT_Port_Measurements)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref msg, "Get_BT_Port_Measurements", (byte)0x02, 0x00, 0x05, 0xC5, CH_Num, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        tBT_Port_Measurements.Vmain_Measured_Voltage = (double)(((int)msg.byArrRxData[2] << 8) + (int)msg.byArrRxData[3]) / 10.0;
        tBT_Port_Measurements.Calculated_Current_mA = ((int)msg.byArrRxData[4] << 8) + (int)msg.byArrRxData[5];
        tBT_Port_Measurements.Power_Consumption_mW = (((int)msg.byArrRxData[6] << 8) + (int)msg.byArrRxData[7]) * 100;
        tBT_Port_Measurements.Port_Voltage = (double)(((int)msg.byArrRxData[9] << 8) + (int)msg.byArrRxData[10]) / 10.0;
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

    /// <summary>
    /// Writes the whole BT port parameter set in one frame. Port, CFG1, CFG2, operating mode,
    /// additional power and priority fill payload bytes 4-9. That is the order in which
    /// Get_BT_Port_Parameters decodes them from reply bytes 3-7.
    /// </summary>
    public void Set_BT_Port_Parameters(byte PortNum, byte byPort_Mode_CFG1, byte Port_Mode_CFG2, byte Port_Oper_Mode, byte Add_Power_For_Port_Mode, byte Priority)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref this.tMsg, "Set_BT_Port_Parameters", (byte)0x00, 0x00, 0x05, 0xC0, PortNum, byPort_Mode_CFG1, Port_Mode_CFG2, Port_Oper_Mode, Add_Power_For_Port_Mode, Priority, 0x4E, 0x4E, 0x4E, this.I2cAddress);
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

    /// <summary>
    /// Reads the BT port parameters into tBytes and derives the configuration views from them. Each
    /// view's enum field and flag are set only when the raw value is a defined member. Otherwise
    /// they keep whatever the caller's struct held, so a reused struct can carry flags from an
    /// earlier call.
    /// </summary>
    public void Get_BT_Port_Parameters(byte Port_Num, ref Globals_PoE_Enhanced_ns.BT_Port_Parameters_t tBT_Port_Parameters)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref this.tMsg, "Get_BT_Port_Parameters", (byte)0x02, 0x00, 0x05, 0xC0, Port_Num, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        tBT_Port_Parameters.tBytes.Port_Status = (byte)this.tMsg.byArrRxData[2];
        tBT_Port_Parameters.tBytes.Port_Mode_CFG1 = (byte)this.tMsg.byArrRxData[3];
        tBT_Port_Parameters.tBytes.Port_Mode_CFG2 = (byte)this.tMsg.byArrRxData[4];
        tBT_Port_Parameters.tBytes.Port_Oper_Mode = (byte)this.tMsg.byArrRxData[5];
        tBT_Port_Parameters.tBytes.Add_Power_For_Port_Mode = (byte)this.tMsg.byArrRxData[6];
        tBT_Port_Parameters.tBytes.Priority = (byte)this.tMsg.byArrRxData[7];
        tBT_Port_Parameters.tBytes.Device_Limitation = (byte)this.tMsg.byArrRxData[11];
        tBT_Port_Parameters.tBytes.Port_internal_status = (byte)this.tMsg.byArrRxData[12];

        // CFG1 contributes only its low nibble as the enable mode. The operating-mode byte is
        // taken whole, since masking with 0xFF changes nothing.
        tBT_Port_Parameters.tBT_Port_Enable_Modes.byBT_Port_Enable_Modes = (byte)((uint)tBT_Port_Parameters.tBytes.Port_Mode_CFG1 & 0x0F);
        tBT_Port_Parameters.tBT_Port_Oper_Modes.byBT_Port_Oper_Modes = (byte)((uint)tBT_Port_Parameters.tBytes.Port_Oper_Mode & byte.MaxValue);
        tBT_Port_Parameters.tSet_Priority.bySet_Priority = tBT_Port_Parameters.tBytes.Priority;
        tBT_Port_Parameters.tSet_CFG2_PM_mode.bySet_CFG2_PM_mode = (byte)((uint)tBT_Port_Parameters.tBytes.Port_Mode_CFG2 & 0x0F);
        // CFG2 is split several ways: low nibble PM mode, high nibble class-error select, bit 4
        // non-IEEE enable, bit 5 SS mode, bit 6 class-5 two-pair. For 0x52 this gives PM mode 2,
        // class-error select 5, non-IEEE 1, SS mode 0 and class5_2P 1.
        tBT_Port_Parameters.tSet_CFG2_Class_Error_Operation_Select.bySet_CFG2_Class_Error_Operation_Select = (byte)(((int)tBT_Port_Parameters.tBytes.Port_Mode_CFG2 & 0xF0) >> 4);
        tBT_Port_Parameters.tSet_CFG2_Non_IEEE_Enable.bySet_CFG2_Non_IEEE_Enable = (byte)(((int)tBT_Port_Parameters.tBytes.Port_Mode_CFG2 >> 4) & 0x01);
        tBT_Port_Parameters.tSet_CFG2_PSE_SS_mode.bySet_CFG2_PSE_SS_mode = (byte)(((int)tBT_Port_Parameters.tBytes.Port_Mode_CFG2 >> 5) & 0x01);
        tBT_Port_Parameters.tSet_CFG2_class5_2P.bySet_CFG2_class5_2P = (byte)(((int)tBT_Port_Parameters.tBytes.Port_Mode_CFG2 >> 6) & 0x01);

        if (Enum.IsDefined(typeof(Globals_PoE_Enhanced_ns.BT_Port_Enable_Modes_e), (object)tBT_Port_Parameters.tBT_Port_Enable_Modes.byBT_Port_Enable_Modes))
        {
          tBT_Port_Parameters.tBT_Port_Enable_Modes.eBT_Port_Enable_Modes = (Globals_PoE_Enhanced_ns.BT_Port_Enable_Modes_e)tBT_Port_Parameters.tBT_Port_Enable_Modes.byBT_Port_Enable_Modes;
          tBT_Port_Parameters.tBT_Port_Enable_Modes.bBT_Port_Enable_Modes = true;
        }
        if (Enum.IsDefined(typeof(Globals_PoE_Enhanced_ns.BT_Port_Oper_Modes_e), (object)tBT_Port_Parameters.tBT_Port_Oper_Modes.byBT_Port_Oper_Modes))
        {
          tBT_Port_Parameters.tBT_Port_Oper_Modes.eBT_Port_Oper_Modes = (Globals_PoE_Enhanced_ns.BT_Port_Oper_Modes_e)tBT_Port_Parameters.tBT_Port_Oper_Modes.byBT_Port_Oper_Modes;
          tBT_Port_Parameters.tBT_Port_Oper_Modes.bBT_Port_Oper_Modes = true;
        }
        if (Enum.IsDefined(typeof(Globals_PoE_Enhanced_ns.set_Port_Class_Limit_single_e), (object)tBT_Port_Parameters.tSet_Port_Class_Limit_single.bySet_Port_Class_Limit_single))
        {
          tBT_Port_Parameters.tSet_Port_Class_Limit_single.eSet_Port_Class_Limit_single = (Globals_PoE_Enhanced_ns.set_Port_Class_Limit_single_e)tBT_Port_Parameters.tSet_Port_Class_Limit_single.bySet_Port_Class_Limit_single;
          tBT_Port_Parameters.tSet_Port_Class_Limit_single.bSet_Port_Class_Limit_single = true;
        }
        if (Enum.IsDefined(typeof(Globals_PoE_Enhanced_ns.set_Port_Class_Limit_dual_Primary_e), (object)tBT_Port_Parameters.tSet_Port_Class_Limit_dual_Primary.bySet_Port_Class_Limit_dual_Primary))
        {
          tBT_Port_Parameters.tSet_Port_Class_Limit_dual_Primary.eSet_Port_Class_Limit_dual_Primary = (Globals_PoE_Enhanced_ns.set_Port_Class_Limit_dual_Primary_e)tBT_Port_Parameters.tSet_Port_Class_Limit_dual_Primary.bySet_Port_Class_Limit_dual_Primary;
          tBT_Port_Parameters.tSet_Port_Class_Limit_dual_Primary.bSet_Port_Class_Limit_dual_Primary = true;
        }
        if (Enum.IsDefined(typeof(Globals_PoE_Enhanced_ns.set_Port_Class_Limit_dual_Secondary_e), (object)tBT_Port_Parameters.tSet_Port_Class_Limit_dual_Secondary.bySet_Port_Class_Limit_dual_Secondary))
        {
          tBT_Port_Parameters.tSet_Port_Class_Limit_dual_Secondary.eSet_Port_Class_Limit_dual_Secondary = (Globals_PoE_Enhanced_ns.set_Port_Class_Limit_dual_Secondary_e)tBT_Port_Parameters.tSet_Port_Class_Limit_dual_Secondary.bySet_Port_Class_Limit_dual_Secondary;
          tBT_Port_Parameters.tSet_Port_Class_Limit_dual_Secondary.bSet_Port_Class_Limit_dual_Secondary = true;
        }
        if (Enum.IsDefined(typeof(Globals_PoE_Enhanced_ns.set_Priority_e), (object)tBT_Port_Parameters.tSet_Priority.bySet_Priority))
        {
          tBT_Port_Parameters.tSet_Priority.eSet_Priority = (Globals_PoE_Enhanced_ns.set_Priority_e)tBT_Port_Parameters.tSet_Priority.bySet_Priority;
          tBT_Port_Parameters.tSet_Priority.bSet_Priority = true;
        }
        if (Enum.IsDefined(typeof(Globals_PoE_Enhanced_ns.set_CFG2_PM_mode_e), (object)tBT_Port_Parameters.tSet_CFG2_PM_mode.bySet_CFG2_PM_mode))
        {
          tBT_Port_Parameters.tSet_CFG2_PM_mode.eSet_CFG2_PM_mode = (Globals_PoE_Enhanced_ns.set_CFG2_PM_mode_e)tBT_Port_Parameters.tSet_CFG2_PM_mode.bySet_CFG2_PM_mode;
          tBT_Port_Parameters.tSet_CFG2_PM_mode.bSet_CFG2_PM_mode = true;
        }
        if (Enum.IsDefined(typeof(Globals_PoE_Enhanced_ns.set_CFG2_Class_Error_Operation_Select_e), (object)tBT_Port_Parameters.tSet_CFG2_Class_Error_Operation_Select.bySet_CFG2_Class_Error_Operation_Select))
        {
          tBT_Port_Parameters.tSet_CFG2_Class_Error_Operation_Select.eSet_CFG2_Class_Error_Operation_Select = (Globals_PoE_Enhanced_ns.set_CFG2_Class_Error_Operation_Select_e)tBT_Port_Parameters.tSet_CFG2_Class_Error_Operation_Select.bySet_CFG2_Class_Error_Operation_Select;
          tBT_Port_Parameters.tSet_CFG2_Class_Error_Operation_Select.bSet_CFG2_Class_Error_Operation_Select = true;
        }
        if (Enum.IsDefined(typeof(Globals_PoE_Enhanced_ns.set_CFG2_Non_IEEE_Enable_e), (object)tBT_Port_Parameters.tSet_CFG2_Non_IEEE_Enable.bySet_CFG2_Non_IEEE_Enable))
        {
          tBT_Port_Parameters.tSet_CFG2_Non_IEEE_Enable.eSet_CFG2_Non_IEEE_Enable = (Globals_PoE_Enhanced_ns.set_CFG2_Non_IEEE_Enable_e)tBT_Port_Parameters.tSet_CFG2_Non_IEEE_Enable.bySet_CFG2_Non_IEEE_Enable;
          tBT_Port_Parameters.tSet_CFG2_Non_IEEE_Enable.bSet_CFG2_Non_IEEE_Enable = true;
        }
        if (Enum.IsDefined(typeof(Globals_PoE_Enhanced_ns.set_CFG2_PSE_SS_mode_e), (object)tBT_Port_Parameters.tSet_CFG2_PSE_SS_mode.bySet_CFG2_PSE_SS_mode))
        {
          tBT_Port_Parameters.tSet_CFG2_PSE_SS_mode.eSet_CFG2_PSE_SS_mode = (Globals_PoE_Enhanced_ns.set_CFG2_PSE_SS_mode_e)tBT_Port_Parameters.tSet_CFG2_PSE_SS_mode.bySet_CFG2_PSE_SS_mode;
          tBT_Port_Parameters.tSet_CFG2_PSE_SS_mode.bSet_CFG2_PSE_SS_mode = true;
        }
        if (Enum.IsDefined(typeof(Globals_PoE_Enhanced_ns.set_CFG2_class5_2P_e), (object)tBT_Port_Parameters.tSet_CFG2_class5_2P.bySet_CFG2_class5_2P))
        {
          tBT_Port_Parameters.tSet_CFG2_class5_2P.eSet_CFG2_class5_2P = (Globals_PoE_Enhanced_ns.set_CFG2_class5_2P_e)tBT_Port_Parameters.tSet_CFG2_class5_2P.bySet_CFG2_class5_2P;
          tBT_Port_Parameters.tSet_CFG2_class5_2P.bSet_CFG2_class5_2P = true;
        }
        if (Enum.IsDefined(typeof(Globals_PoE_Enhanced_ns.Class4_Treated_as_4_5_6_8_e), (object)tBT_Port_Parameters.tClass4_Treated_as_4_5_6_8.byClass4_Treated_as_4_5_6_8))
        {
          tBT_Port_Parameters.tClass4_Treated_as_4_5_6_8.eClass4_Treated_as_4_5_6_8 = (Globals_PoE_Enhanced_ns.Class4_Treated_as_4_5_6_8_e)tBT_Port_Parameters.tClass4_Treated_as_4_5_6_8.byClass4_Treated_as_4_5_6_8;
          tBT_Port_Parameters.tClass4_Treated_as_4_5_6_8.bClass4_Treated_as_4_5_6_8 = true;
        }
        if (Enum.IsDefined(typeof(Globals_PoE_Enhanced_ns.Class0_Treated_as_3_4_e), (object)tBT_Port_Parameters.tClass0_Treated_as_3_4.byClass0_Treated_as_3_4))
        {
          tBT_Port_Parameters.tClass0_Treated_as_3_4.eClass0_Treated_as_3_4 = (Globals_PoE_Enhanced_ns.Class0_Treated_as_3_4_e)tBT_Port_Parameters.tClass0_Treated_as_3_4.byClass0_Treated_as_3_4;
          tBT_Port_Parameters.tClass0_Treated_as_3_4.bClass0_Treated_as_3_4 = true;
        }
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

    /// <summary>
    /// Splits each of the three power requests into high byte then low byte: 255 becomes 0x00, 0xFF
    /// and 600 becomes 0x02, 0x58. Cable length and L2_CFG fill the last two payload bytes.
    /// </summary>
    public void Set_BT_Lldp_Pd_Req(byte PortNum, ushort PD_Req_Power_Single_dW, ushort PD_Req_Power_Dual_A_dW, ushort PD_Req_Power_Dual_B_dW, byte Cable_Length_Req, byte L2_CFG)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref this.tMsg, "Set_BT_Port_Layer2 LLDP PD Req", (byte)0x00, 0x00, 0x05, 0x50, PortNum, (byte)(((int)PD_Req_Power_Single_dW & 0xFF00) >> 8), (byte)((uint)PD_Req_Power_Single_dW & byte.MaxValue), (byte)(((int)PD_Req_Power_Dual_A_dW & 0xFF00) >> 8), (byte)((uint)PD_Req_Power_Dual_A_dW & byte.MaxValue), (byte)(((int)PD_Req_Power_Dual_B_dW & 0xFF00) >> 8), (byte)((uint)PD_Req_Power_Dual_B_dW & byte.MaxValue), Cable_Length_Req, L2_CFG, this.I2cAddress);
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

    /// <summary>
    /// Reads LLDP PSE data. Three big-endian power words come from bytes 2-7. Assigned class,
    /// layer-2 status, power bits, cable length and L2_CFG come from bytes 8-12 and are kept raw in
    /// tBytes before being split.
    /// </summary>
    public void Get_BT_Lldp_Pse_Data(byte Port_Num, ref Globals_PoE_Enhanced_ns.BT_LLDP_PSE_Data_t tGET_BT_LLDP_PSE_Data)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref this.tMsg, "Get_BT_Port_Layer2 LLDP PSE Data", (byte)0x02, 0x00, 0x05, 0x51, Port_Num, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);

        tGET_BT_LLDP_PSE_Data.Allocated_Power_Single_Alt_A_dW = (int)this.tMsg.byArrRxData[2] << 8 | (int)this.tMsg.byArrRxData[3];
        tGET_BT_LLDP_PSE_Data.Allocated_Power_Alt_B_dW = (int)this.tMsg.byArrRxData[4] << 8 | (int)this.tMsg.byArrRxData[5];
        tGET_BT_LLDP_PSE_Data.Pse_Max_Power_dW = (int)this.tMsg.byArrRxData[6] << 8 | (int)this.tMsg.byArrRxData[7];
        tGET_BT_LLDP_PSE_Data.tBytes.Assigned_Class = (byte)this.tMsg.byArrRxData[8];
        tGET_BT_LLDP_PSE_Data.tBytes.Layer2_Status = (byte)this.tMsg.byArrRxData[9];
        tGET_BT_LLDP_PSE_Data.tBytes.IEEE_BT_Power_Bits = (byte)this.tMsg.byArrRxData[10];
        tGET_BT_LLDP_PSE_Data.tBytes.Cable_Length_In_Use = (byte)this.tMsg.byArrRxData[11];
        tGET_BT_LLDP_PSE_Data.tBytes.L2_CFG = (byte)this.tMsg.byArrRxData[12];

        // Layer-2 status holds execution in the high nibble and usage in the low nibble, so 0x31
        // gives execution 3 and usage 1. The power bits split the same way into bits 0-1 and 2-3,
        // so 0x0E gives 2 and 3.
        tGET_BT_LLDP_PSE_Data.Layer2_Status_Execution = (byte)(((int)tGET_BT_LLDP_PSE_Data.tBytes.Layer2_Status >> 4) & 0x0F);
        tGET_BT_LLDP_PSE_Data.Layer2_Status_Usage = (byte)((uint)tGET_BT_LLDP_PSE_Data.tBytes.Layer2_Status & 0x0F);
        tGET_BT_LLDP_PSE_Data.IEEE_BT_Power_Bits_0_1 = (byte)((uint)tGET_BT_LLDP_PSE_Data.tBytes.IEEE_BT_Power_Bits & 0x03);
        tGET_BT_LLDP_PSE_Data.IEEE_BT_Power_Bits_2_3 = (byte)(((int)tGET_BT_LLDP_PSE_Data.tBytes.IEEE_BT_Power_Bits & 0x0C) >> 2);
        tGET_BT_LLDP_PSE_Data.Cable_Len_In_Use_M = (byte)((uint)tGET_BT_LLDP_PSE_Data.tBytes.Cable_Length_In_Use & 0x0F);
        tGET_BT_LLDP_PSE_Data.Priority = (byte)((uint)tGET_BT_LLDP_PSE_Data.tBytes.L2_CFG & 0x0F);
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

    /// <summary>
    /// Reads the PD request back: three big-endian words from bytes 2-7, then the cable length from
    /// byte 8, whose low nibble becomes Cable_Len_Req_M. Bytes 9-12 are not read.
    /// </summary>
    public void Get_BT_Lldp_Pd_Req(byte Port_Num, ref Globals_PoE_Enhanced_ns.BT_LLDP_PD_Req_t tGET_BT_LLDP_PD_Req)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref this.tMsg, "Get_BT_Port_Layer2 LLDP PD Req", (byte)0x02, 0x00, 0x05, 0x50, Port_Num, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);

        tGET_BT_LLDP_PD_Req.PD_Req_Power_Single_dW = (int)this.tMsg.byArrRxData[2] << 8 | (int)this.tMsg.byArrRxData[3];
        tGET_BT_LLDP_PD_Req.PD_Req_Power_Dual_A_dW = (int)this.tMsg.byArrRxData[4] << 8 | (int)this.tMsg.byArrRxData[5];
        tGET_BT_LLDP_PD_Req.PD_Req_Power_Dual_B_dW = (int)this.tMsg.byArrRxData[6] << 8 | (int)this.tMsg.byArrRxData[7];
        tGET_BT_LLDP_PD_Req.tBytes.Cable_Length_Req = (byte)this.tMsg.byArrRxData[8];

        tGET_BT_LLDP_PD_Req.Cable_Len_Req_M = (byte)((uint)tGET_BT_LLDP_PD_Req.tBytes.Cable_Length_Req & 0x0F);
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

    /// <summary>
    /// Sends one power-up command byte for the port in a 0x05, 0x52 frame. Get_BT_Cdp_PowerUp_Alt_B
    /// uses the same pair and reads the value from reply byte 2.
    /// </summary>
    public void Set_BT_Cdp_PwrUp_Alt_B(byte PortNum, byte PuP_Cmd)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref this.tMsg, "Set_Layer2 port PowerUp_Alt_B", (byte)0x00, 0x00, 0x05, 0x52, PortNum, PuP_Cmd, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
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

    /// <summary>
    /// Only reply byte 2 is read. PuP_Cmd changes only when the exchange succeeds, since an
    /// exception skips the assignment.
    /// </summary>
    public void Get_BT_Cdp_PowerUp_Alt_B(byte Port_Num, ref byte PuP_Cmd)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref this.tMsg, "Get_Layer2 port PowerUp_Alt_B", (byte)0x02, 0x00, 0x05, 0x52, Port_Num, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        PuP_Cmd = (byte)this.tMsg.byArrRxData[2];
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

    /// <summary>
    /// A fixed zero sits between the port number and the five power bytes, and Pw4 and Pw3_Pw0
    /// follow them. All values are sent as given, with no scaling.
    /// </summary>
    public void Set_BT_Cdp_Pd_Req(byte PortNum, byte PD_Request_Power0, byte PD_Request_Power1, byte PD_Request_Power2, byte PD_Request_Power3, byte PD_Request_Power4, byte Pw4, byte Pw3_Pw0)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref this.tMsg, "Set_BT_Port_Layer2 CDP PD Req", (byte)0x00, 0x00, 0x05, 0x53, PortNum, (byte)0, PD_Request_Power0, PD_Request_Power1, PD_Request_Power2, PD_Request_Power3, PD_Request_Power4, Pw4, Pw3_Pw0, this.I2cAddress);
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

    /// <summary>
    /// Reads CDP PSE data. Allocated and requested power are big-endian words from bytes 2-5, and
    /// assigned class and layer-2 status are bytes 6-7. The status splits into execution (high
    /// nibble) and usage (low nibble), so 0x21 gives 2 and 1.
    /// </summary>
    public void Get_BT_Cdp_Pse_Data(byte Port_Num, ref Globals_PoE_Enhanced_ns.BT_CDP_PSE_Data_t tGET_BT_CDP_PSE_Data)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref this.tMsg, "Get_BT_Port_Layer2 CDP PSE Data", (byte)0x02, 0x00, 0x05, 0x54, Port_Num, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);

        tGET_BT_CDP_PSE_Data.PSE_Allocated_Power_dW = (int)this.tMsg.byArrRxData[2] << 8 | (int)this.tMsg.byArrRxData[3];
        tGET_BT_CDP_PSE_Data.PD_Requested_Power_dW = (int)this.tMsg.byArrRxData[4] << 8 | (int)this.tMsg.byArrRxData[5];
        tGET_BT_CDP_PSE_Data.tBytes.Assigned_Class = (byte)this.tMsg.byArrRxData[6];
        tGET_BT_CDP_PSE_Data.tBytes.Layer2_Status = (byte)this.tMsg.byArrRxData[7];

        tGET_BT_CDP_PSE_Data.Layer2_Status_Execution = (byte)(((int)tGET_BT_CDP_PSE_Data.tBytes.Layer2_Status >> 4) & 0x0F);
        tGET_BT_CDP_PSE_Data.Layer2_Status_Usage = (byte)((uint)tGET_BT_CDP_PSE_Data.tBytes.Layer2_Status & 0x0F);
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

    /// <summary>
    /// Reads one PoE device's status by chip-select number. The version word in bytes 3-4 is
    /// decoded according to the global product type. Other fields come from bytes 2 and 5-12, and
    /// device status values 0-10 get a text description.
    /// </summary>
    public void Get_BT_PoE_Device_Status(ref Node_t msg, byte CS_Num, out Globals_PoE_Enhanced_ns.BT_PoE_Device_Status_t tPoE_BT_Device_Status)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref msg, "Get_BT_PoE_Device_Status", (byte)0x02, 0x00, 0x07, 0xD3, CS_Num, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        tPoE_BT_Device_Status = new Globals_PoE_Enhanced_ns.BT_PoE_Device_Status_t();
        tPoE_BT_Device_Status.CS_Num = (byte)msg.byArrRxData[2];
        int iTemp_Data = (int)msg.byArrRxData[3] << 8 | (int)msg.byArrRxData[4];
        tPoE_BT_Device_Status.PoE_DeviceVersion = iTemp_Data;
        // All decoded version fields are zeroed first. Fields that do not apply to the product
        // type therefore read 0, and a product type outside the four branches leaves every field
        // at 0 with only the raw word set.
        tPoE_BT_Device_Status.tPoE_Device_Version.iDRAVEREX_Numbers_of_ports = 0;
        tPoE_BT_Device_Status.tPoE_Device_Version.iDRAVEREX_Hardware_version = 0;
        tPoE_BT_Device_Status.tPoE_Device_Version.iVELVONO_Chip_SW_version = 0;
        tPoE_BT_Device_Status.tPoE_Device_Version.iChip_digital_version = 0;
        tPoE_BT_Device_Status.tPoE_Device_Version.iChip_analog_version = 0;
        tPoE_BT_Device_Status.tPoE_Device_Version.iIC_type = 0;
        tPoE_BT_Device_Status.tPoE_Device_Version.iPOE_Family_Prefix = 0;
        if (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based == Globals_PoE_Enhanced_ns.PoE_PRODUCT_IC_BASED_e.IC_BASED_DRAVEREX)
        {
          int mask = 64512;
          // DRAVEREX: the top 6 bits (mask 0xFC00, divided by 1024) are the port count, and the low 10
          // bits are the hardware version. For example, 0x3005 gives 12 ports and version 5.
          tPoE_BT_Device_Status.tPoE_Device_Version.iDRAVEREX_Numbers_of_ports = (mask & iTemp_Data) / 1024;
          mask = 1023;
          tPoE_BT_Device_Status.tPoE_Device_Version.iDRAVEREX_Hardware_version = mask & iTemp_Data;
        }
        else if (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based == Globals_PoE_Enhanced_ns.PoE_PRODUCT_IC_BASED_e.IC_BASED_VELVONO)
        {
          // Shift binds tighter than &, so each line masks the shifted word. For 0x1A45 this gives
          // software version 5, digital 1, analog 5 and family prefix 3.
          int mask = 31;
          tPoE_BT_Device_Status.tPoE_Device_Version.iVELVONO_Chip_SW_version = mask & iTemp_Data;
          mask = 7;
          tPoE_BT_Device_Status.tPoE_Device_Version.iChip_digital_version = mask & iTemp_Data >> 6;
          mask = 7;
          tPoE_BT_Device_Status.tPoE_Device_Version.iChip_analog_version = mask & iTemp_Data >> 9;
          mask = 31;
          tPoE_BT_Device_Status.tPoE_Device_Version.iPOE_Family_Prefix = mask & iTemp_Data >> 11;
        }
        else if (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based == Globals_PoE_Enhanced_ns.PoE_PRODUCT_IC_BASED_e.IC_BASED_BT_60W_1_PAIR)
        {
          int mask = 63;
          // For this product the digital version takes bits 0-5, analog five bits from bit 6 and
          // the prefix five bits from bit 11. 0x0843 gives digital 3, analog 1 and prefix 1.
          tPoE_BT_Device_Status.tPoE_Device_Version.iChip_digital_version = mask & iTemp_Data;
          mask = 31;
          tPoE_BT_Device_Status.tPoE_Device_Version.iChip_analog_version = mask & iTemp_Data >> 6;
          mask = 31;
          tPoE_BT_Device_Status.tPoE_Device_Version.iPOE_Family_Prefix = mask & iTemp_Data >> 11;
        }
        else if (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based == Globals_PoE_Enhanced_ns.PoE_PRODUCT_IC_BASED_e.IC_BASED_BT_30W_1_PAIR || Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based == Globals_PoE_Enhanced_ns.PoE_PRODUCT_IC_BASED_e.IC_BASED_BT_LITE)
        {
          int mask = 63;
          // For these two product types a two-bit IC type sits at bits 9-10. 0x0A41 gives digital
          // 1, analog 1, IC type 1 and prefix 1.
          tPoE_BT_Device_Status.tPoE_Device_Version.iChip_digital_version = mask & iTemp_Data;
          mask = 7;
          tPoE_BT_Device_Status.tPoE_Device_Version.iChip_analog_version = mask & iTemp_Data >> 6;
          mask = 3;
          tPoE_BT_Device_Status.tPoE_Device_Version.iIC_type = mask & iTemp_Data >> 9;
          mask = 31;
          tPoE_BT_Device_Status.tPoE_Device_Version.iPOE_Family_Prefix = mask & iTemp_Data >> 11;
        }
        tPoE_BT_Device_Status.DeviceStatus = (byte)msg.byArrRxData[5];
        // A status above 10 matches no case and leaves DeviceStatusDescription at the default of
        // the freshly created struct.
        switch (tPoE_BT_Device_Status.DeviceStatus)
        {
          case 0:
            tPoE_BT_Device_Status.DeviceStatusDescription = "No PoE device found";
            break;
          case 1:
            tPoE_BT_Device_Status.DeviceStatusDescription = "OK - Expected PoE device found (Zone1)";
            break;
          case 2:
            tPoE_BT_Device_Status.DeviceStatusDescription = "Device is lost, trying to refresh";
            break;
          case 3:
            tPoE_BT_Device_Status.DeviceStatusDescription = "Reserved";
            break;
          case 4:
            tPoE_BT_Device_Status.DeviceStatusDescription = "Device lost";
            break;
          case 5:
            tPoE_BT_Device_Status.DeviceStatusDescription = "Device error1 (Zone2)";
            break;
          case 6:
            tPoE_BT_Device_Status.DeviceStatusDescription = "Device error2 (Zone2)";
            break;
          case 7:
            tPoE_BT_Device_Status.DeviceStatusDescription = "Device error3 (Zone2)";
            break;
          case 8:
            tPoE_BT_Device_Status.DeviceStatusDescription = "Device Vmain error";
            break;
          case 9:
            tPoE_BT_Device_Status.DeviceStatusDescription = "Device Vmain < System AVG Vmain by 2V or more";
            break;
          case 10:
            tPoE_BT_Device_Status.DeviceStatusDescription = "OK - Expected PoE device found (Zone3)";
            break;
        }
        tPoE_BT_Device_Status.DeviceEvent = (Globals_PoE_Enhanced_ns.BT_PoE_Device_Event)msg.byArrRxData[6];
        // Byte 7 is stored raw and also split: the low nibble is the port count and the high
        // nibble the power type. 0x28 gives 8 ports and power type 2.
        tPoE_BT_Device_Status.DeviceFound = (byte)msg.byArrRxData[7];
        tPoE_BT_Device_Status.tDevice_Found.byDevice_Ports = (byte)((uint)msg.byArrRxData[7] & 0x0F);
        tPoE_BT_Device_Status.tDevice_Found.eDevicePowerType = (Globals_PoE_Enhanced_ns.DevicePowerType_e)(((int)msg.byArrRxData[7] >> 4) & 0x0F);
        tPoE_BT_Device_Status.VCAL_Count = (byte)msg.byArrRxData[8];
        tPoE_BT_Device_Status.Temperature = (byte)msg.byArrRxData[9];
        // Bytes above 205 are read as negative two's-complement temperatures: 250 becomes -6,
        // while 205 stays 205.
        if (tPoE_BT_Device_Status.Temperature > 205U)
          tPoE_BT_Device_Status.iTempr_c = (int)msg.byArrRxData[9] - 256;
        else
          tPoE_BT_Device_Status.iTempr_c = (int)msg.byArrRxData[9];
        tPoE_BT_Device_Status.TSH = (byte)msg.byArrRxData[10];
        tPoE_BT_Device_Status.ResetPORCounters = (byte)msg.byArrRxData[11];
        // Byte 11 carries two counts: reset in the high nibble and power-on reset in the low
        // nibble, so 0x21 gives 2 and 1. The same byte is also copied whole into byMIP_data.
        tPoE_BT_Device_Status.ResetCount = (byte)(((int)tPoE_BT_Device_Status.ResetPORCounters >> 4) & 0x0F);
        tPoE_BT_Device_Status.PORCount = (byte)((uint)tPoE_BT_Device_Status.ResetPORCounters & 0x0F);
        tPoE_BT_Device_Status.byMIP_data = (byte)msg.byArrRxData[11];
        tPoE_BT_Device_Status.byCommStatus = (byte)msg.byArrRxData[12];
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

    /// <summary>
    /// Sends the reset frame, then waits for the controller in a way that depends on the transport.
    /// Network PHY sleeps 4000 ms and reads the status-after-reset message. USB waits for the
    /// asynchronous completion signal and then DELAY_AFTER_RESET. Any other transport returns as
    /// soon as the reset is acknowledged. The whole sequence holds mut.
    /// </summary>
    public void Reset_Command()
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref this.tMsg, "Reset", (byte)0x00, 0x00, 0x07, 0x55, 0x00, 0x55, 0x00, 0x55, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        // Set after the reset is acknowledged and cleared in the finally. bExpectedEvent is
        // therefore true only while this method waits for the restart, and it is cleared even when
        // a wait throws.
        this.bExpectedEvent = true;
        switch (this.tDeviceTransportDriver.eCOMM_DEVICE)
        {
          case COMM_DEVICE_e.COMM_DEVICE_NET_PHY:
            Thread.Sleep(4000);
            this.SendPoEReadASyncCommand(ref this.tMsg, this.I2cAddress);
            break;
          case COMM_DEVICE_e.COMM_DEVICE_USB:
            // The event is cleared only after the synchronous acknowledgement, then the wait
            // allows GlobalsGen.iTIMEOUT_FOR_RX_TIMEOUT_5000 milliseconds. A timeout throws "Rx
            // Timeout" and a non-success status throws its name; both happen after the reset frame
            // has already gone out.
            this.AsyncOperationDone_EP.Reset();
            if (this.AsyncOperationDone_EP.WaitOne(GlobalsGen.iTIMEOUT_FOR_RX_TIMEOUT_5000, false))
            {
              if (this.RxMsg.eCommStatus != COMM_STATUS_e.COMM_SUCCESS)
                throw new Exception(this.RxMsg.eCommStatus.ToString());
              Thread.Sleep(DELAY_AFTER_RESET);
            }
            else
            {
              throw new Exception("Rx Timeout");
            }
            break;
        }
      }
      catch (Exception ex)
      {
        throw ex;
      }
      finally
      {
        this.bExpectedEvent = false;
        mut.ReleaseMutex();
      }
    }

    /// <summary>
    /// Sends the restore frame (0x01 first, then 0x00, 0x2D) and sleeps DELAY_AFTER_RESET while
    /// still holding mut. No other command reaches the controller during the 2000 ms pause.
    /// </summary>
    public void Restore_Factory_Defaults()
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref this.tMsg, "RestoreFactoryDefaults", (byte)0x01, 0x00, 0x2D, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        Thread.Sleep(DELAY_AFTER_RESET);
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

    /// <summary>
    /// A one-shot frame with no parameters; nothing is decoded from the reply.
    /// </summary>
    public void Save_System_Settings()
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref this.tMsg, "Save System Settings", (byte)0x01, 0x00, 0x06, 0x0F, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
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

    /// <summary>
    /// The user byte goes in payload byte 3, right after 0x00, 0x41. Get_System_Status decodes a
    /// user byte from reply byte 7.
    /// </summary>
    public void Save_User_Byte(byte byUserByte)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref this.tMsg, "Save_User_Byte", (byte)0x01, 0x00, 0x41, byUserByte, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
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

    /// <summary>
    /// Uses the same 0x07, 0x3D pair as Get_System_Status, with 0x00 first and the label in payload
    /// byte 4. Get_System_Status decodes a private label from reply byte 6.
    /// </summary>
    public void Set_Private_Label(byte PrivateLabel)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref this.tMsg, "SetSystemStatus", (byte)0x00, 0x00, 0x07, 0x3D, PrivateLabel, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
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

      /// <summary>
      /// Decodes the system status reply. CPU status bits come from bytes 2 and 3 and the
      /// factory-default flag from byte 4. GIE, private label and user byte are bytes 5-7, device
      /// fail and the two temperature bytes are 8-10, and bytes 11-12 form a big-endian interrupt
      /// register.
      /// </summary>
      public void Get_System_Status(ref Node_t msg, out Globals_PoE_Enhanced_ns.System_Status_t tSystem_Status)
    {
      try
      {
        mut.WaitOne();
        tSystem_Status = new Globals_PoE_Enhanced_ns.System_Status_t();
        this.SendPoESyncCommand(ref msg, "Get_System_Status", (byte)0x02, 0x00, 0x07, 0x3D, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);

        tSystem_Status.tCPU_Status1.bBit0_PoE_controller_error = Convert.ToBoolean((int)(byte)msg.byArrRxData[2] & 1);
        tSystem_Status.tCPU_Status1.bBit1_firmware_download_is_required = Convert.ToBoolean((int)((byte)msg.byArrRxData[2] >> 1) & 1);
        tSystem_Status.byGIE = (byte)msg.byArrRxData[5];
        tSystem_Status.byPrivateLabel = (byte)msg.byArrRxData[6];
        tSystem_Status.byUserByte = (byte)msg.byArrRxData[7];

        // The boot-up telemetry flag is only ever set here, never cleared. Because the struct is
        // created anew on each call, it is false unless bit 1 of byte 2 is set.
        if (tSystem_Status.tCPU_Status1.bBit1_firmware_download_is_required)
          tSystem_Status.bIsTelemetryAtBootUpError = true;

        tSystem_Status.tCPU_Status2.bBit0_PoE_controller_memory_error = Convert.ToBoolean((int)(byte)msg.byArrRxData[3] & 1);
        tSystem_Status.tCPU_Status2.bBit1_error_there_are_less_than_eight_PoE_devices = Convert.ToBoolean((int)((byte)msg.byArrRxData[3] >> 1) & 1);
        tSystem_Status.tFactoryDefault.bBit0_factory_default_parameters_are_currently_set = Convert.ToBoolean((int)(byte)msg.byArrRxData[4] & 1);
        tSystem_Status.byDeviceFail = (byte)msg.byArrRxData[8];
        tSystem_Status.byTemperatureDisconnect = (byte)msg.byArrRxData[9];
        tSystem_Status.byTemperatureAlarm = (byte)msg.byArrRxData[10];
        // Bytes 0x01, 0x02 give 258.
        tSystem_Status.iInterruptRegister = ((int)msg.byArrRxData[11] << 8) + (int)msg.byArrRxData[12];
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

    /// <summary>
    /// Sends the same frame as Get_System_Status but reads the reply as reset-source, interrupt and
    /// reset-info bits plus a save counter. It uses byte 2 bits 1-7, byte 3 bits 0-7, byte 4 bits
    /// 0-4 and byte 10. Bit 0 of byte 2 and bytes 5-9 and 11-12 are not decoded here.
    /// </summary>
    public void Get_System_Status2(ref Node_t msg, out Globals_PoE_Enhanced_ns.System_Status2_t System_Status2)
    {
      try
      {
        mut.WaitOne();
        System_Status2 = new Globals_PoE_Enhanced_ns.System_Status2_t();
        this.SendPoESyncCommand(ref msg, "Get_System_Status", (byte)0x02, 0x00, 0x07, 0x3D, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);

        // Each flag is (byte >> n) & 1, so 0x82 sets bits 1 and 7: Low_Voltage_Detect and
        // Power_On_Reset are true and every other flag from this byte is false.
        System_Status2.tSRS.bBit_1_Low_Voltage_Detect = Convert.ToBoolean((int)((byte)msg.byArrRxData[2] >> 1) & 1);
        System_Status2.tSRS.bBit_2_Reserved_for_internal_use = Convert.ToBoolean((int)((byte)msg.byArrRxData[2] >> 2) & 1);
        System_Status2.tSRS.bBit_3_Lockup_Unrecoverable_exception = Convert.ToBoolean((int)((byte)msg.byArrRxData[2] >> 3) & 1);
        System_Status2.tSRS.bBit_4_Illegal_Opcode = Convert.ToBoolean((int)((byte)msg.byArrRxData[2] >> 4) & 1);
        System_Status2.tSRS.bBit_5_Computer_Operation_Properly_Watchdog = Convert.ToBoolean((int)((byte)msg.byArrRxData[2] >> 5) & 1);
        System_Status2.tSRS.bBit_6_External_Reset_Pin = Convert.ToBoolean((int)((byte)msg.byArrRxData[2] >> 6) & 1);
        System_Status2.tSRS.bBit_7_Power_On_Reset = Convert.ToBoolean((int)((byte)msg.byArrRxData[2] >> 7) & 1);

        System_Status2.tGIE1.bBit_0_Clock_Loss_IRQ_occurred = Convert.ToBoolean((int)(byte)msg.byArrRxData[3] & 1);
        System_Status2.tGIE1.bBit_1_UART_IRQ_occurred_at_I2C_mode = Convert.ToBoolean((int)((byte)msg.byArrRxData[3] >> 1) & 1);
        System_Status2.tGIE1.bBit_2_Unauthorized_IRQ_Occurred = Convert.ToBoolean((int)((byte)msg.byArrRxData[3] >> 2) & 1);
        System_Status2.tGIE1.bBit_3_I2C_Arbitration_loss_occurred = Convert.ToBoolean((int)((byte)msg.byArrRxData[3] >> 3) & 1);
        System_Status2.tGIE1.bBit_4_External_clock_recovery_failed = Convert.ToBoolean((int)((byte)msg.byArrRxData[3] >> 4) & 1);
        System_Status2.tGIE1.bBit_5_POE_Vmain_out_of_range_flag = Convert.ToBoolean((int)((byte)msg.byArrRxData[3] >> 5) & 1);
        System_Status2.tGIE1.bBit_6_CPU_voltage_warning_flag = Convert.ToBoolean((int)((byte)msg.byArrRxData[3] >> 6) & 1);
        System_Status2.tGIE1.bBit_7_UART_error_IRQ_Occurred = Convert.ToBoolean((int)((byte)msg.byArrRxData[3] >> 7) & 1);

        System_Status2.tReset_Info.bBit_0_communication_reset_command = Convert.ToBoolean((int)(byte)msg.byArrRxData[4] & 1);
        System_Status2.tReset_Info.bBit_1_clock_recovery_failure_for_more_than_5_sec = Convert.ToBoolean((int)((byte)msg.byArrRxData[4] >> 1) & 1);
        System_Status2.tReset_Info.bBit_2_PoE_Device_failure = Convert.ToBoolean((int)((byte)msg.byArrRxData[4] >> 2) & 1);
        System_Status2.tReset_Info.bBit_3_I2C_module_was_restarted = Convert.ToBoolean((int)((byte)msg.byArrRxData[4] >> 3) & 1);
        System_Status2.tReset_Info.bBit_4_self_reset = Convert.ToBoolean((int)((byte)msg.byArrRxData[4] >> 4) & 1);

        System_Status2.bySave_Command_counter = (byte)msg.byArrRxData[10];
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

    /// <summary>
    /// The 16-bit mask is split high byte first into payload bytes 4-5, so 0x1234 goes out as 0x12,
    /// 0x34.
    /// </summary>
    public void Set_Interrupt_Mask(ushort Mask_register)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref this.tMsg, "Set_Interrupt_Mask", (byte)0x00, 0x00, 0x07, 0x63, (byte)((int)Mask_register >> 8), (byte)((uint)Mask_register & (uint)byte.MaxValue), 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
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

    /// <summary>
    /// Rebuilds the 16-bit mask from reply bytes 2-3, high byte first: 0x12, 0x34 gives 0x1234
    /// (4660).
    /// </summary>
    public void Get_Interrupt_Mask(ref Node_t msg, out int Mask_register)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref msg, "Get_Interrupt_Mask", (byte)0x02, 0x00, 0x07, 0x63, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        Mask_register = ((int)msg.byArrRxData[2] << 8) + (int)msg.byArrRxData[3];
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

    /// <summary>
    /// Sets one mask key to the En_Dis value in a 0x07, 0x56 frame. The parameterless
    /// Set_System_Masks, Reset_DcDisconnect_ResOnly and IgnoreHigherPriority are built from calls
    /// to this method.
    /// </summary>
    public void Set_Individual_Mask(byte Mask_Key_Number, byte En_Dis)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref this.tMsg, "Set_Individual_Mask", (byte)0x00, 0x00, 0x07, 0x56, Mask_Key_Number, En_Dis, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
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

    /// <summary>
    /// Reads one key's state with the same 0x07, 0x56 pair and 0x02 first. Only reply byte 2 is
    /// used.
    /// </summary>
    public void Get_Individual_Mask(ref Node_t msg, byte Mask_Key_Number, out byte Mask_register_En_Dis)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref msg, "Get_Interrupt_Mask", (byte)0x02, 0x00, 0x07, 0x56, Mask_Key_Number, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        Mask_register_En_Dis = (byte)msg.byArrRxData[2];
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

    /// <summary>
    ///Set_System_OK_LED_Mask_Registers
    ///defines SYSTEM_OK LED operation. The LED flashes on any interrupt from masked groups.  
    ///Enable LED light - any bit at usLight_Register.
    ///Enable LED blink - any bit at usBlink_Register.
    ///If both usLight_Register and usBlink_Register are enabled, LED blinks.
    ///BIT0 – RESET_OCCURRED- Set '1' to enable 0x00 command bit 0 "RESET OCCURRED".
    ///BIT1 - DISCONNECT/ RESTORE- Set '1' to enable the "DISCONNECT" to "RESTORE" event on SYSTEM_OK.
    ///BIT2 - DEVICE_EVENT- Set '1' to enable "DEVICE_EVENT" (command 0x03). Watchdog, Vmain Defect.
    ///BIT3 - B_BUDGET_M_DEV- Set '1' to enable the response of command 0x03 bits 4, 5, 6- "BACKUP_BUDGET_MODE, MINIMUM_DEVICE and ZONE 2". 
    ///BIT4 - B_BUDGET_MODE- Set '1' to enable response of command 0x03 bit 4 - "BACKUP_BUDGET_MODE".
    ///BIT5 - MINIMUM_DEVICE – Set '1' to enable response of command 0x03 bit 5- "MINIMUM_DEVICE".
    ///BIT6 - ZONE 2- Set '1' to enable response of command 0x03 bit 6- "ZONE 2". This bit is valid for firmware version x.Y where Y is odd.
    ///BIT7 - RESERVED- reserved.
    ///BIT8 - RESERVED- reserved. 
    ///BIT9 - PORT_EVENT- Set '1' to enable “PORT_EVENT” (command 0xA7). Overload, PD Class Error. 
    ///BIT10 - OVL INT- Set '1' to enable response of command 0xA7 bit 0- "OVERLOAD‘. See Section 4.12.6
    ///BIT11 - UNDERLOAD- Set '1' to enable response of command 0xA7 bit 1- "UNDERLOAD".
    ///BIT12 - POWER_DENIED- Set '1' to enable response of command 0xA7 bit 2- "POWER DENIED".
    ///BIT13 - SHORT_CIRCUIT- Set '1' to enable response of command 0xA7 bit 4- "SHORT CIRCUIT". See Section 4.6.4
    ///BIT14 - CLASS_ERROR- Set '1' to enable response of command 0xA7 bit 3- "CLASS ERROR".
    ///BIT15 - RESERVED- reserved.
    /// </summary>
    /// <param name="usBlink_Register"> defines reaction of enabled events. </param>
    /// <param name="usLight_Register"> defines reaction of enabled events.  </param>
    public void Set_System_OK_LED_Mask_Registers(ref Node_t msg, ushort usBlink_Register, ushort usLight_Register)
    {
      try
      {
        mut.WaitOne();
        // The blink register's two bytes go to payload bytes 4-5 and the light register's to 6-7,
        // each as GetHighByte before GetLowByte.
        this.SendPoESyncCommand(ref this.tMsg, "Set_System_OK_LED_Mask_Registers", (byte)0x00, 0x00, 0x07, 0xA1, Accessories_ns.AccessoriesGlobal.GetHighByte((int)usBlink_Register), Accessories_ns.AccessoriesGlobal.GetLowByte((int)usBlink_Register), Accessories_ns.AccessoriesGlobal.GetHighByte((int)usLight_Register), Accessories_ns.AccessoriesGlobal.GetLowByte((int)usLight_Register), 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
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

    /// <summary>
    /// Rebuilds both registers with Assemble_Word: blink from reply bytes 2-3 and light from 4-5,
    /// the order the setter sends them.
    /// </summary>
    public void Get_System_OK_LED_Mask_Registers(ref Node_t msg, out ushort usBlink_Register, out ushort usLight_Register)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref msg, "Get_System_OK_LED_Mask_Registers", (byte)0x02, 0x00, 0x07, 0xA1, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        usBlink_Register = Accessories_ns.AccessoriesGlobal.Assemble_Word(msg.byArrRxData[2], msg.byArrRxData[3]);
        usLight_Register = Accessories_ns.AccessoriesGlobal.Assemble_Word(msg.byArrRxData[4], msg.byArrRxData[5]);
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

    /// <summary>
    /// Set_Power_Indication_LED
    /// set the firmware to run Power Indication for SUREL LED control.
    /// </summary>
    /// <param name="byIndicationON_percent"> This is the percentage in [W] used as a comparison when the total consumed power increases.  </param>
    /// <param name="byIndicationOFF_percent"> This is the percentage in [W] used as a comparison when the total consumed power decreases.  </param>
    /// <param name="byIndicationON_value"> This is the power value in [W] used as a comparison when the total consumed power increases.  </param>
    /// <param name="byIndicationOFF_value"> This is the power value in [W] used as a comparison when the total consumed power decreases.  </param>
    public void Set_Power_Indication_LED(ref Node_t msg, byte byIndicationON_percent, byte byIndicationOFF_percent, byte byIndicationON_value, byte byIndicationOFF_value)
    {
      try
      {
        mut.WaitOne();
        // The four threshold bytes are sent as given in payload bytes 4-7, percentages before
        // values, with no scaling.
        this.SendPoESyncCommand(ref this.tMsg, "Set_Power_Indication_LED", (byte)0x00, 0x00, 0x07, 0x05, byIndicationON_percent, byIndicationOFF_percent, byIndicationON_value, byIndicationOFF_value, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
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

    /// <summary>
    /// Get_BT_Power_Indication_LED
    /// Gets the firmware to run Power Indication for SUREL LED control.
    /// </summary>
    /// <param name="byIndicationON_percent"> This is the percentage in [W] used as a comparison when the total consumed power increases.  </param>
    /// <param name="byIndicationOFF_percent"> This is the percentage in [W] used as a comparison when the total consumed power decreases.  </param>
    /// <param name="byIndicationON_value"> This is the power value in [W] used as a comparison when the total consumed power increases.  </param>
    /// <param name="byIndicationOFF_value"> This is the power value in [W] used as a comparison when the total consumed power decreases.  </param>
    public void Get_BT_Power_Indication_LED(ref Node_t msg, out byte byIndicationON_percent, out byte byIndicationOFF_percent, out byte byIndicationON_value, out byte byIndicationOFF_value)
    {
      try
      {
        mut.WaitOne();
        // Returns the four threshold bytes from reply bytes 2-5 in the setter's argument order.
        this.SendPoESyncCommand(ref msg, "Get_BT_Power_Indication_LED", (byte)0x02, 0x00, 0x07, 0x08, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        byIndicationON_percent = (byte)msg.byArrRxData[2];
        byIndicationOFF_percent = (byte)msg.byArrRxData[3];
        byIndicationON_value = (byte)msg.byArrRxData[4];
        byIndicationOFF_value = (byte)msg.byArrRxData[5];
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

    /// <summary>
    /// Sends one mask byte in a 0x07, 0x2B frame, and Get_Masks_Status reads it back from reply
    /// byte 2 with the same pair. The parameterless Set_System_Masks overload works differently: it
    /// sets individual mask keys.
    /// </summary>
    public void Set_System_Masks(byte Mask)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref this.tMsg, "Set_System_Masks", (byte)0x00, 0x00, 0x07, 0x2B, Mask, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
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

    public void Get_Masks_Status(ref Node_t msg, out byte Mask)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref msg, "Get_Masks_Status", (byte)0x02, 0x00, 0x07, 0x2B, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        Mask = (byte)msg.byArrRxData[2];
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

    /// <summary>
    /// The request carries 0x1E, 0x21 after the 0x07 group byte. Reply byte 3 is skipped. The
    /// software version and internal number are big-endian words from bytes 5-6 and 9-10; for
    /// example 0x02, 0x0A gives 522.
    /// </summary>
    public void Get_Software_Version(ref Node_t msg, out Globals_RegistersAccess_ns.Software_Version_t Software_Version)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref msg, "Get_Software_Version", (byte)0x02, 0x00, 0x07, 0x1E, 0x21, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        Software_Version.byHW_Version = (byte)msg.byArrRxData[2];
        Software_Version.byProd = (byte)msg.byArrRxData[4];
        Software_Version.iSW_Version = ((int)msg.byArrRxData[5] << 8) + (int)msg.byArrRxData[6];
        Software_Version.byParam = (byte)msg.byArrRxData[7];
        Software_Version.byBuildNum = (byte)msg.byArrRxData[8];
        Software_Version.iInternalSWNumber = ((int)msg.byArrRxData[9] << 8) + (int)msg.byArrRxData[10];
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

    /// <summary>
    /// Sends the same 0x07, 0x87 frame as the four-argument device-parameter setter below, but with
    /// only chip select and TSH. The two other parameter positions stay 0x4E.
    /// </summary>
    public void Set_PoE_Device_Parameters_For_PD69200(byte CSNum, byte TSH)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref this.tMsg, "Set_PoE_Device_Params_For_PD63000_PD69000", (byte)0x00, 0x00, 0x07, 0x87, CSNum, 0x4E, TSH, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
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

    /// <summary>
    /// Chip select, IC_Exp, TSH and MIP_AT_Req fill payload bytes 4-7 in that order.
    /// Get_PoE_Device_Status uses the same 0x07, 0x87 pair and reads TSH and MIP data from reply
    /// bytes 10 and 11.
    /// </summary>
    public void Set_PoE_Device_Params_For_PD63000_PD69000(byte CSNum, byte IC_Exp, byte TSH, byte MIP_AT_Req)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref this.tMsg, "Set_PoE_Device_Params_For_PD63000_PD69000", (byte)0x00, 0x00, 0x07, 0x87, CSNum, IC_Exp, TSH, MIP_AT_Req, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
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

    /// <summary>
    /// Reads one device's status with the 0x07, 0x87 pair and the chip select. The version word in
    /// bytes 3-4 is decoded by product type exactly as in Get_BT_PoE_Device_Status. The remaining
    /// bytes are copied or split, with no text description.
    /// </summary>
    public void Get_PoE_Device_Status(ref Node_t msg, byte inCS_Num, out Globals_PoE_Enhanced_ns.PoE_Device_Status_t PoE_Device_Status)
    {
      try
      {
        mut.WaitOne();
        // The request positions after the chip select are zeros here rather than 0x4E.
        this.SendPoESyncCommand(ref msg, "Get_PoE_Device_Status", (byte)0x02, 0x00, 0x07, 0x87, inCS_Num, 0, 0, 0, 0, 0, 0, 0, 0, this.I2cAddress);
        PoE_Device_Status.byOutCS_Num = (byte)msg.byArrRxData[2];
        int iTemp_Data = (int)msg.byArrRxData[3] << 8 | (int)msg.byArrRxData[4];
        PoE_Device_Status.iPoE_DeviceVersion = iTemp_Data;
        PoE_Device_Status.tPoE_Device_Version.iDRAVEREX_Numbers_of_ports = 0;
        PoE_Device_Status.tPoE_Device_Version.iDRAVEREX_Hardware_version = 0;
        PoE_Device_Status.tPoE_Device_Version.iVELVONO_Chip_SW_version = 0;
        PoE_Device_Status.tPoE_Device_Version.iChip_digital_version = 0;
        PoE_Device_Status.tPoE_Device_Version.iChip_analog_version = 0;
        PoE_Device_Status.tPoE_Device_Version.iIC_type = 0;
        PoE_Device_Status.tPoE_Device_Version.iPOE_Family_Prefix = 0;
        if (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based == Globals_PoE_Enhanced_ns.PoE_PRODUCT_IC_BASED_e.IC_BASED_DRAVEREX)
        {
          int mask = 64512;
          PoE_Device_Status.tPoE_Device_Version.iDRAVEREX_Numbers_of_ports = (mask & iTemp_Data) / 1024;
          mask = 1023;
          PoE_Device_Status.tPoE_Device_Version.iDRAVEREX_Hardware_version = mask & iTemp_Data;
        }
        else if (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based == Globals_PoE_Enhanced_ns.PoE_PRODUCT_IC_BASED_e.IC_BASED_VELVONO)
        {
          int mask = 31;
          PoE_Device_Status.tPoE_Device_Version.iVELVONO_Chip_SW_version = mask & iTemp_Data;
          mask = 7;
          PoE_Device_Status.tPoE_Device_Version.iChip_digital_version = mask & iTemp_Data >> 6;
          mask = 7;
          PoE_Device_Status.tPoE_Device_Version.iChip_analog_version = mask & iTemp_Data >> 9;
          mask = 31;
          PoE_Device_Status.tPoE_Device_Version.iPOE_Family_Prefix = mask & iTemp_Data >> 11;
        }
        else if (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based == Globals_PoE_Enhanced_ns.PoE_PRODUCT_IC_BASED_e.IC_BASED_BT_60W_1_PAIR)
        {
          int mask = 63;
          PoE_Device_Status.tPoE_Device_Version.iChip_digital_version = mask & iTemp_Data;
          mask = 31;
          PoE_Device_Status.tPoE_Device_Version.iChip_analog_version = mask & iTemp_Data >> 6;
          mask = 31;
          PoE_Device_Status.tPoE_Device_Version.iPOE_Family_Prefix = mask & iTemp_Data >> 11;
        }
        else if (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based == Globals_PoE_Enhanced_ns.PoE_PRODUCT_IC_BASED_e.IC_BASED_BT_30W_1_PAIR||Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based == Globals_PoE_Enhanced_ns.PoE_PRODUCT_IC_BASED_e.IC_BASED_BT_LITE)
        {
          int mask = 63;
          PoE_Device_Status.tPoE_Device_Version.iChip_digital_version = mask & iTemp_Data;
          mask = 7;
          PoE_Device_Status.tPoE_Device_Version.iChip_analog_version = mask & iTemp_Data >> 6;
          mask = 3;
          PoE_Device_Status.tPoE_Device_Version.iIC_type = mask & iTemp_Data >> 9;
          mask = 31;
          PoE_Device_Status.tPoE_Device_Version.iPOE_Family_Prefix = mask & iTemp_Data >> 11;
        }
        PoE_Device_Status.byDevice_status = (byte)msg.byArrRxData[5];
        PoE_Device_Status.byDevice_Expect = (byte)msg.byArrRxData[6];
        PoE_Device_Status.tDevice_Found.byDevice_Ports = (byte)((uint)msg.byArrRxData[7] & 0x0F);
        PoE_Device_Status.tDevice_Found.eDevicePowerType = (Globals_PoE_Enhanced_ns.DevicePowerType_e)(((int)msg.byArrRxData[7] >> 4) & 0x0F);
        PoE_Device_Status.byVCAL_Count = (byte)msg.byArrRxData[8];
        // Same sign rule as in Get_BT_PoE_Device_Status: a byte above 205 becomes negative, so
        // 0xFB (251) reads as -5.
        if (msg.byArrRxData[9] > 205)
          PoE_Device_Status.iTempr_c = (int)msg.byArrRxData[9] - 256;
        else
          PoE_Device_Status.iTempr_c = (int)msg.byArrRxData[9];
        PoE_Device_Status.byTSH = (byte)msg.byArrRxData[10];
        PoE_Device_Status.byMIP_data = (byte)msg.byArrRxData[11];
        PoE_Device_Status.byCommStatus = (byte)msg.byArrRxData[12];
        // Bytes 11 and 12 each fill two fields with no nibble split: byMIP_data and byReset_Count
        // both get byte 11, and byCommStatus and byPOR_Count both get byte 12.
        PoE_Device_Status.byReset_Count = (byte)msg.byArrRxData[11];
        PoE_Device_Status.byPOR_Count = (byte)msg.byArrRxData[12];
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

    /// <summary>
    /// Writes one 16-bit value to a device register: address high and low, data high and low, then
    /// the chip select. Only the low 16 bits of Address and data reach the frame. Address 0x0312
    /// with data 0x0405 is sent as 0x03, 0x12, 0x04, 0x05.
    /// </summary>
    public void Set_PoE_Device_Register(int Address, byte CS, int data)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref this.tMsg, "Set_Asics_Registers_Data", (byte)0x04, 0x00, 0x04, 0x53, (byte)(Address >> 8), (byte)Address, (byte)(data >> 8), (byte)data, CS, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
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

    /// <summary>
    /// Reads a register with 0x04, 0x52 after the 0x02 lead byte, with the address split high then
    /// low and the chip select after it. data is the big-endian word from reply bytes 2-3.
    /// </summary>
    public void Get_PoE_Device_Register(ref Node_t msg, int Address, byte CS, out int data)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref msg, "Get_Asics_Registers_Data", (byte)0x02, 0x00, 0x04, 0x52, (byte)(Address >> 8), (byte)Address, CS, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        data = ((int)msg.byArrRxData[2] << 8) + (int)msg.byArrRxData[3];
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

    /// <summary>
    /// Writes one channel's temporary-matrix entry: two physical port numbers and a group number in
    /// payload bytes 5-7. Get_Physical_Port_Number_from_Temporary_Matrix reads it with the same
    /// 0x05, 0x43 pair.
    /// </summary>
    public void Set_Temporary_Matrix(byte CH_Num, byte Physical_Number1, byte Physical_Number2, byte byPL_GroupNumber)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref this.tMsg, "Set_Temporary_Matrix", (byte)0x00, 0x00, 0x05, 0x43, CH_Num, Physical_Number1, Physical_Number2, byPL_GroupNumber, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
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

    /// <summary>
    /// The two physical numbers and the group come from reply bytes 2, 3 and 4.
    /// </summary>
    public void Get_Physical_Port_Number_from_Temporary_Matrix(ref Node_t msg, byte CH_Num, out byte Physical_Number1, out byte Physical_Number2, out byte byPL_GroupNumber)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref msg, "Get_Physical_Port_Number_from_Temporary_Matrix", (byte)0x02, 0x00, 0x05, 0x43, CH_Num, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        Physical_Number1 = (byte)msg.byArrRxData[2];
        Physical_Number2 = (byte)msg.byArrRxData[3];
        byPL_GroupNumber = (byte)msg.byArrRxData[4];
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

    /// <summary>
    /// Sends a parameterless frame. The temporary-matrix calls use 0x43 in the 0x05 group; this one
    /// uses 0x43 in the 0x07 group.
    /// </summary>
    public void Program_Global_Matrix()
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref this.tMsg, "Program Global Matrix", (byte)0x00, 0x00, 0x07, 0x43, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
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

    /// <summary>
    /// Reads the active-matrix entry with 0x05, 0x44. Reply bytes 2-4 hold the two physical numbers
    /// and the group.
    /// </summary>
    public void Get_Physical_Port_Number_from_Active_Matrix(ref Node_t msg, byte CH_Num, out byte byPhysical_Number1, out byte byPhysical_Number2, out byte byPL_GroupNumber)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref msg, "Get_Physical_Port_Number_from_Active_Matrix", (byte)0x02, 0x00, 0x05, 0x44, CH_Num, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        byPhysical_Number1 = (byte)msg.byArrRxData[2];
        byPhysical_Number2 = (byte)msg.byArrRxData[3];
        byPL_GroupNumber = (byte)msg.byArrRxData[4];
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

    /// <summary>
    /// Encodes the command with Process_Cmd_field and sends it with the caller's AF mask. An eCmd
    /// that Process_Cmd_field does not handle throws before anything is sent.
    /// </summary>
    public void Set_Enable_Disable_Channels(byte CH_Num, Globals_PoE_Enhanced_ns.EnDis_Channels_Cmd_e eCmd, byte byVal, byte AF_Mask)
    {
      try
      {
        mut.WaitOne();
        byte byCmd = 0;
        this.Process_Cmd_field(eCmd, byVal, ref byCmd);
        this.SendPoESyncCommand(ref this.tMsg, "Set_Enable_Disable_Channels", (byte)0x00, 0x00, 0x05, 0x0C, CH_Num, byCmd, AF_Mask, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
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

    /// <summary>
    /// The sub-command byte is the numeric value of eAllPortsEnDis. The 48 per-port values come
    /// from reply bytes 2-4 and 6-8, each unpacked at the next multiple of eight. Byte 5 is not
    /// among them.
    /// </summary>
    public void Get_All_Ports_Enable_Disable(ref Node_t msg, Globals_PoE_Enhanced_ns.AllPortsEnDis_e eAllPortsEnDis, ref byte[] AllPortsEnDis_0_47)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref msg, "Get_All_Ports_Enable_Disable_Mode", (byte)0x02, 0x00, 0x07, (byte)eAllPortsEnDis, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);

        Accessories_ns.AccessoriesGlobal.GetDataPerBit(ref AllPortsEnDis_0_47, (byte)0, (ulong)msg.byArrRxData[2], 8);
        Accessories_ns.AccessoriesGlobal.GetDataPerBit(ref AllPortsEnDis_0_47, (byte)8, (ulong)msg.byArrRxData[3], 8);
        Accessories_ns.AccessoriesGlobal.GetDataPerBit(ref AllPortsEnDis_0_47, (byte)16, (ulong)msg.byArrRxData[4], 8);
        Accessories_ns.AccessoriesGlobal.GetDataPerBit(ref AllPortsEnDis_0_47, (byte)24, (ulong)msg.byArrRxData[6], 8);
        Accessories_ns.AccessoriesGlobal.GetDataPerBit(ref AllPortsEnDis_0_47, (byte)32, (ulong)msg.byArrRxData[7], 8);
        Accessories_ns.AccessoriesGlobal.GetDataPerBit(ref AllPortsEnDis_0_47, (byte)40, (ulong)msg.byArrRxData[8], 8);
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

    /// <summary>
    /// Channel and force-power command byte fill payload bytes 4-5 of a 0x05, 0x51 frame.
    /// </summary>
    public void Set_Force_Power(byte CH_Num, byte byCmd)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref this.tMsg, "Set_Force_Power", (byte)0x00, 0x00, 0x05, 0x51, CH_Num, byCmd, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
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

    /// <summary>
    /// Works like Set_Enable_Disable_Channels but adds a power limit and a priority. The limit is
    /// multiplied by 1000 and rounded by Convert.ToInt32, then split high then low: 30.5 W gives
    /// 30500, sent as 0x77, 0x24. Values above 65.535 lose their upper bits in the byte casts.
    /// </summary>
    public void Set_Port_Parameters(byte CH_Num, Globals_PoE_Enhanced_ns.EnDis_Channels_Cmd_e eCmd, byte byVal, double PPL_in_W, byte Priority)
    {
      try
      {
        mut.WaitOne();
        byte byCmd = 0;
        this.Process_Cmd_field(eCmd, byVal, ref byCmd);
        int mWPPL = Convert.ToInt32(PPL_in_W * 1000.0);
        this.SendPoESyncCommand(ref this.tMsg, "Set_Port_Parameters", (byte)0x00, 0x00, 0x05, 0x4A, CH_Num, byCmd, (byte)(mWPPL >> 8), (byte)mWPPL, Priority, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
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

    /// <summary>
    /// Same ×1000 conversion and high/low split as Set_Port_Parameters, in a 0x05, 0x0B frame.
    /// Get_Port_Power_Limit reads with the same pair.
    /// </summary>
    public void Set_Power_Limit_for_Channels(byte CH_Num, double PPL_in_W)
    {
      try
      {
        mut.WaitOne();
        int mWPPL = Convert.ToInt32(PPL_in_W * 1000.0);
        this.SendPoESyncCommand(ref this.tMsg, "Set_Power_Limit_for_Channels", (byte)0x00, 0x00, 0x05, 0x0B, CH_Num, (byte)(mWPPL >> 8), (byte)mWPPL, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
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

    /// <summary>
    /// Temporary variant with 0xA2 and the same conversion: 15.4 W goes out as 15400, which is
    /// 0x3C, 0x28.
    /// </summary>
    public void Set_Temporary_Power_Limit_for_Channels(byte CH_Num, double PPL_in_W)
    {
      try
      {
        mut.WaitOne();
        int mWPPL = Convert.ToInt32(PPL_in_W * 1000.0);
        this.SendPoESyncCommand(ref this.tMsg, "Set_Temporary_Power_Limit_for_Channels", (byte)0x00, 0x00, 0x05, 0xA2, CH_Num, (byte)(mWPPL >> 8), (byte)mWPPL, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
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

    /// <summary>
    /// Both limits are big-endian words from bytes 2-3 and 4-5, taken without scaling. They are in
    /// the same units the setters produce from the watt value (×1000).
    /// </summary>
    public void Get_Port_Power_Limit(ref Node_t msg, byte CH_Num, out int PPL_mW, out int TPPL_mW)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref msg, "Get_Port_Power_Limit", (byte)0x02, 0x00, 0x05, 0x0B, CH_Num, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        PPL_mW = ((int)msg.byArrRxData[2] << 8) + (int)msg.byArrRxData[3];
        TPPL_mW = ((int)msg.byArrRxData[4] << 8) + (int)msg.byArrRxData[5];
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

    /// <summary>
    /// Builds the 4-pair parameter frame: encoded command, limit, priority, port type, sum-as-TPPL
    /// and both PM nibbles. The limit is the watt value ×200, so 90 W gives 18000, sent as 0x46,
    /// 0x50. 65535 is passed through unchanged, and values from 328 W up exceed 16 bits and lose
    /// their upper bits.
    /// </summary>
    public void Set_4Pair_Port_Parameters(byte CH_Num, Globals_PoE_Enhanced_ns.EnDis_Channels_Cmd_e eCmd, byte byVal, ushort usPPL4Pair_W, Globals_PoE_Enhanced_ns.Port_Priority_e ePriority, Globals_PoE_Enhanced_ns.AF_AT_POH_e ePortType, Globals_PoE_Enhanced_ns.Sum_as_TPPL_e eSum_as_TPPL, Globals_PoE_Enhanced_ns.PortPM2_e ePortPM2, Globals_PoE_Enhanced_ns.PortPM3_e ePortPM3)
    {
      try
      {
        mut.WaitOne();
        byte byCmd = 0;
        this.Process_Cmd_field(eCmd, byVal, ref byCmd);
        int iPortLimit = 65535;
        if ((int)usPPL4Pair_W != (int)ushort.MaxValue)
          iPortLimit = Convert.ToInt32((int)usPPL4Pair_W * 200);
        // PM2 fills the low nibble and PM3 the high one, so PM2 1 and PM3 2 give 0x21.
        // Convert.ToByte throws OverflowException if PM3 is 16 or more, since the result would
        // exceed 255.
        byte byPortPMs_2_3 = Convert.ToByte(Convert.ToInt32((object)ePortPM2) | Convert.ToInt32((object)ePortPM3) << 4);
        this.SendPoESyncCommand(ref this.tMsg, "Set_4Pair_Port_Parameters", (byte)0x00, 0x00, 0x05, 0xAF, CH_Num, byCmd, (byte)(iPortLimit >> 8), (byte)iPortLimit, (byte)ePriority, (byte)ePortType, (byte)eSum_as_TPPL, byPortPMs_2_3, 0x4E, this.I2cAddress);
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

    /// <summary>
    /// Decodes the 4-pair parameters. Both limits are multiplied by 5, the inverse of the setter's
    /// ×200: bytes 0x46, 0x50 give 18000 and then 90000 in iPPL4Pair_mW. Bytes 7, 8 and 11 each
    /// hold a user setting in the low nibble and an actual setting in the high nibble.
    /// </summary>
    public void Get_4Pair_Port_Parameters(byte CH_Num, ref Globals_PoE_Enhanced_ns.FourPair_Port_Parameters_t tFourPair_Port_Parameters)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref this.tMsg, "Get_4Pair_Port_Parameters", (byte)0x02, 0x00, 0x05, 0xAF, CH_Num, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);

        // Bits 0, 1 and 2 of reply byte 2 map to the enable, Cap and Icut flags.
        tFourPair_Port_Parameters.tCmd.bEnDis_bit_0 = Convert.ToBoolean((int)(byte)this.tMsg.byArrRxData[2] & 1);
        tFourPair_Port_Parameters.tCmd.bCap_Disabled_bit_1 = Convert.ToBoolean((int)((byte)this.tMsg.byArrRxData[2] >> 1) & 1);
        tFourPair_Port_Parameters.tCmd.bIcut_Disabled_bit_2 = Convert.ToBoolean((int)((byte)this.tMsg.byArrRxData[2] >> 2) & 1);

        tFourPair_Port_Parameters.iPPL4Pair_mW = (((int)this.tMsg.byArrRxData[3] << 8) + (int)this.tMsg.byArrRxData[4]) * 5;
        tFourPair_Port_Parameters.byPriority = (byte)this.tMsg.byArrRxData[5];
        tFourPair_Port_Parameters.byPortType = (byte)this.tMsg.byArrRxData[6];
        tFourPair_Port_Parameters.bySum_as_TPPL_User_configuration_bits_0_3 = Convert.ToByte((int)(byte)this.tMsg.byArrRxData[7] & 0x0F);
        tFourPair_Port_Parameters.bySum_as_TPPL_Actual_configuration_bits_4_7 = Convert.ToByte((int)((byte)this.tMsg.byArrRxData[7] >> 4) & 0x0F);
        tFourPair_Port_Parameters.byPortPM2_User_configuration_bits_0_3 = Convert.ToByte((int)(byte)this.tMsg.byArrRxData[8] & 0x0F);
        tFourPair_Port_Parameters.byPortPM2_Actual_configuration_bits_4_7 = Convert.ToByte((int)((byte)this.tMsg.byArrRxData[8] >> 4) & 0x0F);
        tFourPair_Port_Parameters.iTPPL4Pair_mW = (((int)this.tMsg.byArrRxData[9] << 8) + (int)this.tMsg.byArrRxData[10]) * 5;
        tFourPair_Port_Parameters.byPortPM3_User_configuration_bits_0_3 = Convert.ToByte((int)(byte)this.tMsg.byArrRxData[11] & 0x0F);
        tFourPair_Port_Parameters.byPortPM3_Actual_configuration_bits_4_7 = Convert.ToByte((int)((byte)this.tMsg.byArrRxData[11] >> 4) & 0x0F);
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

    /// <summary>
    /// Uses the same ×200 scaling as Set_4Pair_Port_Parameters but with no 65535 pass-through: 60 W
    /// gives 12000, sent as 0x2E, 0xE0.
    /// </summary>
    public void Set_Power_Limits_for_4Pair_Channels(byte CH_Num, double usPPL4Pair_W)
    {
      try
      {
        mut.WaitOne();
        int PPL4Pair_mW = Convert.ToInt32(usPPL4Pair_W * 200.0);
        this.SendPoESyncCommand(ref this.tMsg, "Set_Power_Limit_for_4Pair_Channels", (byte)0x00, 0x00, 0x05, 0xAD, CH_Num, (byte)(PPL4Pair_mW >> 8), (byte)PPL4Pair_mW, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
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
    /// <summary>
    /// Temporary counterpart with 0xAE, using the same ×200 scaling and high/low split.
    /// </summary>
    public void Set_Temporary_Power_Limits_for_4Pair_Channels(byte CH_Num, double usTPPL4Pair_W)
    {
      try
      {
        mut.WaitOne();
        int PPL4Pair_mW = Convert.ToInt32(usTPPL4Pair_W * 200.0);
        this.SendPoESyncCommand(ref this.tMsg, "Set_Temporary_Power_Limit_for_4Pair_Channels", (byte)0x00, 0x00, 0x05, 0xAE, CH_Num, (byte)(PPL4Pair_mW >> 8), (byte)PPL4Pair_mW, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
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
    /// <summary>
    /// Reads both 4-pair limits from bytes 2-5 and multiplies each by 5, so 0x2E, 0xE0 gives 60000.
    /// </summary>
    public void Get_4Pair_Port_Power_Limit(ref Node_t msg, byte CH_Num, out int PPL4Pair_mW, out int TPPL4Pair_mW)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref msg, "Get_4Pair_Port_Power_Limit", (byte)0x02, 0x00, 0x05, 0xAD, CH_Num, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);

        PPL4Pair_mW = (((int)msg.byArrRxData[2] << 8) + (int)msg.byArrRxData[3]) * 5;
        TPPL4Pair_mW = (((int)msg.byArrRxData[4] << 8) + (int)msg.byArrRxData[5]) * 5;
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

    /// <summary>
    /// Sends the priority byte as given after the channel, in a 0x05, 0x0A frame that
    /// Get_Port_Priority also uses.
    /// </summary>
    public void Set_Port_Priority(byte CH_Num, byte Priority)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref this.tMsg, "Set Port Priority", (byte)0x00, 0x00, 0x05, 0x0A, CH_Num, Priority, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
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

    /// <summary>
    /// Only reply byte 2 is returned as the priority.
    /// </summary>
    public void Get_Port_Priority(ref Node_t msg, byte CH_Num, out byte Priority)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref msg, "Get_Port_Priority", (byte)0x02, 0x00, 0x05, 0x0A, CH_Num, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        Priority = (byte)msg.byArrRxData[2];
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

    /// <summary>
    /// Sends the command byte raw, not through Process_Cmd_field, in a 0x05, 0x02 frame.
    /// </summary>
    public void Set_Enable_Disable_4Pair_for_Channels(byte CH_Num, byte byCmd)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref this.tMsg, "Set_Enable_Disable_4Pair_for_Channels", (byte)0x00, 0x00, 0x05, 0x02, CH_Num, byCmd, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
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

    /// <summary>
    /// Same layout as Get_All_Ports_Enable_Disable: the sub-command comes from the enum, and the 48
    /// values come from reply bytes 2-4 and 6-8.
    /// </summary>
    public void Get_All_Ports_Enable_Disable_4pair_Mode(ref Node_t msg, Globals_PoE_Enhanced_ns.EnDis4Pair_e eEnDis4Pair, ref byte[] All_4Pair_Ports_EnDis)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref msg, "Get_All_Ports_Enable_Disable_Mode", (byte)0x02, 0x00, 0x07, (byte)eEnDis4Pair, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);

        Accessories_ns.AccessoriesGlobal.GetDataPerBit(ref All_4Pair_Ports_EnDis, (byte)0, (ulong)msg.byArrRxData[2], 8);
        Accessories_ns.AccessoriesGlobal.GetDataPerBit(ref All_4Pair_Ports_EnDis, (byte)8, (ulong)msg.byArrRxData[3], 8);
        Accessories_ns.AccessoriesGlobal.GetDataPerBit(ref All_4Pair_Ports_EnDis, (byte)16, (ulong)msg.byArrRxData[4], 8);
        Accessories_ns.AccessoriesGlobal.GetDataPerBit(ref All_4Pair_Ports_EnDis, (byte)24, (ulong)msg.byArrRxData[6], 8);
        Accessories_ns.AccessoriesGlobal.GetDataPerBit(ref All_4Pair_Ports_EnDis, (byte)32, (ulong)msg.byArrRxData[7], 8);
        Accessories_ns.AccessoriesGlobal.GetDataPerBit(ref All_4Pair_Ports_EnDis, (byte)40, (ulong)msg.byArrRxData[8], 8);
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

    /// <summary>
    /// Reads one port's status with 0x05, 0x0E. byIntenal_port_status is zeroed before the exchange
    /// and not set from this reply. Byte 2 gives the raw command and three configuration bits, byte
    /// 4 bit 0 force power, byte 5 the latch bits and bytes 6-7 class and invalid-signature count.
    /// Byte 10 bits 0-1 give the port type and byte 11 bit 0 the 4-pair flag.
    /// </summary>
    public void Get_Single_Port_Status(byte CH_Num, ref Globals_PoE_Enhanced_ns.New_Port_Status_t Single_Port_Status)
    {
      try
      {
        mut.WaitOne();
        Single_Port_Status.byIntenal_port_status = (byte)0;
        this.SendPoESyncCommand(ref this.tMsg, "Get_Single_Port_Status", (byte)0x02, 0x00, 0x05, 0x0E, CH_Num, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        Single_Port_Status.byCmd = (byte)this.tMsg.byArrRxData[2];
        Single_Port_Status.tDefined_Port_Configuration.bEnDis = Convert.ToBoolean((int)(byte)this.tMsg.byArrRxData[2] & 1);
        Single_Port_Status.tDefined_Port_Configuration.bCap_Disabled = Convert.ToBoolean((int)(byte)this.tMsg.byArrRxData[2] & 2);
        Single_Port_Status.tDefined_Port_Configuration.bIcut_Disabled = Convert.ToBoolean((int)(byte)this.tMsg.byArrRxData[2] & 4);
        Single_Port_Status.Port_Status = (byte)this.tMsg.byArrRxData[3];
        Single_Port_Status.tDefined_Port_Configuration.bForcePower = Convert.ToBoolean((int)(byte)this.tMsg.byArrRxData[4] & 1);

        // Byte 5 packs six fields: bit 0 UDL latch, bit 1 OVL latch, bit 2 force-power condition,
        // bits 3-4 UDL counter, bit 5 short latch, bits 6-7 detection-failure counter. For 0xC9
        // this gives UDL 1, OVL 0, force 0, UDL counter 1, short 0 and detection failures 3.
        Single_Port_Status.Latch.UDL_latch = Convert.ToByte((int)(byte)this.tMsg.byArrRxData[5] & 1);
        Single_Port_Status.Latch.OVL_latch = Convert.ToByte((int)((byte)this.tMsg.byArrRxData[5] >> 1) & 1);
        Single_Port_Status.Latch.FORCE_POWER_condition = Convert.ToByte((int)((byte)this.tMsg.byArrRxData[5] >> 2) & 1);
        Single_Port_Status.Latch.UDL_counter = Convert.ToByte((int)((byte)this.tMsg.byArrRxData[5] >> 3) & 3);
        Single_Port_Status.Latch.SHORT_latch = Convert.ToByte((int)((byte)this.tMsg.byArrRxData[5] >> 5) & 1);
        Single_Port_Status.Latch.DETECTION_FAILURE_counter = Convert.ToByte((int)((byte)this.tMsg.byArrRxData[5] >> 6) & 3);

        Single_Port_Status.Class = (byte)this.tMsg.byArrRxData[6];
        Single_Port_Status.Invalid_Signature_counter = (byte)this.tMsg.byArrRxData[7];
        
        Single_Port_Status.tDefined_Port_Configuration.eAf_At_PoH = (Globals_PoE_Enhanced_ns.AF_AT_POH_e)((uint)this.tMsg.byArrRxData[10] & 3U);
        Single_Port_Status.tDefined_Port_Configuration.b4Pair_EnDis = Convert.ToBoolean((int)(byte)this.tMsg.byArrRxData[11] & 1);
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

    /// <summary>
    /// The sub-command byte is the enum value itself. iNumberOfValidPorts is cleared before the
    /// exchange, so it reads 0 after a failure. Port-1 4-pair mode takes bytes 2, 3, 7 and 8, and
    /// all-open-ports mode takes bytes 2-5. Every other value copies 11 bytes from 2-12, so iArr
    /// must hold at least 11 entries.
    /// </summary>
    public void Get_All_Ports_Status(ref Node_t msg, Globals_PoE_Enhanced_ns.PortsStatus_e ePortsStatus, ref Globals_PoE_Enhanced_ns.t_Ports_11ports All_Ports_Status)
    {
      try
      {
        mut.WaitOne();
        All_Ports_Status.iNumberOfValidPorts = 0;
        SendPoESyncCommand(ref msg, "Get_All_Ports_Power", (byte)0x02, 0x00, 0x07, (byte)ePortsStatus, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        if (ePortsStatus == Globals_PoE_Enhanced_ns.PortsStatus_e.REPORT_4PAIR_MODE_PORT_1_4PAIR)
        {
          All_Ports_Status.iNumberOfValidPorts = 4;
          All_Ports_Status.iArr[0] = (int)msg.byArrRxData[2];
          All_Ports_Status.iArr[1] = (int)msg.byArrRxData[3];
          All_Ports_Status.iArr[2] = (int)msg.byArrRxData[7];
          All_Ports_Status.iArr[3] = (int)msg.byArrRxData[8];
        }
        else if (ePortsStatus == Globals_PoE_Enhanced_ns.PortsStatus_e.REPORT_4PAIR_MODE_ALL_OPEN_PORTS_4PAIR)
        {
          All_Ports_Status.iNumberOfValidPorts = 4;
          for (int i = 0; i < 4; ++i)
            All_Ports_Status.iArr[i] = (int)msg.byArrRxData[i + 2];
        }
        else
        {
          All_Ports_Status.iNumberOfValidPorts = 11;
          for (int i = 0; i < 11; ++i)
            All_Ports_Status.iArr[i] = (int)msg.byArrRxData[i + 2];
        }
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
    /// <summary>
    /// Byte 2 is the defined configuration and byte 3 the actual one. Each has the port type in
    /// bits 0-1 and single-bit flags at bits 2-6, and bytes 4-10 hold status, class and five
    /// counters. For byte 2 = 0x1A: port type 2, force power 0, 4-pair 1, enabled 1, Cap and Icut
    /// 0.
    /// </summary>
    public void Get_Extended_Port_Status(byte CH_Num, ref Globals_PoE_Enhanced_ns.New_Port_Status_t New_Port_Status)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref this.tMsg, "Get_Extended_Port_Status", (byte)0x02, 0x00, 0x05, 0xB0, CH_Num, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);

        New_Port_Status.tDefined_Port_Configuration.eAf_At_PoH = (Globals_PoE_Enhanced_ns.AF_AT_POH_e)((uint)this.tMsg.byArrRxData[2] & 3U);
        New_Port_Status.tDefined_Port_Configuration.bForcePower = Convert.ToBoolean((int)((byte)this.tMsg.byArrRxData[2] >> 2) & 1);
        New_Port_Status.tDefined_Port_Configuration.b4Pair_EnDis = Convert.ToBoolean((int)((byte)this.tMsg.byArrRxData[2] >> 3) & 1);
        New_Port_Status.tDefined_Port_Configuration.bEnDis = Convert.ToBoolean((int)((byte)this.tMsg.byArrRxData[2] >> 4) & 1);
        New_Port_Status.tDefined_Port_Configuration.bCap_Disabled = Convert.ToBoolean((int)((byte)this.tMsg.byArrRxData[2] >> 5) & 1);
        New_Port_Status.tDefined_Port_Configuration.bIcut_Disabled = Convert.ToBoolean((int)((byte)this.tMsg.byArrRxData[2] >> 6) & 1);

        New_Port_Status.tActual_Port_Configuration.eAf_At_PoH = (Globals_PoE_Enhanced_ns.AF_AT_POH_e)((uint)this.tMsg.byArrRxData[3] & 3U);
        New_Port_Status.tActual_Port_Configuration.bForcePower = Convert.ToBoolean((int)((byte)this.tMsg.byArrRxData[3] >> 2) & 1);
        New_Port_Status.tActual_Port_Configuration.bFourPair_EnDis = Convert.ToBoolean((int)((byte)this.tMsg.byArrRxData[3] >> 3) & 1);
        New_Port_Status.tActual_Port_Configuration.bLayer2_enabled = Convert.ToBoolean((int)((byte)this.tMsg.byArrRxData[3] >> 4) & 1);
        New_Port_Status.tActual_Port_Configuration.bPower_reserve_mode_is_active = Convert.ToBoolean((int)((byte)this.tMsg.byArrRxData[3] >> 5) & 1);
        New_Port_Status.tActual_Port_Configuration.bAuto_Zone2_was_activated = Convert.ToBoolean((int)((byte)this.tMsg.byArrRxData[3] >> 6) & 1);

        New_Port_Status.Port_Status = (byte)this.tMsg.byArrRxData[4];
        New_Port_Status.Class = (byte)this.tMsg.byArrRxData[5];
        New_Port_Status.UDL_counter = (byte)this.tMsg.byArrRxData[6];
        New_Port_Status.OVL_counter = (byte)this.tMsg.byArrRxData[7];
        New_Port_Status.SC_counter = (byte)this.tMsg.byArrRxData[8];
        New_Port_Status.Invalid_Signature_counter = (byte)this.tMsg.byArrRxData[9];
        New_Port_Status.Power_Denied_counter = (byte)this.tMsg.byArrRxData[10];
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

    /// <summary>
    /// Uses the 0x04 group with 0x0E, unlike the 0x05 group of Get_Single_Port_Status. The status
    /// comes from reply byte 3, not byte 2.
    /// </summary>
    public void Get_Internal_Port_Status(ref Node_t msg, byte CH_Num, out byte byIntenal_port_status)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref msg, "Get_Internal_Port_Status", (byte)0x02, 0x00, 0x04, 0x0E, CH_Num, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        byIntenal_port_status = (byte)msg.byArrRxData[3];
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

    /// <summary>
    /// Unpacks 24 two-bit counters from reply bytes 2-7, four per byte, with the lowest bits for
    /// the lowest port; byte i fills entries 4i to 4i+3. 0xE4 (binary 11 10 01 00) gives 0, 1, 2, 3
    /// for its four ports. UDLCounter_24_ports needs at least 24 entries.
    /// </summary>
    public void Get_UDL_Counters(ref Node_t msg, Globals_PoE_Enhanced_ns.UDLCounter_e eUDLCounter, ref double[] UDLCounter_24_ports)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref msg, "Get_UDL_Counters", (byte)0x02, 0x00, 0x07, (byte)eUDLCounter, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        for (byte index = 0; (int)index <= 5; ++index)
        {
          byte mask = 192;
          UDLCounter_24_ports[(int)index * 4 + 3] = Convert.ToByte((int)((byte)((int)mask & (int)msg.byArrRxData[(int)index + 2])) / 64);
          mask = 48;
          UDLCounter_24_ports[(int)index * 4 + 2] = ((double)Convert.ToByte((int)((byte)((int)mask & (int)msg.byArrRxData[(int)index + 2])) / 16));
          mask = 12;
          UDLCounter_24_ports[(int)index * 4 + 1] = ((double)Convert.ToByte((int)((byte)((int)mask & (int)msg.byArrRxData[(int)index + 2])) / 4));
          mask = 3;
          UDLCounter_24_ports[(int)index * 4] = ((double)Convert.ToByte((int)((byte)((int)mask & (int)msg.byArrRxData[(int)index + 2]))));
        }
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

    /// <summary>
    /// Same two-bit layout as Get_UDL_Counters, produced with a shift of 2 × index1. Reply byte 2
    /// bits 0-1 become entry 0 and bits 6-7 entry 3, and so on up to entry 23 from byte 7.
    /// </summary>
    public void Get_Detection_Failure_Counters(ref Node_t msg, Globals_PoE_Enhanced_ns.DetCnt_e eDetCnt, ref byte[] byArrDetection_Failure_Counters_24ports)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref msg, "Get_Detection_Failure_Counters", (byte)0x02, 0x00, 0x07, (byte)eDetCnt, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        for (byte index0 = 0; (int)index0 <= 5; ++index0)
        {
          for (byte index1 = 0; (int)index1 < 4; ++index1)
            byArrDetection_Failure_Counters_24ports[(int)index0 * 4 + (int)index1] = Convert.ToByte((int)(byte)((uint)msg.byArrRxData[(int)index0 + 2] >> (int)index1 * 2) & 3);
        }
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

    /// <summary>
    /// Each of reply bytes 2-7 covers four ports: even bits 0, 2, 4, 6 are UDL latches and odd bits
    /// 1, 3, 5, 7 OVL latches for ports 4i to 4i+3. Byte 0x0D gives UDL 1, 1, 0, 0 and OVL 0, 1, 0,
    /// 0. Both arrays need 24 entries.
    /// </summary>
    public void Get_Latches(ref Node_t msg, Globals_PoE_Enhanced_ns.Latches_e eLatches, ref byte[] ports_UDL_Latches_24ports, ref byte[] ports_OVL_Latches_24ports)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref msg, "Get_Latches", (byte)0x02, 0x00, 0x07, (byte)eLatches, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        for (byte index = 0; (int)index <= 5; ++index)
        {
          byte mask1 = 64;
          ports_UDL_Latches_24ports[(int)index * 4 + 3] = Convert.ToByte((int)((byte)((int)mask1 & (int)msg.byArrRxData[(int)index + 2])) >> 6);
          byte mask2 = 16;
          ports_UDL_Latches_24ports[(int)index * 4 + 2] = Convert.ToByte((int)((byte)((int)mask2 & (int)msg.byArrRxData[(int)index + 2])) >> 4);
          byte mask3 = 4;
          ports_UDL_Latches_24ports[(int)index * 4 + 1] = Convert.ToByte((int)((byte)((int)mask3 & (int)msg.byArrRxData[(int)index + 2])) >> 2);
          byte mask4 = 1;
          ports_UDL_Latches_24ports[(int)index * 4] = Convert.ToByte((int)((byte)((int)mask4 & (int)msg.byArrRxData[(int)index + 2])));
        }
        for (byte index = 0; (int)index <= 5; ++index)
        {
          byte mask1 = 128;
          ports_OVL_Latches_24ports[(int)index * 4 + 3] = Convert.ToByte((int)((byte)((int)mask1 & (int)msg.byArrRxData[(int)index + 2])) >> 7);
          byte mask2 = 32;
          ports_OVL_Latches_24ports[(int)index * 4 + 2] = Convert.ToByte((int)((byte)((int)mask2 & (int)msg.byArrRxData[(int)index + 2])) >> 5);
          byte mask3 = 8;
          ports_OVL_Latches_24ports[(int)index * 4 + 1] = Convert.ToByte((int)((byte)((int)mask3 & (int)msg.byArrRxData[(int)index + 2])) >> 3);
          byte mask4 = 2;
          ports_OVL_Latches_24ports[(int)index * 4] = Convert.ToByte((int)((byte)((int)mask4 & (int)msg.byArrRxData[(int)index + 2])) >> 1);
        }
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

    /// <summary>
    /// Sends fixed sub-command 4 followed by the counter kind and port group. It then copies reply
    /// bytes 2-12 raw into byDataArr, which must hold at least 11 bytes. The array reference is not
    /// replaced, so the caller reads the data in the array it passed.
    /// </summary>
    public void Get_Global_Port_Counters(ref Node_t msg, Globals_PoE_Enhanced_ns.Counter_kind_e eCounterkind, Globals_PoE_Enhanced_ns.Ports_Group_e ePortsGroup, byte[] byDataArr)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref msg, "Get_Global_Port_Counters", (byte)0x02, 0x00, 0x07, (byte)4, (byte)eCounterkind, (byte)ePortsGroup, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);

        for (int i = 0; i < 11; ++i)
        {
          byDataArr[i] = (byte)msg.byArrRxData[i + 2];
        }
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

    /// <summary>
    /// Sends sub-command 0x61 with the group byte. Eight reply bytes starting at index 3, not 2,
    /// each give two four-bit classes: low nibble to the even entry and high nibble to the odd one,
    /// 16 entries in all, so 0x42 gives class 2 then 4. Every value is also written to
    /// ATS_Globals.byArrPortData at the same index, so that shared array changes on each call.
    /// </summary>
    public void Get_All_Ports_Class(ref Node_t msg, Globals_PoE_Enhanced_ns.PortsClass_Group_e ePortsClass_Group, ref byte[] byPortsClass_24_ports)
    {
      try
      {
        mut.WaitOne();
        
        this.SendPoESyncCommand(ref msg, "Get_All_HiP_Ports_Power", (byte)0x02, 0x00, 0x07, (byte)0x61, (byte)ePortsClass_Group, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        for (byte index = 0; (int)index <= 7; ++index)
        {
          byte mask = 15;
          byPortsClass_24_ports[(int)index * 2] = Convert.ToByte((int)((byte)((int)mask & (int)msg.byArrRxData[(int)index + 3])));
          Globals_PoE_Enhanced_ns.ATS_Globals.byArrPortData[(int)index * 2] = Convert.ToByte((int)byPortsClass_24_ports[(int)index * 2]);
          mask = 240;
          byPortsClass_24_ports[(int)index * 2 + 1] = Convert.ToByte((int)((byte)((int)mask & (int)msg.byArrRxData[(int)index + 3])) >> 4);
          Globals_PoE_Enhanced_ns.ATS_Globals.byArrPortData[(int)index * 2 + 1] = Convert.ToByte((int)byPortsClass_24_ports[(int)index * 2 + 1]);
        }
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

    /// <summary>
    /// Sub-command 0xC0 returns 48 flags from reply bytes 2-7 in one contiguous run, unlike the
    /// enable/disable readers, which skip byte 5.
    /// </summary>
    public void Get_All_Ports_delivering_power_state(ref Node_t msg, ref byte[] All_Ports_delivering_power)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref msg, "Get_All_Ports_Delivering_power", (byte)0x02, 0x00, 0x07, (byte)0xC0, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);

        Accessories_ns.AccessoriesGlobal.GetDataPerBit(ref All_Ports_delivering_power, (byte)0, (ulong)msg.byArrRxData[2], 8);
        Accessories_ns.AccessoriesGlobal.GetDataPerBit(ref All_Ports_delivering_power, (byte)8, (ulong)msg.byArrRxData[3], 8);
        Accessories_ns.AccessoriesGlobal.GetDataPerBit(ref All_Ports_delivering_power, (byte)16, (ulong)msg.byArrRxData[4], 8);
        Accessories_ns.AccessoriesGlobal.GetDataPerBit(ref All_Ports_delivering_power, (byte)24, (ulong)msg.byArrRxData[5], 8);
        Accessories_ns.AccessoriesGlobal.GetDataPerBit(ref All_Ports_delivering_power, (byte)32, (ulong)msg.byArrRxData[6], 8);
        Accessories_ns.AccessoriesGlobal.GetDataPerBit(ref All_Ports_delivering_power, (byte)40, (ulong)msg.byArrRxData[7], 8);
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

    /// <summary>
    /// Sub-command 0xC1. It gives 48 per-port event flags from bytes 2-7, an interrupt word from
    /// bytes 8-9 through Assemble_Word, and three SYSTEM_OK bits from byte 10.
    /// </summary>
    public void Get_Port_Event_Cause(ref Node_t msg, ref Globals_PoE_Enhanced_ns.Port_Event_Cause_t tPort_Event_Cause)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref msg, "Get_Port_Event_Cause", (byte)0x02, 0x00, 0x07, (byte)0xC1, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);

        Accessories_ns.AccessoriesGlobal.GetDataPerBit(ref tPort_Event_Cause.All_Ports_Event_Cause, (byte)0, (ulong)msg.byArrRxData[2], 8);
        Accessories_ns.AccessoriesGlobal.GetDataPerBit(ref tPort_Event_Cause.All_Ports_Event_Cause, (byte)8, (ulong)msg.byArrRxData[3], 8);
        Accessories_ns.AccessoriesGlobal.GetDataPerBit(ref tPort_Event_Cause.All_Ports_Event_Cause, (byte)16, (ulong)msg.byArrRxData[4], 8);
        Accessories_ns.AccessoriesGlobal.GetDataPerBit(ref tPort_Event_Cause.All_Ports_Event_Cause, (byte)24, (ulong)msg.byArrRxData[5], 8);
        Accessories_ns.AccessoriesGlobal.GetDataPerBit(ref tPort_Event_Cause.All_Ports_Event_Cause, (byte)32, (ulong)msg.byArrRxData[6], 8);
        Accessories_ns.AccessoriesGlobal.GetDataPerBit(ref tPort_Event_Cause.All_Ports_Event_Cause, (byte)40, (ulong)msg.byArrRxData[7], 8);

        tPort_Event_Cause.iInterruptRegister = Accessories_ns.AccessoriesGlobal.Assemble_Word((byte)msg.byArrRxData[8],(byte)msg.byArrRxData[9]); 
        
        tPort_Event_Cause.tSystemOkReg.bit0_Vmain_in_range = Convert.ToBoolean((int)(byte)msg.byArrRxData[10] & 1);
        tPort_Event_Cause.tSystemOkReg.bit1_Over_power_indication = Convert.ToBoolean((int)((byte)msg.byArrRxData[10] >> 1) & 1);
        tPort_Event_Cause.tSystemOkReg.bit2_Over_power_indication_in_watts = Convert.ToBoolean((int)((byte)msg.byArrRxData[10] >> 2) & 1);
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

    /// <summary>
    /// 0x0B then 0x5F select the PM method, and PM1-PM3 follow in payload bytes 5-7. Get_PM_Method
    /// reads them from reply bytes 2-4.
    /// </summary>
    public void Set_PM_Method(byte PM1, byte PM2, byte PM3)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref this.tMsg, "Set_PM_Method", (byte)0x00, 0x00, 0x07, 0x0B, (byte)0x5F, PM1, PM2, PM3, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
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

    public void Get_PM_Method(ref Node_t msg, out byte PM1, out byte PM2, out byte PM3)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref msg, "Get_PM_Method", (byte)0x02, 0x00, 0x07, 0x0B, (byte)0x5F, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        PM1 = (byte)msg.byArrRxData[2];
        PM2 = (byte)msg.byArrRxData[3];
        PM3 = (byte)msg.byArrRxData[4];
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

    /// <summary>
    /// Four big-endian words from reply bytes 2-9 and the power bank from byte 10, none of them
    /// scaled; for example 0x01, 0x90 gives 400.
    /// </summary>
    public void Get_Total_Power(ref Node_t msg, out int Power_Consumption, out int Calculated_Power, out int iAvailable_Power, out int iPower_Limit, out byte byPower_Bank)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref msg, "Get_Total_Power", (byte)0x02, 0x00, 0x07, 0x0B, (byte)0x60, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        Power_Consumption = ((int)msg.byArrRxData[2] << 8) + (int)msg.byArrRxData[3];
        Calculated_Power = ((int)msg.byArrRxData[4] << 8) + (int)msg.byArrRxData[5];
        iAvailable_Power = ((int)msg.byArrRxData[6] << 8) + (int)msg.byArrRxData[7];
        iPower_Limit = ((int)msg.byArrRxData[8] << 8) + (int)msg.byArrRxData[9];
        byPower_Bank = (byte)msg.byArrRxData[10];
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

    /// <summary>
    /// Voltages are multiplied by 10 and truncated by the ushort cast, so 57.0 V gives 570, sent as
    /// 0x02, 0x3A. Bank, power limit, both voltages and guard band fill payload bytes 5-12 after
    /// 0x0B, 0x57, each 16-bit value high byte first.
    /// </summary>
    public void Set_Power_Banks(byte Bank, ushort Power_Limit, double Max_Shutdown_Voltage_Volts, double Min_Shutdown_Voltage_Volts, byte Guard_Band, bool IgnoreVoltageLimitsSetting)
    {
      try
      {
        mut.WaitOne();
        ushort usMax_Shutdown_Voltage = (ushort)(Max_Shutdown_Voltage_Volts * 10.0);
        ushort usMin_Shutdown_Voltage = (ushort)(Min_Shutdown_Voltage_Volts * 10.0);
        // With IgnoreVoltageLimitsSetting, both voltages are sent as 0xFFFF whatever the volt
        // arguments were.
        if (IgnoreVoltageLimitsSetting)
        {
          usMax_Shutdown_Voltage = ushort.MaxValue;
          usMin_Shutdown_Voltage = ushort.MaxValue;
        }
        this.SendPoESyncCommand(ref this.tMsg, "Set_Power_Banks", (byte)0x00, 0x00, 0x07, 0x0B, (byte)0x57, Bank, (byte)((int)Power_Limit >> 8), (byte)((uint)Power_Limit & (uint)byte.MaxValue), (byte)((int)usMax_Shutdown_Voltage >> 8), (byte)((uint)usMax_Shutdown_Voltage & (uint)byte.MaxValue), (byte)((int)usMin_Shutdown_Voltage >> 8), (byte)((uint)usMin_Shutdown_Voltage & (uint)byte.MaxValue), Guard_Band, this.I2cAddress);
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

    /// <summary>
    /// Reads one bank's settings with the bank number after 0x0B, 0x57. Voltages are divided by 10,
    /// so 0x02, 0x3A gives 57.0, the inverse of Set_Power_Banks.
    /// </summary>
    public void Get_Power_Banks(ref Node_t msg, byte BankNumber, out Globals_RegistersAccess_ns.Power_Banks_t Power_Banks)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref msg, "Get_Power_Banks", (byte)0x02, 0x00, 0x07, 0x0B, (byte)0x57, BankNumber, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        Power_Banks.iPowerBudget = ((int)msg.byArrRxData[2] << 8) + (int)msg.byArrRxData[3];
        Power_Banks.dMaxShutdownVoltage = ((double)((int)msg.byArrRxData[4] << 8) + (double)msg.byArrRxData[5]) / 10.0;
        Power_Banks.dMinShutdownVoltage = ((double)((int)msg.byArrRxData[6] << 8) + (double)msg.byArrRxData[7]) / 10.0;
        Power_Banks.byGuardBand = (byte)msg.byArrRxData[8];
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

    /// <summary>
    /// Sub-command 0x17. Consumption and limit are big-endian words from bytes 2-3 and 10-11. The
    /// two voltages come from bytes 4-7 divided by 10, and guard band and active bank are bytes 8
    /// and 9.
    /// </summary>
    public void Get_Power_Supply_Parameters(ref Node_t msg, out Globals_PoE_Enhanced_ns.Power_Supply_Parameters_t Power_Supply_Parameters)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref msg, "Get_Power_Supply_Parameters", (byte)0x02, 0x00, 0x07, 0x0B, (byte)0x17, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        Power_Supply_Parameters.iPowerConsumption_W = ((int)msg.byArrRxData[2] << 8) + (int)msg.byArrRxData[3];
        Power_Supply_Parameters.dMaxShutdownVoltage_V = ((double)((int)msg.byArrRxData[4] << 8) + (double)msg.byArrRxData[5]) / 10.0;
        Power_Supply_Parameters.dMinShutdownVoltage_V = ((double)((int)msg.byArrRxData[6] << 8) + (double)msg.byArrRxData[7]) / 10.0;
        Power_Supply_Parameters.byGuardBand = (byte)msg.byArrRxData[8];
        Power_Supply_Parameters.byActiveBank = (byte)msg.byArrRxData[9];
        Power_Supply_Parameters.iPowerLimit_W = ((int)msg.byArrRxData[10] << 8) + (int)msg.byArrRxData[11];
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

    /// <summary>
    /// Sub-command 0x1A. The voltage is bytes 2-3 divided by 10 and the current is bytes 7-8 used
    /// as-is; bytes 4-6 are skipped.
    /// </summary>
    public void Get_Power_Supply_Voltage(ref Node_t msg, out double VmainVoltage_V, out double dImainCurrent_mA)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref msg, "Get_Power_Supply_Voltage", (byte)0x02, 0x00, 0x07, 0x0B, (byte)0x1A, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        VmainVoltage_V = ((double)((int)msg.byArrRxData[2] << 8) + (double)msg.byArrRxData[3]) / 10.0;
        dImainCurrent_mA = (double)(((int)msg.byArrRxData[7] << 8) + (int)msg.byArrRxData[8]);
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

    /// <summary>
    /// Same byte selection as Get_All_Ports_Status, except that port-1-to-4 mode takes bytes 2, 3,
    /// 10 and 11. This method does not touch iNumberOfValidPorts.
    /// </summary>
    public void Get_All_Ports_Power(ref Node_t msg, Globals_PoE_Enhanced_ns.PortsPower_e ePortsPower, ref Globals_PoE_Enhanced_ns.t_Ports_11ports All_Ports_Power)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref msg, "Get_All_Ports_Power", (byte)0x02, 0x00, 0x07, (byte)ePortsPower, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);

        if (ePortsPower == Globals_PoE_Enhanced_ns.PortsPower_e.REPORT_4PAIR_MODE_PORT_1_TO_4)
        {
          All_Ports_Power.iArr[0] = (int)msg.byArrRxData[2];
          All_Ports_Power.iArr[1] = (int)msg.byArrRxData[3];
          All_Ports_Power.iArr[2] = (int)msg.byArrRxData[10];
          All_Ports_Power.iArr[3] = (int)msg.byArrRxData[11];
        }
        else if (ePortsPower == Globals_PoE_Enhanced_ns.PortsPower_e.REPORT_4PAIR_MODE_ALL_OPEN_PORTS)
        {
          for (int i = 0; i < 4; ++i)
            All_Ports_Power.iArr[i] = (int)msg.byArrRxData[i + 2];
        }
        else
        {
          for (int i = 0; i < 11; ++i)
            All_Ports_Power.iArr[i] = (int)msg.byArrRxData[i + 2];
        }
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

    /// <summary>
    /// Same byte selection as Get_All_Ports_Power, driven by the 4-pair enum.
    /// </summary>
    public void Get_All_4Pair_Ports_Power(ref Node_t msg, Globals_PoE_Enhanced_ns.Ports4PairPower_e ePorts4PairPower, ref Globals_PoE_Enhanced_ns.t_Ports_11ports All_Ports_Power)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref msg, "Get_All_4Pair_Ports_Power", (byte)0x02, 0x00, 0x07, (byte)ePorts4PairPower, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);

        if (ePorts4PairPower == Globals_PoE_Enhanced_ns.Ports4PairPower_e.REPORT_4PAIR_MODE_PORT_1_TO_4)
        {
          All_Ports_Power.iArr[0] = (int)msg.byArrRxData[2];
          All_Ports_Power.iArr[1] = (int)msg.byArrRxData[3];
          All_Ports_Power.iArr[2] = (int)msg.byArrRxData[10];
          All_Ports_Power.iArr[3] = (int)msg.byArrRxData[11];
        }
        else if (ePorts4PairPower == Globals_PoE_Enhanced_ns.Ports4PairPower_e.REPORT_4PAIR_MODE_ALL_OPEN_PORTS)
        {
          for (int i = 0; i < 4; ++i)
            All_Ports_Power.iArr[i] = (int)msg.byArrRxData[i + 2];
        }
        else
        {
          for (int i = 0; i < 11; ++i)
            All_Ports_Power.iArr[i] = (int)msg.byArrRxData[i + 2];
        }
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

    /// <summary>
    /// Sub-command 0x9C with the group. Each reply byte is divided by 5, so 150 gives 30.0. Group 4
    /// yields 8 values and any other group 11, so PortHiP_Power needs at least 11 entries for
    /// those.
    /// </summary>
    public void Get_All_HiP_Ports_Power(ref Node_t msg, Globals_PoE_Enhanced_ns.All_PortsPowerHiP_Group_e eAll_PortsPowerHiP_Group, ref double[] PortHiP_Power)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref msg, "Get_All_HiP_Ports_Power", (byte)0x02, 0x00, 0x07, (byte)0x9C, (byte)eAll_PortsPowerHiP_Group, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        int portsNumber = 11;
        if (eAll_PortsPowerHiP_Group == Globals_PoE_Enhanced_ns.All_PortsPowerHiP_Group_e.HiP_GROUP_4)
          portsNumber = 8;
        for (int i = 0; i < portsNumber; ++i)
          PortHiP_Power[i] = (double)((int)msg.byArrRxData[i + 2]) / 5.0;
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

    /// <summary>
    /// Sub-command 0x25. Voltages are divided by 10, current and power are taken as-is, and byte 8
    /// is skipped. Power has no factor here, while the BT reader multiplies it by 100 and the
    /// 4-pair reader by 5.
    /// </summary>
    public void Get_Port_Measurements(ref Node_t msg, byte CH_Num, ref Globals_PoE_Enhanced_ns.Port_Measurements_t Port_Measurements)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref msg, "Get_Port_Measurements", (byte)0x02, 0x00, 0x05, 0x25, CH_Num, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        Port_Measurements.Vmain_Measured_Voltage = (double)(((int)msg.byArrRxData[2] << 8) + (int)msg.byArrRxData[3]) / 10.0;
        Port_Measurements.Calculated_Current_mA = ((int)msg.byArrRxData[4] << 8) + (int)msg.byArrRxData[5];
        Port_Measurements.Power_Consumption_mW = ((int)msg.byArrRxData[6] << 8) + (int)msg.byArrRxData[7];
        Port_Measurements.Port_Voltage = (double)(((int)msg.byArrRxData[9] << 8) + (int)msg.byArrRxData[10]) / 10.0;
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

    /// <summary>
    /// Same layout as Get_Port_Measurements with 0x01, except that power is multiplied by 5: bytes
    /// 0x00, 0xC8 give 200 and then 1000.
    /// </summary>
    public void Get_4Pair_Port_Measurements(ref Node_t msg, byte CH_Num, ref Globals_PoE_Enhanced_ns.Port_Measurements_t Port_Measurements)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref msg, "Get_4Pair_Port_Measurements", (byte)0x02, 0x00, 0x05, 0x01, CH_Num, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        Port_Measurements.Vmain_Measured_Voltage = (double)(((int)msg.byArrRxData[2] << 8) + (int)msg.byArrRxData[3]) / 10.0;
        Port_Measurements.Calculated_Current_mA = ((int)msg.byArrRxData[4] << 8) + (int)msg.byArrRxData[5];
        Port_Measurements.Power_Consumption_mW = (double)(((int)msg.byArrRxData[6] << 8) + (int)msg.byArrRxData[7]) * 5.0;
        Port_Measurements.Port_Voltage = (double)(((int)msg.byArrRxData[9] << 8) + (int)msg.byArrRxData[10]) / 10.0;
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

    /// <summary>
    /// Sends 0xBA, 0x57, then bank, max power (high, low), Tstart, Tshutdown and delta power (high,
    /// low). Get_Derating_Data decodes them from reply bytes 2-7 in that order.
    /// </summary>
    public void Set_Derating_Data(byte Bank, ushort usMax_PS_Power, byte Tstart, byte Tshutdown, ushort usDerating_Delta_Power)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref this.tMsg, "Set_Derating_Data", (byte)0x00, 0x00, 0x07, 0xBA, (byte)0x57, Bank, (byte)((int)usMax_PS_Power >> 8), (byte)((uint)usMax_PS_Power & (uint)byte.MaxValue), Tstart, Tshutdown, (byte)((int)usDerating_Delta_Power >> 8), (byte)((uint)usDerating_Delta_Power & (uint)byte.MaxValue), 0x4E, this.I2cAddress);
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

    /// <summary>
    /// Convert.ToUInt16 cannot overflow here, since two bytes never exceed 65535.
    /// </summary>
    public void Get_Derating_Data(ref Node_t msg, byte Bank, out Globals_RegistersAccess_ns.Derating_Data_t tDerating_Data)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref msg, "Get_Derating_Data", (byte)0x02, 0x00, 0x07, 0xBA, (byte)0x57, Bank, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        tDerating_Data.usMax_PS_Power = Convert.ToUInt16(((int)msg.byArrRxData[2] << 8) + (int)msg.byArrRxData[3]);
        tDerating_Data.byTstart = (byte)msg.byArrRxData[4];
        tDerating_Data.byTshutdown = (byte)msg.byArrRxData[5];
        tDerating_Data.usDerating_Delta_Power = Convert.ToUInt16(((int)msg.byArrRxData[6] << 8) + (int)msg.byArrRxData[7]);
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

    /// <summary>
    /// Sub-command 0x00 after 0xBA. The temperature goes high byte first and unscaled.
    /// </summary>
    public void Set_Derating_User_Temperature(ushort User_Temperature_dC)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref this.tMsg, "Set_Derating_User_Temperature", (byte)0x00, 0x00, 0x07, 0xBA, (byte)0x00, (byte)((int)User_Temperature_dC >> 8), (byte)((uint)User_Temperature_dC & (uint)byte.MaxValue), 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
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

    /// <summary>
    /// The cast covers only the shifted high byte, but the sum is the same word. It is not divided,
    /// so bytes 0x00, 0xFA give 250.0 in the unit the setter takes.
    /// </summary>
    public void Get_Derating_User_Temperature(ref Node_t msg, out double dUser_Temperature_dC)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref msg, "Get_Derating_User_Temperature", (byte)0x02, 0x00, 0x07, 0xBA, (byte)0x00, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        dUser_Temperature_dC = (double)((int)msg.byArrRxData[2] << 8) + (int)msg.byArrRxData[3];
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

    /// <summary>
    /// Sub-command 0xAD: budget index in byte 2, two big-endian budget words in bytes 3-6 and the
    /// temperature zone in byte 7.
    /// </summary>
    public void Get_System_Measurments(ref Node_t msg, out byte Power_Budget_Index, out ushort Power_Budget, out ushort Actual_Budget, out byte Temperature_zone, out ushort Derating_Temperature_DeciCelsius)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref msg, "Get_System_Measurments", (byte)0x02, 0x00, 0x07, 0x0B, (byte)0xAD, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        Power_Budget_Index = (byte)msg.byArrRxData[2];
        Power_Budget = Convert.ToUInt16(((int)msg.byArrRxData[3] << 8) + (int)msg.byArrRxData[4]);
        Actual_Budget = Convert.ToUInt16(((int)msg.byArrRxData[5] << 8) + (int)msg.byArrRxData[6]);
        Temperature_zone = (byte)msg.byArrRxData[7];
        // The temperature is a big-endian word from reply bytes 8-9.
        Derating_Temperature_DeciCelsius = Convert.ToUInt16(((int)msg.byArrRxData[8] << 8) + (int)msg.byArrRxData[9]);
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

    /// <summary>
    /// Packs the PD type byte from priority (bits 0-1), reserved (from bit 2), power source (from
    /// bit 4) and PD power type (from bit 6). The execute byte takes three booleans in bits 0-2.
    /// Priority 1, reserved 0, source 2 and type 1 give 0x61; execute and reserve-power true give
    /// 0x05. Values are ORed unmasked, so one wider than its slot spills into the next field's
    /// bits.
    /// </summary>
    public void Set_Port_Layer2_LLDP_PD_Data(byte CH_Num, Globals_PoE_Enhanced_ns.Set_Layer2_PD_Type_t tSet_Layer2_PD_Type, ushort usPD_Request_Power, ushort usPSE_Allocated_Power, byte byCable_Length, Globals_PoE_Enhanced_ns.Execute_LLDP_t tExecute_LLDP)
    {
      try
      {
        mut.WaitOne();
        byte byBT_PD_Type_Bits = (byte)tSet_Layer2_PD_Type.ePortPriority;
        byBT_PD_Type_Bits |= (byte)((uint)tSet_Layer2_PD_Type.byReserved << 2);
        byBT_PD_Type_Bits |= (byte)(Convert.ToInt32((object)tSet_Layer2_PD_Type.ePower_source) << 4);
        byBT_PD_Type_Bits |= (byte)(Convert.ToInt32((object)tSet_Layer2_PD_Type.ePD_Power_type) << 6);
        byte byExecute = Convert.ToByte(tExecute_LLDP.Bit0_Execute_LLDP);
        byExecute |= (byte)(Convert.ToInt32(tExecute_LLDP.Bit1_LLDP_functionality_Disabled) << 1);
        byExecute |= (byte)(Convert.ToInt32(tExecute_LLDP.Bit2_Reserve_Power_Mode) << 2);
        this.SendPoESyncCommand(ref this.tMsg, "Set_Port_Layer2_LLDP_PD_Data", (byte)0x00, 0x00, 0x07, 0xA6, CH_Num, byBT_PD_Type_Bits, Accessories_ns.AccessoriesGlobal.GetHighByte((int)usPD_Request_Power), Accessories_ns.AccessoriesGlobal.GetLowByte((int)usPD_Request_Power), Accessories_ns.AccessoriesGlobal.GetHighByte((int)usPSE_Allocated_Power), Accessories_ns.AccessoriesGlobal.GetLowByte((int)usPSE_Allocated_Power), byCable_Length, byExecute, 0x4E, this.I2cAddress);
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

    /// <summary>
    /// Sub-command 0xA8 in the 0x05 group. Power words come from bytes 2-5 and the PD type from
    /// byte 6 (priority bits 0-1, source bits 4-5, type bits 6-7). Class, pair, MDI status and
    /// cable length come from bytes 7-10.
    /// </summary>
    public void Get_Port_Layer2_LLDP_PSE_Data(ref Node_t msg, byte CH_Num, out Globals_PoE_Enhanced_ns.Port_Layer2_PSE_Data_t tPort_Layer2_PSE_Data)
    {
      try
      {
        mut.WaitOne();
        tPort_Layer2_PSE_Data = new Globals_PoE_Enhanced_ns.Port_Layer2_PSE_Data_t();
        this.SendPoESyncCommand(ref msg, "Get_Port_Layer2_PSE_Data", (byte)0x02, 0x00, 0x05, 0xA8, CH_Num, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        tPort_Layer2_PSE_Data.PSE_Allocated_Power = ((int)msg.byArrRxData[2] << 8) + (int)msg.byArrRxData[3];
        tPort_Layer2_PSE_Data.PD_Requested_Power = ((int)msg.byArrRxData[4] << 8) + (int)msg.byArrRxData[5];
        tPort_Layer2_PSE_Data.tGet_Layer2_PD_Type.ePortPriority = (Globals_PoE_Enhanced_ns.Port_Priority_e)((uint)msg.byArrRxData[6] & 3U);
        tPort_Layer2_PSE_Data.tGet_Layer2_PD_Type.ePower_source_type = (Globals_PoE_Enhanced_ns.Power_Source_Type_e)(((int)msg.byArrRxData[6] >> 4) & 3);
        tPort_Layer2_PSE_Data.tGet_Layer2_PD_Type.ePower_type = (Globals_PoE_Enhanced_ns.Power_Type_e)(((int)msg.byArrRxData[6] >> 6) & 3);
        tPort_Layer2_PSE_Data.Power_Class = (byte)msg.byArrRxData[7];
        tPort_Layer2_PSE_Data.PSE_Power_Pair = (byte)msg.byArrRxData[8];
        tPort_Layer2_PSE_Data.MDI_Power_Status = (byte)msg.byArrRxData[9];
        tPort_Layer2_PSE_Data.Cable_Length = (byte)msg.byArrRxData[10];

        // Bytes 11-12 form one word: low 12 bits consumption, bits 12-13 port state, bit 14
        // pending, bit 15 reserved-power mode. 0xD0C8 gives consumption 200, state 1, pending 1
        // and reserved mode true.
        ushort Host_usWord = Convert.ToUInt16((int)msg.byArrRxData[11] << 8 | (int)msg.byArrRxData[12]);
        tPort_Layer2_PSE_Data.tPortIndicationAndPowerConsumption.usPort_power_consumption = Convert.ToUInt16((int)Host_usWord & 0xFFF);
        tPort_Layer2_PSE_Data.tPortIndicationAndPowerConsumption.eLayer2_LLDP_Port_State = (Globals_PoE_Enhanced_ns.Layer2_LLDP_Port_State_e)( (int)Host_usWord >> 12 & 3);
        tPort_Layer2_PSE_Data.tPortIndicationAndPowerConsumption.eLayer2_request_Pending = (Globals_PoE_Enhanced_ns.Layer2_request_Pending_e)((int)Host_usWord >> 14 & 1);
        tPort_Layer2_PSE_Data.tPortIndicationAndPowerConsumption.eReserved_power_mode_active = Convert.ToBoolean(((int)Host_usWord >> 15 & 1));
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

    /// <summary>
    /// Sends 0x0B, 0xA7 followed by bank and source type, both raw.
    /// </summary>
    public void Set_Power_Bank_Power_Source_Type(byte byBank, byte bySourceType)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref this.tMsg, "Set_Power_Bank_Power_Source_Type", (byte)0x00, 0x00, 0x07, 0x0B, (byte)0xA7, byBank, bySourceType, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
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

    /// <summary>
    /// The configuration byte goes before the command byte in the frame.
    /// </summary>
    public void Set_Port_PowerUp_ALT_B(byte byCH_Num, byte byPuP_CFG, byte byPuP_CMD)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref this.tMsg, "Set_Port_PowerUp_ALT_B", (byte)0x00, 0x00, 0x05, 0xA9, byCH_Num, byPuP_CFG, byPuP_CMD, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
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

    /// <summary>
    /// The reply carries the command in byte 2 and the configuration in byte 3, the reverse of the
    /// order the setter sends them.
    /// </summary>
    public void Get_Port_PowerUp_ALT_B(ref Node_t msg, byte byCH_Num, out Globals_PoE_Enhanced_ns.Port_PowerUp_ALT_B_t tPort_PowerUp_ALT_B)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref msg, "Get_Port_Layer2_PSE_Data", (byte)0x02, 0x00, 0x05, 0xA9, byCH_Num, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        tPort_PowerUp_ALT_B.PuPCMD = (byte)msg.byArrRxData[2];
        tPort_PowerUp_ALT_B.PuPCFG = (byte)msg.byArrRxData[3];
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
    /// <summary>
    /// Packs the type and execute bytes the same way as Set_Port_Layer2_LLDP_PD_Data. It uses the
    /// 0x05 group with 0xAA and sends four raw power bytes instead of two 16-bit words.
    /// </summary>
    public void Set_Port_Layer2_CDP_PD_Data(byte CH_Num, Globals_PoE_Enhanced_ns.Set_Layer2_PD_Type_t tSet_Layer2_PD_Type, byte byPD_Request_Power0, byte byPD_Request_Power1, byte byPD_Request_Power2, byte byPD_Request_Power3, byte byCable_Length, Globals_PoE_Enhanced_ns.Execute_LLDP_t tExecute_LLDP)
    {
      try
      {
        mut.WaitOne();
        byte byBT_PD_Type_Bits = (byte)tSet_Layer2_PD_Type.ePortPriority;
        byBT_PD_Type_Bits |= (byte)((uint)tSet_Layer2_PD_Type.byReserved << 2);
        byBT_PD_Type_Bits |= (byte)(Convert.ToInt32((object)tSet_Layer2_PD_Type.ePower_source) << 4);
        byBT_PD_Type_Bits |= (byte)(Convert.ToInt32((object)tSet_Layer2_PD_Type.ePD_Power_type) << 6);
        byte byExecute = Convert.ToByte(tExecute_LLDP.Bit0_Execute_LLDP);
        byExecute |= (byte)(Convert.ToInt32(tExecute_LLDP.Bit1_LLDP_functionality_Disabled) << 1);
        byExecute |= (byte)(Convert.ToInt32(tExecute_LLDP.Bit2_Reserve_Power_Mode) << 2);
        this.SendPoESyncCommand(ref this.tMsg, "Set_Port_Layer2_LLDP_PD_Data", (byte)0x00, 0x00, 0x05, 0xAA, CH_Num, byBT_PD_Type_Bits, byPD_Request_Power0, byPD_Request_Power1, byPD_Request_Power2, byPD_Request_Power3, byCable_Length, byExecute, 0x4E, this.I2cAddress);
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

    /// <summary>
    /// Same reply layout as the LLDP PSE reader, with sub-command 0xAB. The trailing word is built
    /// with Assemble_Word instead of shifts.
    /// </summary>
    public void Get_Port_Layer2_CDP_PSE_Data(ref Node_t msg, byte CH_Num, out Globals_PoE_Enhanced_ns.Port_Layer2_CDP_PSE_Data_t tPort_Layer2_CDP_PSE_Data)
    {
      try
      {
        mut.WaitOne();
        tPort_Layer2_CDP_PSE_Data = new Globals_PoE_Enhanced_ns.Port_Layer2_CDP_PSE_Data_t();
        this.SendPoESyncCommand(ref msg, "Get_Port_Layer2_PSE_Data", (byte)0x02, 0x00, 0x05, 0xAB, CH_Num, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        tPort_Layer2_CDP_PSE_Data.PSE_Allocated_Power = ((int)msg.byArrRxData[2] << 8) + (int)msg.byArrRxData[3];
        tPort_Layer2_CDP_PSE_Data.PD_Requested_Power = ((int)msg.byArrRxData[4] << 8) + (int)msg.byArrRxData[5];
        tPort_Layer2_CDP_PSE_Data.tGet_Layer2_PD_Type.ePortPriority = (Globals_PoE_Enhanced_ns.Port_Priority_e)((uint)msg.byArrRxData[6] & 3U);
        tPort_Layer2_CDP_PSE_Data.tGet_Layer2_PD_Type.ePower_source_type = (Globals_PoE_Enhanced_ns.Power_Source_Type_e)(((int)msg.byArrRxData[6] >> 4) & 3);
        tPort_Layer2_CDP_PSE_Data.tGet_Layer2_PD_Type.ePower_type = (Globals_PoE_Enhanced_ns.Power_Type_e)(((int)msg.byArrRxData[6] >> 6) & 3);
        tPort_Layer2_CDP_PSE_Data.Power_Class = (byte)msg.byArrRxData[7];
        tPort_Layer2_CDP_PSE_Data.PSE_Power_Pair = (byte)msg.byArrRxData[8];
        tPort_Layer2_CDP_PSE_Data.MDI_Power_Status = (byte)msg.byArrRxData[9];
        tPort_Layer2_CDP_PSE_Data.Cable_Length = (byte)msg.byArrRxData[10];
        ushort Host_usWord = Accessories_ns.AccessoriesGlobal.Assemble_Word((byte)msg.byArrRxData[11], (byte)msg.byArrRxData[12]);
        tPort_Layer2_CDP_PSE_Data.tPortIndicationAndPowerConsumption.usPort_power_consumption = Convert.ToUInt16((int)Host_usWord & 0xFFF);
        tPort_Layer2_CDP_PSE_Data.tPortIndicationAndPowerConsumption.eLayer2_LLDP_Port_State = (Globals_PoE_Enhanced_ns.Layer2_LLDP_Port_State_e)((int)Host_usWord >> 12 & 3);
        tPort_Layer2_CDP_PSE_Data.tPortIndicationAndPowerConsumption.eLayer2_request_Pending = (Globals_PoE_Enhanced_ns.Layer2_request_Pending_e)((int)Host_usWord >> 14 & 1);
        tPort_Layer2_CDP_PSE_Data.tPortIndicationAndPowerConsumption.eReserved_power_mode_active = Convert.ToBoolean(((int)Host_usWord >> 15 & 1));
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

    /// <summary>
    /// Packs a CDP power request from five milliwatt powers. Each is divided by 100 with integer
    /// truncation. Its low eight bits go in a byte of their own and bits 8-9 into separate packing,
    /// so each value covers 0-1023 after division and higher bits are dropped.
    /// </summary>
    public void Set_Port_Layer2_CDP_PD_Data_2(byte CH_Num, Globals_PoE_Enhanced_ns.Port_Priority_e ePriority, bool bDisable_CDP, bool bExecute_CDP, Globals_PoE_Enhanced_ns.Power_source_e ePower_source, Globals_PoE_Enhanced_ns.Power_Type_e ePower_Type, ulong ulPD_Request_Power0_mW, ulong ulPD_Request_Power1_mW, ulong ulPD_Request_Power2_mW, ulong ulPD_Request_Power3_mW, ulong ulPD_Request_Power4_mW)
    {
      try
      {
        mut.WaitOne();
        // The struct's GetDataByte produces the single type/execute byte that follows the channel.
        Globals_PoE_Enhanced_ns.Type_and_Exe_CDP_t tType_and_Exe_CDP = new Globals_PoE_Enhanced_ns.Type_and_Exe_CDP_t();
        tType_and_Exe_CDP.ePriority = ePriority;
        tType_and_Exe_CDP.bDisable_CDP = bDisable_CDP;
        tType_and_Exe_CDP.bExecute_CDP = bExecute_CDP;
        tType_and_Exe_CDP.ePower_source = ePower_source;
        tType_and_Exe_CDP.ePower_Type = ePower_Type;
        ulong PD_Request_Power0_10_mW = ulPD_Request_Power0_mW / 100ul;
        ulong PD_Request_Power1_10_mW = ulPD_Request_Power1_mW / 100ul;
        ulong PD_Request_Power2_10_mW = ulPD_Request_Power2_mW / 100ul;
        ulong PD_Request_Power3_10_mW = ulPD_Request_Power3_mW / 100ul;
        ulong PD_Request_Power4_10_mW = ulPD_Request_Power4_mW / 100ul;
        byte b_PD_Request_Power0_10_mW = (byte)PD_Request_Power0_10_mW;
        byte b_PD_Request_Power1_10_mW = (byte)PD_Request_Power1_10_mW;
        byte b_PD_Request_Power2_10_mW = (byte)PD_Request_Power2_10_mW;
        byte b_PD_Request_Power3_10_mW = (byte)PD_Request_Power3_10_mW;
        byte b_PD_Request_Power4_10_mW = (byte)PD_Request_Power4_10_mW;
        // Bits 8-9 of powers 0-3 share one byte, two bits each from the bottom up, and power 4's
        // two bits go in the byte before it. 51,200 mW gives 512: low byte 0x00 and bits 8-9 equal
        // to 2. As power 1, that adds 2 << 2 = 0x08 to the packed byte.
        byte accumulate_00_pw4 = Convert.ToByte(PD_Request_Power0_10_mW >> 8 & 3ul); 
        byte accumulate_01_pw4 = Convert.ToByte(PD_Request_Power1_10_mW >> 8 & 3ul);
        byte accumulate_02_pw4 = Convert.ToByte(PD_Request_Power2_10_mW >> 8 & 3ul); 
        byte accumulate_03_pw4 = Convert.ToByte(PD_Request_Power3_10_mW >> 8 & 3ul);   
        byte PW_accu_pw0_to_pw3 = Convert.ToByte(accumulate_00_pw4 +( accumulate_01_pw4 << 2) +(accumulate_02_pw4 << 4) +( accumulate_03_pw4 << 6)); 
        byte b_PD_Request_Power4 = Convert.ToByte( PD_Request_Power4_10_mW >> 8 & 3ul);
        SendPoESyncCommand(ref this.tMsg, "Set_Port_Layer2_LLDP_PD_Data_2", (byte)0x00, 0x00, 0x05, 0xAC,CH_Num, tType_and_Exe_CDP.GetDataByte(),b_PD_Request_Power0_10_mW, b_PD_Request_Power1_10_mW, b_PD_Request_Power2_10_mW, b_PD_Request_Power3_10_mW, b_PD_Request_Power4_10_mW, b_PD_Request_Power4, PW_accu_pw0_to_pw3, this.I2cAddress);
        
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

    /// <summary>
    /// Divides a milliwatt power by 100 (truncated) and sends it with the calculation option, port
    /// type, 4-pair flag and cable length. The reply word is multiplied by 100 back to milliwatts.
    /// 25,550 mW goes out as 255 (0x00, 0xFF), and reply bytes 0x01, 0x2C give 30,000 mW.
    /// </summary>
    public void Get_LLDP_Math_Conversion(ref Node_t msg, byte CH_Num, ushort usPowerToConvert_mW, Globals_PoE_Enhanced_ns.CalcOpt_e eCalcOpt, Globals_PoE_Enhanced_ns.PortType_e ePortType, Globals_PoE_Enhanced_ns.Deliver4P_e eDeliver4P, byte byCable_Length_meters, out Globals_PoE_Enhanced_ns.Get_LLDP_Math_Conversion_t tGet_LLDP_Math_Conversion)
    {
      try
      {
        mut.WaitOne();
        tGet_LLDP_Math_Conversion = new Globals_PoE_Enhanced_ns.Get_LLDP_Math_Conversion_t();
        ushort usPowerToConvert_10_mW = Convert.ToUInt16((int)usPowerToConvert_mW / 100);
        SendPoESyncCommand(ref msg, "Get_LLDP_Math_Conversion", (byte)0x02, 0x00, 0x05, 0xB1, CH_Num, Accessories_ns.AccessoriesGlobal.GetHighByte((int)usPowerToConvert_10_mW), Accessories_ns.AccessoriesGlobal.GetLowByte((int)usPowerToConvert_10_mW), (byte)eCalcOpt, ((byte)ePortType), (byte)eDeliver4P,  byCable_Length_meters, 0x4E, 0x4E, this.I2cAddress);
        tGet_LLDP_Math_Conversion.uiPowerConvResult_mW = Convert.ToUInt32((((int)msg.byArrRxData[2] << 8) + (int)msg.byArrRxData[3]) * 100);
        // Only bit 0 of byte 4 is kept as the calculation option, and byte 5 is taken whole as the
        // error code.
        tGet_LLDP_Math_Conversion.eCalcOpt = (Globals_PoE_Enhanced_ns.CalcOpt_e)((uint)msg.byArrRxData[4] & 1U);
        tGet_LLDP_Math_Conversion.byCalcErr = (byte)msg.byArrRxData[5];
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
    /// <summary>
    /// Turns a command kind and value into the command byte for the channel frames. The value is
    /// cut to one bit except in the combined case, and the base constant marks which field changes.
    /// It takes no lock and touches no device state.
    /// </summary>
    public void Process_Cmd_field(Globals_PoE_Enhanced_ns.EnDis_Channels_Cmd_e eCmd, byte byVal, ref byte byCmd)
    {
      try
      {
        byCmd = (byte)0;
        switch (eCmd)
        {
          // 78 is 0x4E, the same byte used for unused frame positions.
          case Globals_PoE_Enhanced_ns.EnDis_Channels_Cmd_e.CMD_NO_CHANGE_BIT_0:
            byCmd = (byte)78;
            break;
          case Globals_PoE_Enhanced_ns.EnDis_Channels_Cmd_e.CMD_PORT_BIT_0:
            byVal &= (byte)1;
            byCmd = byVal;
            break;
          // The Cap case is 16 plus the bit at position 1, so byVal 1 gives 18 and 0 gives 16. The
          // Icut case is 32 plus the bit at position 2, giving 36 or 32.
          case Globals_PoE_Enhanced_ns.EnDis_Channels_Cmd_e.CMD_CAP_BIT_1:
            byVal &= (byte)1;
            byCmd = (byte)16;
            byCmd += (byte)((uint)byVal << 1);
            break;
          case Globals_PoE_Enhanced_ns.EnDis_Channels_Cmd_e.CMD_ICUT_BIT_2:
            byVal &= (byte)1;
            byCmd = (byte)32;
            byCmd += (byte)((uint)byVal << 2);
            break;
          // byVal is added unmasked to 240, so 5 gives 245. A byVal of 16 or more wraps modulo 256
          // in the default unchecked context: 20 gives 4.
          case Globals_PoE_Enhanced_ns.EnDis_Channels_Cmd_e.CMD_PORT_CAP_ICUT_BITS_0_1_2:
            byCmd = (byte)240;
            byCmd += byVal;
            break;
          // Any other eCmd throws after byCmd has already been reset to 0.
          default:
            throw new Exception("Error - not such EnDis_Channels_Cmd_e value");
        }
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }

    /// <summary>
    /// HiP variant with 0x05, 0x9B. Reply bytes 2-5 give the IC and port for each of the two
    /// physical ports.
    /// </summary>
    public void Get_Physical_Port_Number_from_Active_Matrix_for_HiP(ref Node_t msg, byte CH_Num, out byte Physical_IC1, out byte Physical_Port1, out byte Physical_IC2, out byte Physical_Port2)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref msg, "Get_Physical_Port_Number_from_Active_Matrix", (byte)0x02, 0x00, 0x05, 0x9B, CH_Num, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        Physical_IC1 = (byte)msg.byArrRxData[2];
        Physical_Port1 = (byte)msg.byArrRxData[3];
        Physical_IC2 = (byte)msg.byArrRxData[4];
        Physical_Port2 = (byte)msg.byArrRxData[5];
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

    /// <summary>
    /// Sends 0x1E, 0x5E and reads four big-endian version words for devices 0-3 from bytes 2-9.
    /// </summary>
    public void Get_PoE_Device_Version(ref Node_t msg, out Globals_PoE_Enhanced_ns.PoE_Device_Version_Group_t PoE_Device_Version)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref msg, "Get_PoE_Device_Version", (byte)0x02, 0x00, 0x07, 0x1E, 0x5E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        PoE_Device_Version.iPoE_Device_0_Version = ((int)msg.byArrRxData[2] << 8) + (int)msg.byArrRxData[3];
        PoE_Device_Version.iPoE_Device_1_Version = ((int)msg.byArrRxData[4] << 8) + (int)msg.byArrRxData[5];
        PoE_Device_Version.iPoE_Device_2_Version = ((int)msg.byArrRxData[6] << 8) + (int)msg.byArrRxData[7];
        PoE_Device_Version.iPoE_Device_3_Version = ((int)msg.byArrRxData[8] << 8) + (int)msg.byArrRxData[9];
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

    /// <summary>
    /// Sends 0x0B, 0xA4 and reads four unscaled big-endian power words from bytes 2-9 plus the
    /// private label from byte 10.
    /// </summary>
    public void Get_BPM_Data(ref Node_t msg, out Globals_PoE_Enhanced_ns.BPM_Data_t BPM_Data)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref msg, "Get_BPM_Data", (byte)0x02, 0x00, 0x07, 0x0B, (byte)0xA4, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        BPM_Data.Calculated_Power_Critical = ((int)msg.byArrRxData[2] << 8) + (int)msg.byArrRxData[3];
        BPM_Data.Calculated_Power_High = ((int)msg.byArrRxData[4] << 8) + (int)msg.byArrRxData[5];
        BPM_Data.Calculated_Power_Low = ((int)msg.byArrRxData[6] << 8) + (int)msg.byArrRxData[7];
        BPM_Data.Delta_Power = ((int)msg.byArrRxData[8] << 8) + (int)msg.byArrRxData[9];
        BPM_Data.BPM_Private_Label = (byte)msg.byArrRxData[10];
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

    /// <summary>
    /// Sends 0x0B, 0xA5 and reads three requested-power words from bytes 2-7.
    /// </summary>
    public void Get_BPM_Request_Data(ref Node_t msg, out Globals_PoE_Enhanced_ns.BPM_Request_Data_t BPM_Request_Data)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref msg, "Get_BPM_Request_Data", (byte)0x02, 0x00, 0x07, 0x0B, (byte)0xA5, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        BPM_Request_Data.iRequested_Power_Critical = ((int)msg.byArrRxData[2] << 8) + (int)msg.byArrRxData[3];
        BPM_Request_Data.iRequested_Power_High = ((int)msg.byArrRxData[4] << 8) + (int)msg.byArrRxData[5];
        BPM_Request_Data.iRequested_Power_Low = ((int)msg.byArrRxData[6] << 8) + (int)msg.byArrRxData[7];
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

    /// <summary>
    /// The class type follows 0xBB. The result reaches the caller only through msg, where reply
    /// bytes 2-3 hold a big-endian word.
    /// </summary>
    public void Get_Class_Power(ref Node_t msg, byte ClassType)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref msg, "Get_Class_Power", (byte)0x02, 0x00, 0x07, 0xBB, ClassType, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        double num = ((double)((int)msg.byArrRxData[2] << 8) + (double)msg.byArrRxData[3]) / 10.0;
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

    /// <summary>
    /// Short overload that changes only the enable bit. Process_Cmd_field's CMD_PORT_BIT_0 case
    /// reduces byVal to byVal &amp; 1, and the AF mask is fixed at 0x4E.
    /// </summary>
    public void Set_Enable_Disable_Channels(byte CH_Num, byte byVal)
    {
      try
      {
        mut.WaitOne();
        byte AF_Mask = 0x4E;
        byte byCmd = 0;
        this.Process_Cmd_field(Globals_PoE_Enhanced_ns.EnDis_Channels_Cmd_e.CMD_PORT_BIT_0, byVal, ref byCmd);
        this.SendPoESyncCommand(ref this.tMsg, "Set_Enable_Disable_Channels", (byte)0x00, 0x00, 0x05, 0x0C, CH_Num, byCmd, AF_Mask, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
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

    /// <summary>
    /// The label follows 0x07, 0x00. Get_BPM_Data decodes a private label from reply byte 10.
    /// </summary>
    public void Set_BPM_Private_Label(byte BPM_Private_Label)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref this.tMsg, "Set_BPM_Private_Label", (byte)0x00, 0x00, 0x07, 0x00, (byte)BPM_Private_Label, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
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

    /// <summary>
    /// Shares the 0x05, 0xA9 request with Get_Port_PowerUp_ALT_B, and only reply byte 2 is
    /// returned.
    /// </summary>
    public void GetCtoneEnDis(ref Node_t msg, byte CH_Num, out byte EnDis)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref msg, "GetCtoneEnDis", (byte)0x02, 0x00, 0x05, 0xA9, CH_Num, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
        EnDis = (byte)msg.byArrRxData[2];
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

    /// <summary>
    /// Uses the same 0x05, 0xA9 pair as Set_Port_PowerUp_ALT_B but sends a single command byte
    /// after the channel.
    /// </summary>
    public void Set_Calranex_Tone_Channels(byte CH_Num, byte byCmd)
    {
      try
      {
        mut.WaitOne();
        this.SendPoESyncCommand(ref this.tMsg, "Set_Calranex_Tone_Channels", (byte)0x00, 0x00, 0x05, 0xA9, CH_Num, byCmd, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, this.I2cAddress);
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

    /// <summary>
    /// Two separate locked exchanges: key 0 enabled, then key 1 disabled. If the first throws, the
    /// second is not sent, and between them another thread's command may run.
    /// </summary>
    public void Set_System_Masks()
    {
      try
      {
        Set_Individual_Mask(0, 1);
        Set_Individual_Mask(1, 0);
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }

    /// <summary>
    /// Writes through Set_Temporary_Matrix, so only the temporary matrix changes. The byte cast
    /// wraps when IC * 12 + port exceeds 255: IC 21 with port 5 gives 257, which becomes 1.
    /// </summary>
    public void Set_Physical_Port_Number_from_Active_Matrix_for_HiP(byte CH_Num, byte Physical_IC1, byte Physical_Port1, byte Physical_IC2, byte Physical_Port2)
    {
      try
      {
        // Each IC and port pair is joined again into the physical port number (IC * 12 + port, as
        // the model splits it) that the temporary matrix takes, with group 0.
        Set_Temporary_Matrix(CH_Num, (byte)(Physical_IC1 * 12 + Physical_Port1), (byte)(Physical_IC2 * 12 + Physical_Port2), 0);
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }

    /// <summary>
    /// Runs three steps in order: reset, disable mask key 9, then set the two system mask keys.
    /// Each step takes and releases mut on its own, so another thread's command can run between
    /// steps. A failed reset skips the mask steps.
    /// </summary>
    public void Reset_DcDisconnect_ResOnly()
    {
      try
      {
        Reset_Command();
        Set_Individual_Mask(9, 0);
        Set_System_Masks();
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }

    /// <summary>
    /// Sets mask key 0 to the given value. A failure is rethrown as a new Exception carrying only
    /// the message, so the original exception type and stack trace do not reach the caller.
    /// </summary>
    public void IgnoreHigherPriority(byte cmd_En_Dis)
    {
      try
      {
        Set_Individual_Mask(0, cmd_En_Dis);
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

  }
}
