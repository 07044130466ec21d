using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using EndPoint_ns;
using Global_ns;
using PoEController;
using Xunit;

// The serial transports against the device stand-ins on the other end of a pty pair.
public class UartTests
{
    // A port that doesn't exist fails to open with the transport's message and leaves the link closed; the right
    // port then opens, closes and opens again, and the link works.
    [Fact]
    public void LinkOpensClosesAndReopens()
    {
        Links.Run(true, null, () => new PoEEnhancedEndPoint_t(ProductTypes_e.SerialDevice), (tEndPoint, tLink) =>
        {
            string sPort = tLink.sUART_COM;
            tLink.sUART_COM = sPort + "X";
            Exception ex = Assert.ThrowsAny<Exception>(() => tEndPoint.OpenLink(tLink));
            Assert.Equal("Failed while try to open com " + sPort + "X", ex.Message);
            Assert.False(tEndPoint.IsOpen());

            tLink.sUART_COM = sPort;
            tEndPoint.OpenLink(tLink);
            Assert.True(tEndPoint.IsOpen());
            tEndPoint.CloseLink(false);
            Assert.False(tEndPoint.IsOpen());
            tEndPoint.OpenLink(tLink);
            Assert.True(tEndPoint.IsOpen());

            tEndPoint.Set_Power_Limit_for_Channels(1, 15.4);
            Node_t msg = new Node_t();
            tEndPoint.Get_Port_Power_Limit(ref msg, 1, out int iPPL_mW, out int iTPPL_mW);
            Assert.Equal(15400, iPPL_mW);
        });
    }

    // A register command over the calranex transport goes out as a command line; the line that answers it comes
    // back to the endpoint's listeners to parse.
    [Fact]
    public void CalranexRegisterReadReplyIsHandedOnToParse()
    {
        Links.Run(true, new Board(BoardProtocol.Cli), () => new PoE_Ori_AutoModeEndPoint_t(ProductTypes_e.Rhea), (tEndPoint, tLink) =>
        {
            var parsed = new List<string>();
            tEndPoint.messageH += (eType, obj) => { if (eType == MESSAGE_TYPE_e.PARSE) lock (parsed) parsed.Add((string)obj); };
            tEndPoint.OpenLink(tLink);
            var tPacket = new OriPacket_t { eComm_type = COMM_TYPE_e.eUART, byI2C_Device_Address = 0x20, byRegister_Address = 0x05 };
            Node_t msg = new Node_t();
            tEndPoint.SendReadCommand(ref msg, tPacket);
            for (int i = 0; i < 100 && parsed.Count == 0; i++)
                Thread.Sleep(20);
            Assert.Equal(new[] { "0x00 0x00 0x00 0x00\r\n" }, parsed);
        });
    }

    // Register write, read-modify-write of a field and read of the PoE chip over its serial frames.
    [Fact]
    public void ChipRegisterWriteModifyRead()
    {
        Links.Run(true, new Board(BoardProtocol.Registers), () => new PoE_Ori_AutoModeEndPoint_t(ProductTypes_e.Tethys), (tEndPoint, tLink) =>
        {
            tEndPoint.OpenLink(tLink);
            var tPacket = new OriPacket_t { eComm_type = COMM_TYPE_e.eUART, byI2C_Device_Address = 0x20, byRegister_Address = 0x05,
                iNumberOfRegistersToWrite = 1, uiArrRegData = new uint[] { 0x5A }, byField_start_bit = 4, byField_number_of_bits = 4, uiData = 3 };
            Node_t msg = new Node_t { iRxTimeout = 1000 };
            tEndPoint.SendWriteCommand(ref msg, tPacket);
            msg = new Node_t();
            tEndPoint.SendReadModifyWriteCommand(ref msg, tPacket);
            msg = new Node_t { iRxTimeout = 1000 };
            tEndPoint.SendReadCommand(ref msg, tPacket);
            Assert.Equal(new byte[] { 0x55, 0x41, 0x3A, 0xF5 }, msg.byArrRxData.Take(msg.iBytesArrRxData_length));
        });
    }

    // The programmer writes a frame and reads the controller's answer.
    [Fact]
    public void ProgrammerWritesAndReads()
    {
        Links.Run(true, null, () => new ProgrammerEndPoint_t(ProductTypes_e.MLB, null), (tEndPoint, tLink) =>
        {
            tEndPoint.OpenLink(tLink);
            byte[] request = Links.Request();
            Node_t msg = new Node_t();
            tEndPoint.WriteAndReadData(ref msg, "request", ref request, request.Length, 0, 0, 15, 0, 1000, 0, false, false);
            Assert.Equal(15, msg.iBytesArrRxData_length);
            Assert.Equal(new byte[] { 0x03, request[1] }, msg.byArrRxData.Take(2));
        });
    }

    // xCAT raw write, then raw reads of what has come back until the whole answer is in; the transport reads the
    // port itself, so the link is event driven.
    [Fact]
    public void XCatRawWriteAndRead()
    {
        Links.Run(true, null, () => new PD_690XX_xCAT_EndPoint_t(ProductTypes_e.Kallichore_EL), (tEndPoint, tLink) =>
        {
            tLink.bUART_Rx_Event_Driving = true;
            tEndPoint.OpenLink(tLink);
            byte[] request = Links.Request();
            Node_t msg = new Node_t();
            tEndPoint.Write(ref msg, "request", ref request, request.Length, 0, 0, false);
            var reply = new List<byte>();
            for (int i = 0; i < 100 && reply.Count < 15; i++)
            {
                Thread.Sleep(20);
                msg = new Node_t();
                tEndPoint.Read(ref msg, "read", 15, 0, false);
                reply.AddRange(msg.byArrRxData.Take(msg.iBytesArrRxData_length));
            }
            Assert.Equal(15, reply.Count);
            Assert.Equal(new byte[] { 0x03, request[1] }, reply.Take(2));
        });
    }

    // Backlight registers written and read back in SLIP frames (the data holds both SLIP special bytes).
    [Fact]
    public void BacklightRegistersOverSlip()
    {
        Links.Run(true, new Board(BoardProtocol.Slip), () => new BacklightEndPoint_t(ProductTypes_e.Iris), (tEndPoint, tLink) =>
        {
            tEndPoint.OpenLink(tLink);
            Node_t msg = new Node_t { iRxTimeout = 1000 };
            tEndPoint.SendBLSyncCommand(ref msg, "write", 1, 0, 1, 0x10, BL_COMMAND_TYPE_e.eWrite_registers, 2, 0x2C, "12C0 00DB");
            msg = new Node_t { iRxTimeout = 1000 };
            tEndPoint.SendBLSyncCommand(ref msg, "read", 2, 0, 1, 0x10, BL_COMMAND_TYPE_e.eRead_registers, 2, 0x2C, (ushort)0);
            Assert.Equal(new byte[] { 0x12, 0xC0, 0x00, 0xDB }, msg.byArrRxData.Take(4));
        });
    }

    // A BL FPGA register written and read back; the endpoint's packet checks the answer.
    [Fact]
    public void FpgaRegisterWriteAndRead()
    {
        Links.Run(true, new Board(BoardProtocol.Fpga), () => new BL_SystemEndPoint_t(ProductTypes_e.SMARD4P), (tEndPoint, tLink) =>
        {
            tEndPoint.OpenLink(tLink);
            Node_t msg = new Node_t { iRxTimeout = 1000, iNumber_of_data_bytes_to_read = 7 };
            tEndPoint.SendFpgaSyncWriteCommand(ref msg, "write", 0x56, 3, 0x0102, 0xBEEF);
            tEndPoint.WaitGetData(ref msg);
            msg = new Node_t { iRxTimeout = 1000, iNumber_of_data_bytes_to_read = 7 };
            tEndPoint.SendFpgaSyncReadCommand(ref msg, "read", 0x56, 3, 0x0102);
            byte byCounter = (byte)(msg.byArrTxData[1] >> 4);
            tEndPoint.WaitGetData(ref msg);
            tEndPoint.tPacketManager.tFpgaUartPacket.CheckRecievedMsg(msg.byArrRxData, byCounter);
            Assert.Equal(new byte[] { 0xBE, 0xEF }, msg.byArrRxData.Skip(4).Take(2));
        });
    }

    // An IO box command and its answer, whose checksum the endpoint tests.
    [Fact]
    public void IOBoxCommand()
    {
        Links.Run(true, new Board(BoardProtocol.IOBox), () => new IOBoxEndPoint_t(), (tEndPoint, tLink) =>
        {
            tEndPoint.OpenLink(tLink);
            Node_t msg = new Node_t { iRxTimeout = 1000, iNumber_of_data_bytes_to_read = 6 };
            tEndPoint.SendIOSyncCommand(ref msg, 0x01, 0x10, 0x55, 0, 0);
            tEndPoint.WaitGetData(ref msg);
            Assert.Equal(new byte[] { 0x01, 0x10, 0x55, 0, 0, 0x66 }, msg.byArrRxData.Take(msg.iBytesArrRxData_length));
        });
    }
}
