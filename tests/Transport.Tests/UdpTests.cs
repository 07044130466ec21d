using System.Text;
using Global_ns;
using PoEController;
using Xunit;

public class UdpTests
{
    // An RLPM text command sets a parameter; one without data reads it back in the answer.
    [Fact]
    public void RlpmTextCommand()
    {
        Links.Run(false, new Board(BoardProtocol.Rlpm), () => new RLPMEndPoint_t(), (tEndPoint, tLink) =>
        {
            tEndPoint.OpenLink(tLink);
            Node_t msg = new Node_t { iRxTimeout = 1000 };
            tEndPoint.SendWriteCommand(ref msg, "3", "1", "power", "75");
            tEndPoint.WaitGetData(ref msg);
            msg = new Node_t { iRxTimeout = 1000 };
            tEndPoint.SendWriteCommand(ref msg, "3", "1", "power", "");
            tEndPoint.WaitGetData(ref msg);
            Assert.Equal("3 1 power 75\0", Encoding.ASCII.GetString(msg.byArrRxData, 0, msg.iBytesArrRxData_length));
        });
    }
}
