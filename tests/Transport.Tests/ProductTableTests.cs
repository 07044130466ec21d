using System;
using System.Linq;
using System.Reflection;
using EndPoint_ns;
using Global_ns;
using TransportManager_ns;
using Transport_ns;
using Xunit;

public class ProductTableTests
{
    // Every product of the table builds its transport and packet through CommEndPoint_t, and each
    // name a caller passes reaches a row. Nothing is opened.
    [Fact]
    public void EveryProductBuildsItsTransportAndPacket()
    {
        CommTypeInfo_t tInfo = CommTypeInfo_t.Instance();
        tInfo.InitCommTypeInfo();
        Assert.Equal(30, tInfo.htProductClass.Count);
        FieldInfo[] packetFields = typeof(PacketManager_t).GetFields();
        foreach (CommTypeInfo_t.ProductInfo row in tInfo.htProductClass.Values)
        {
            // The packet manager is shared, so the packets of earlier rows are cleared first.
            foreach (FieldInfo field in packetFields)
                field.SetValue(PacketManager_t.Instance(), null);

            PoEEnhancedEndPoint_t tEndPoint = new PoEEnhancedEndPoint_t(row.ProductTypes);

            Assert.Equal(row.TransportType.ToString(), tEndPoint.tDeviceTransportDriver.GetType().Name);
            Assert.Contains(packetFields, f => f.GetValue(tEndPoint.tPacketManager)?.GetType().Name == row.PacketType.ToString());

            Workers.Stop(tEndPoint.tDeviceTransportDriver);
        }

        ProductTypes_e[] callersProducts = { ProductTypes_e.IO_BOX, ProductTypes_e.AARDVARK, ProductTypes_e.VELVONO_AUTO_MODE,
            ProductTypes_e.PRODUCT_TYPE_BL_EVEREST_SPI, ProductTypes_e.TorritixRLPMReader, ProductTypes_e.SerialDevice,
            ProductTypes_e.SerialDeviceTerminal, ProductTypes_e.AArdvark, ProductTypes_e.USB_I2C, ProductTypes_e.I2cDevice,
            ProductTypes_e.ETHERNET, ProductTypes_e.ETHERNET_TERMINAL };
        Assert.All(callersProducts, p => Assert.True(tInfo.htProductClass.ContainsKey(p), p.ToString()));
    }

    [Fact]
    public void ProductWithoutRowThrows()
    {
        Assert.ThrowsAny<Exception>(() => new PoEEnhancedEndPoint_t(ProductTypes_e.None));
    }
}
