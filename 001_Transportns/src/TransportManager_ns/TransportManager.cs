/*
 * Builds the lookup tables that tie each product to a transport driver class and a packet class,
 * and creates the driver for a chosen product. CommTypeInfo_t is a shared instance whose
 * InitCommTypeInfo fills three Hashtables once: transport Name to Type, packet Name to Type, and
 * ProductTypes_e to a ProductInfo triple. A lookup succeeds only when an enum value's ToString
 * equals a class Name. TransportManager.InitCommunication then finds the product's transport Type
 * and creates the driver, while PacketManager_t.InitPacket does the same with the packet map.
 * InitCommTypeInfo must run first, because the tables are null until it does.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Packet_ns;
using EndPoint_ns;
using Global_ns;
using Transport_ns;


/////////////////////////////////////////////////////////////////////////////////////
/// All application Types  are in this file in one place.                         ///
/// When adding new Transport, a new case need to be added.                       ///
/// 1. Add new item to ProductTypes_e (so each Product will have its own type)    ///
/// 2. Add new item in ProductIndex_t.                                            ///
/// 3. Add new item to TransportType_e (one per transport).                       ///
/// 4. Add new item in TransprotIndex_t.                                          ///
/////////////////////////////////////////////////////////////////////////////////////
namespace TransportManager_ns
{
    /// <summary>
    /// Acts as a catalogue of transport classes, packet classes and product pairings. The arrays
    /// are filled when the object is constructed, and the Hashtables are built from them by
    /// InitCommTypeInfo.
    /// </summary>
    public class CommTypeInfo_t
    {
        //List of the transport and related packet type.
        public struct ProductInfo
        {
            /// <summary>
            /// This is the key into htProductClass, so each product may appear only once in
            /// ProductClassTable; otherwise Hashtable.Add throws ArgumentException during
            /// InitCommTypeInfo.
            /// </summary>
            public Global_ns.ProductTypes_e ProductTypes;
            /// <summary>
            /// Its ToString is looked up in the transport map. For example,
            /// TransportType_e.RLPM_UDP_Transport_t becomes "RLPM_UDP_Transport_t", the Name of
            /// Transport_ns.RLPM_UDP_Transport_t.
            /// </summary>
            public Global_ns.TransportType_e TransportType;
            /// <summary>
            /// Its ToString is the key for the packet map. Several products share one packet type;
            /// for example, PoE, Titan, Deneb and Aries all use PoEDraverexEnhancedPacket_t.
            /// </summary>
            public Global_ns.PacketType_e PacketType;
            /// <summary>
            /// Because ProductInfo is a struct, storing it in a Hashtable boxes a copy, and reading
            /// it back needs an unboxing cast to the exact ProductInfo type.
            /// </summary>
            public ProductInfo(Global_ns.ProductTypes_e productTypes, Global_ns.TransportType_e transportType, Global_ns.PacketType_e packetType)
            {
                this.ProductTypes = productTypes;
                this.TransportType = transportType;
                this.PacketType = packetType;
            }
        }

        //Hash table - Key ProductTypes , value is ProductInfo.
        public Hashtable htProductClass;

        // Hash table with all transports
        public Hashtable htTransportClassNameToClassMap;

        // Hash table with all packets
        public Hashtable htPacketClassNameToClassMap;

        // List of all transport types and their class.
        private ClassInfo[] TransportClassTable = new ClassInfo[]
        {
            new ClassInfo(typeof(Transport_ns.Backlight_Uart_Transport_t)),
            new ClassInfo(typeof(Transport_ns.IOBox_Uart_Transport_t)),
            new ClassInfo(typeof(Transport_ns.PoE_UART_DRAVEREX_Enhanced_Transport_t)),
            new ClassInfo(typeof(Transport_ns.PoE_UART_quavatra_Enhanced_Transport_t)),
            new ClassInfo(typeof(Transport_ns.PoE_I2C_DRAVEREX_Enhanced_AArdvark_Transport_t)),
            new ClassInfo(typeof(Transport_ns.PoE_I2C_Enhanced_SUB20_Transport_t)),
            new ClassInfo(typeof(Transport_ns.PoE_I2C_DRAVEREX_AutoMode_AArdvark_Transport_t)),
            new ClassInfo(typeof(Transport_ns.Backlight_I2C_AArdvark_Transport_t)),
            new ClassInfo(typeof(Global_ns.FPGA_Uart_Transport_t)),
            new ClassInfo(typeof(Transport_ns.PoE_SPI_Velvono_AutoMode_AArdvark_Transport_t)),
            new ClassInfo(typeof(Transport_ns.Backlight_TorritixSMBus_I2C_AArdvark_Transport_t)),
            new ClassInfo(typeof(Transport_ns.PoE_UART_Programmer_Transport_t)),
            new ClassInfo(typeof(Transport_ns.PoE_I2C_PoEProgrammer_SUB20_Transport_t)),
            new ClassInfo(typeof(Transport_ns.PoE_I2C_PoEProgrammer_AARDVARK_Transport_t)),
            new ClassInfo(typeof(Transport_ns.PoE_I2C_PoEProgrammer_MCP2221_Transport_t)),
            new ClassInfo(typeof(Transport_ns.POE_PD_690XX_xCAT_UART_Transport_t)),
            new ClassInfo(typeof(Transport_ns.PoE_ESPI_Renlalia_AutoMode_AArdvark_Transport_t)),
            new ClassInfo(typeof(Transport_ns.PoE_SPI_PD69212_AutoMode_Sub20_Transport_t)),
            new ClassInfo(typeof(Transport_ns.PoE_I2C_Velvono_AutoMode_AArdvark_Transport_t)),
            new ClassInfo(typeof(Transport_ns.RLPM_UDP_Transport_t)),
            new ClassInfo(typeof(Transport_ns.BL_SPI_Everest_transport_t)),
            new ClassInfo(typeof(Transport_ns.PoE_I2C_Ori_AutoMode_SUB20_Transport_t)),
            new ClassInfo(typeof(Transport_ns.PoE_I2C_Ori_AutoMode_Aardvark_Transport_t)),
            new ClassInfo(typeof(Transport_ns.PoE_UART_Ori_AutoMode_Transport_t)),
            new ClassInfo(typeof(Transport_ns.PoE_UART_calranex_Enhanced_Transport_t)),
            new ClassInfo(typeof(Transport_ns.PoE_UDP_DRAVEREX_Enhanced_Transport_t)),
            new ClassInfo(typeof(Transport_ns.PoE_UDP_quavatra_Enhanced_Transport_t)),
            new ClassInfo(typeof(Transport_ns.PoE_I2C_Enhanced_MCP2221_Transport_t)),




        };

        // List of all products and the match transport and packet types.
        private ProductInfo[] ProductClassTable = new ProductInfo[]
        {
            new ProductInfo(ProductTypes_e.Steropes,TransportType_e.PoE_ESPI_Renlalia_AutoMode_AArdvark_Transport_t,PacketType_e.PoE_Renlalia_ESpi_AutoModePacket_t),
            new ProductInfo(ProductTypes_e.Calypso,TransportType_e.PoE_SPI_PD69212_AutoMode_Sub20_Transport_t,PacketType_e.PoE_SPI_PD69212_Sub20_AutoMode_Packet_t),
            new ProductInfo(ProductTypes_e.Deimos,TransportType_e.PoE_I2C_Velvono_AutoMode_AArdvark_Transport_t,PacketType_e.PoEVelvonoI2cAutoModePacket_t),
            new ProductInfo(ProductTypes_e.Invalid,TransportType_e.Backlight_Uart_Transport_t,PacketType_e.BLIrisPacket_t),
            new ProductInfo(ProductTypes_e.Iris,TransportType_e.Backlight_Uart_Transport_t,PacketType_e.BLIrisPacket_t),
            new ProductInfo(ProductTypes_e.PoE,TransportType_e.PoE_UART_DRAVEREX_Enhanced_Transport_t,PacketType_e.PoEDraverexEnhancedPacket_t),
            new ProductInfo(ProductTypes_e.PoE_MCP2221,TransportType_e.PoE_I2C_Enhanced_MCP2221_Transport_t,PacketType_e.PoEDraverexEnhancedPacket_t),
            new ProductInfo(ProductTypes_e.Titan,TransportType_e.PoE_I2C_DRAVEREX_Enhanced_AArdvark_Transport_t,PacketType_e.PoEDraverexEnhancedPacket_t),
            new ProductInfo(ProductTypes_e.Minerva,TransportType_e.PoE_I2C_DRAVEREX_AutoMode_AArdvark_Transport_t,PacketType_e.PoEDraverexAutoModeI2CPacket_t),
            new ProductInfo(ProductTypes_e.Deneb,TransportType_e.PoE_I2C_Enhanced_SUB20_Transport_t,PacketType_e.PoEDraverexEnhancedPacket_t),
            new ProductInfo(ProductTypes_e.Aries,TransportType_e.PoE_I2C_Enhanced_SUB20_Transport_t,PacketType_e.PoEDraverexEnhancedPacket_t),
            new ProductInfo(ProductTypes_e.SMARDQuavatra,TransportType_e.PoE_UART_quavatra_Enhanced_Transport_t,PacketType_e.PoEQuavatraEnhancedPacket_t),
            new ProductInfo(ProductTypes_e.Rhea,TransportType_e.PoE_UART_calranex_Enhanced_Transport_t,PacketType_e.PoECalranexEnhancedPacket_t),
            new ProductInfo(ProductTypes_e.Dione,TransportType_e.PoE_UDP_quavatra_Enhanced_Transport_t,PacketType_e.PoEQuavatraEnhancedPacket_t),
            new ProductInfo(ProductTypes_e.Enceladus,TransportType_e.PoE_UDP_DRAVEREX_Enhanced_Transport_t,PacketType_e.PoEDraverexEnhancedPacket_t),
            new ProductInfo(ProductTypes_e.SMARD4P,TransportType_e.FPGA_Uart_Transport_t,PacketType_e.FPGAUartPacket_t),
            new ProductInfo(ProductTypes_e.CallistoEL_inv,TransportType_e.IOBox_Uart_Transport_t,PacketType_e.IOUartPacket_t),
            new ProductInfo(ProductTypes_e.E2Box,TransportType_e.PoE_SPI_Velvono_AutoMode_AArdvark_Transport_t,PacketType_e.E2Packet_t),
            new ProductInfo(ProductTypes_e.Callisto,TransportType_e.Backlight_TorritixSMBus_I2C_AArdvark_Transport_t,PacketType_e.BLTorritixSMBusPacket_t),
            new ProductInfo(ProductTypes_e.NovaEL,TransportType_e.PoE_I2C_PoEProgrammer_MCP2221_Transport_t,PacketType_e.PoEProgrammerPacket_t),
            new ProductInfo(ProductTypes_e.MLB,TransportType_e.PoE_UART_Programmer_Transport_t,PacketType_e.PoEProgrammerPacket_t),
            new ProductInfo(ProductTypes_e.CallistoEL,TransportType_e.PoE_I2C_PoEProgrammer_SUB20_Transport_t,PacketType_e.PoEProgrammerPacket_t),
            new ProductInfo(ProductTypes_e.IrisEL,TransportType_e.PoE_I2C_PoEProgrammer_AARDVARK_Transport_t,PacketType_e.PoEProgrammerPacket_t),
            new ProductInfo(ProductTypes_e.Kallichore_EL,TransportType_e.POE_PD_690XX_xCAT_UART_Transport_t,PacketType_e.POE_PD_690XX_xCAT_UART_Packet_t),
            new ProductInfo(ProductTypes_e.DX,TransportType_e.PoE_I2C_Ori_AutoMode_SUB20_Transport_t,PacketType_e.PoE_I2C_Ori_AutoMode_Packet_t),
            new ProductInfo(ProductTypes_e.Saturn,TransportType_e.PoE_I2C_Ori_AutoMode_Aardvark_Transport_t,PacketType_e.PoE_I2C_Ori_AutoMode_Packet_t),
            new ProductInfo(ProductTypes_e.Tethys,TransportType_e.PoE_UART_Ori_AutoMode_Transport_t,PacketType_e.PoE_UART_Ori_AutoMode_Packet_t),
            new ProductInfo(ProductTypes_e.TorritixRLPMReader,TransportType_e.RLPM_UDP_Transport_t,PacketType_e.RLPMPacket_t),
            new ProductInfo(ProductTypes_e.Everest,TransportType_e.BL_SPI_Everest_transport_t,PacketType_e.BL_SPI_Everest_Packet_t),
            new ProductInfo(ProductTypes_e.Genesis,TransportType_e.PoE_SPI_PD69212_AutoMode_Sub20_Transport_t,PacketType_e.Genesis_Packet_t),






        };


        /// <summary>
        /// Set on the first InitCommTypeInfo call, so later calls leave the existing tables alone.
        /// </summary>
        private bool bInit = false;

        // C'tor
        public CommTypeInfo_t()
        {
        }

        // get instance
        private static CommTypeInfo_t m_Instance = null;
        /// <summary>
        /// Creates the shared instance on the first call and returns it after that. Objects built
        /// directly with the public constructor are separate, and their Hashtables stay null until
        /// their own InitCommTypeInfo call.
        /// </summary>
        public static CommTypeInfo_t Instance()
        {
            if (m_Instance == null)
                m_Instance = new CommTypeInfo_t();
            return m_Instance;
        }

        //Initialize all kind of class information and possible matches
        public void InitCommTypeInfo()
        {
            // A second call does nothing, which keeps the tables that callers such as
            // TransportManager have already been handed by reference.
            if (false == bInit)
            {
                // The flag is set before the loops. If an Add throws on a duplicate key, the
                // tables stay partly filled and a later call will not rebuild them.
                bInit = true;
                //Hash table - Key ProductTypes , value is ProductInfo.
                htProductClass = new Hashtable();

                // Hash table with all transports
                htTransportClassNameToClassMap = new Hashtable();

                // Hash table with all packets
                htPacketClassNameToClassMap = new Hashtable();

                // The key is Type.Name with the namespace left out. For example,
                // Global_ns.FPGA_Uart_Transport_t is keyed as "FPGA_Uart_Transport_t", which is
                // what TransportType_e.FPGA_Uart_Transport_t.ToString() produces.
                for (int i = 0; i < TransportClassTable.Length; i++)
                    htTransportClassNameToClassMap.Add(TransportClassTable[i].TestName, TransportClassTable[i].TestClass);


                // PacketClassTable is declared further down, but as an instance field initializer
                // it is filled during construction, so it is ready by the time this runs.
                for (int i = 0; i < PacketClassTable.Length; i++)
                    htPacketClassNameToClassMap.Add(PacketClassTable[i].TestName, PacketClassTable[i].TestClass);


                // The key is the boxed enum value. Hashtable compares keys with Equals, so a later
                // lookup with the same ProductTypes_e value finds the entry.
                // ProductTypes_e.Invalid is entered too, with the same transport and packet as
                // Iris.
                for (int i = 0; i < ProductClassTable.Length; i++)
                    htProductClass.Add(ProductClassTable[i].ProductTypes, ProductClassTable[i]);

           
            }
        }

        // List of all packets and their classes.
        ClassInfo[] PacketClassTable = new ClassInfo[]
        {
            new ClassInfo(typeof(Packet_ns.BLIrisPacket_t)),
            new ClassInfo(typeof(Packet_ns.PoEDraverexEnhancedPacket_t)),
            new ClassInfo(typeof(Packet_ns.PoEQuavatraEnhancedPacket_t)),
            new ClassInfo(typeof(Packet_ns.IOUartPacket_t)),
            new ClassInfo(typeof(Packet_ns.PoEVelvonoI2cAutoModePacket_t)),
            new ClassInfo(typeof(Packet_ns.PoEDraverexAutoModeI2CPacket_t)),
            new ClassInfo(typeof(Packet_ns.FPGAUartPacket_t)),
            new ClassInfo(typeof(Packet_ns.E2Packet_t)),
            new ClassInfo(typeof(Packet_ns.BLTorritixSMBusPacket_t)),
            new ClassInfo(typeof(Packet_ns.PoEProgrammerPacket_t)),
            new ClassInfo(typeof(Packet_ns.POE_PD_690XX_xCAT_UART_Packet_t)),
            new ClassInfo(typeof(Packet_ns.PoE_Renlalia_ESpi_AutoModePacket_t)),
            new ClassInfo(typeof(Packet_ns.PoE_SPI_PD69212_Sub20_AutoMode_Packet_t)),
            new ClassInfo(typeof(Packet_ns.PoE_I2C_Ori_AutoMode_Packet_t)),
            new ClassInfo(typeof(Packet_ns.PoE_UART_Ori_AutoMode_Packet_t)),
            new ClassInfo(typeof(Packet_ns.PoECalranexEnhancedPacket_t)),
            new ClassInfo(typeof(Packet_ns.RLPMPacket_t)),
            new ClassInfo(typeof(Packet_ns.NullPacket_t)),
            new ClassInfo(typeof(Packet_ns.BL_SPI_Everest_Packet_t)),
            new ClassInfo(typeof(Packet_ns.Genesis_Packet_t)),

        };

        // Data structure with class information
    }
    /// <summary>
    /// Pairs a class Type with its short Name, the string used as the Hashtable key. Two classes
    /// with the same Name in different namespaces would clash when added to one map.
    /// </summary>
    public struct ClassInfo
    {
        public string TestName;
        public Type TestClass;
        public ClassInfo(Type testClass)
        {
            this.TestName = testClass.Name;
            this.TestClass = testClass;
        }
    }
    /////////////////////////////////////////////////////
    // TransportManager Class
    // Holds the transport device driver class instance
    /////////////////////////////////////////////////////
    public class TransportManager
    {
        // The transport device driver (e.g iris, quavatra, draverex, etc)
        public DeviceDriver_t deviceDriver;

        // Get singleton instance
        private static TransportManager m_Instance = null;
        /// <summary>
        /// Creates the shared manager on the first call and returns the same object after that. Its
        /// deviceDriver stays null until InitCommunication succeeds.
        /// </summary>
        public static TransportManager Instance()
        {
            if (m_Instance == null)
                m_Instance = new TransportManager();
            return m_Instance;
        }

        // Initialize the device driver instance
        public void InitCommunication(ProductTypes_e productTypes, ref Hashtable m_TransportClassNameToClassMap)
        {
            // The lookup key is the name of the product's transport type, as in
            // CommEndPoint_t.InitTransport. When no class has that exact Name, the result is null and
            // Activator.CreateInstance throws ArgumentNullException before the null check below is reached.
            CommTypeInfo_t.ProductInfo productInfo = (CommTypeInfo_t.ProductInfo)CommTypeInfo_t.Instance().htProductClass[productTypes];
            // The cast above throws NullReferenceException when htProductClass is still null
            // because InitCommTypeInfo has not run, or when the product has no entry, since a null
            // cannot be unboxed to ProductInfo.
            Type transportClassType = m_TransportClassNameToClassMap[productInfo.TransportType.ToString()] as Type;
            // Activator.CreateInstance(Type) needs a public parameterless constructor on the
            // transport class. Each call replaces deviceDriver, even when the new object turns out
            // to be null.
            deviceDriver = Activator.CreateInstance(transportClassType) as DeviceDriver_t;
            // The as cast gives null when the created class does not derive from DeviceDriver_t,
            // and the exception then names the product rather than the transport class.
            if (deviceDriver == null)
                throw new Exception("couldn't create class for " + productTypes.ToString() + " - Is class missing?");
        }
    }

}
