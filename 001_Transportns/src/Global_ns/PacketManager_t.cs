/*
 * Keeps one shared object holding the current packet builder for each family of packet formats.
 * InitPacket turns a PacketType_e value into its name, looks that name up in a caller-supplied
 * Hashtable of class name to Type, creates the class by reflection and stores it in the matching
 * public field, where code such as RLPMEndPoint_t.SendWriteCommand reads it. Several packet types
 * share one field, so the latest InitPacket call for that field decides what it holds. The map
 * must already be filled, for example CommTypeInfo_t.htPacketClassNameToClassMap after
 * InitCommTypeInfo.
 */
using System;
using System.Collections;
using Packet_ns;

namespace Global_ns
{
    ///////////////////////////////////////////////////////////////////////////
    // PacketManager_t Class
    // Purpose : Holds the current Packet object instance
    // This class is a singleton
    ///////////////////////////////////////////////////////////////////////////

    public class PacketManager_t
    {
        /// <summary>
        /// Packet object for frame upper layer (FrameType_e)
        /// </summary>
        public FPGAUartPacket_t tFpgaUartPacket;
        /// <summary>
        /// Written only by the IOUartPacket_t case of InitPacket, and stays null until that call.
        /// </summary>
        public IOUartPacket_t tIOUartPacket;
        /// <summary>
        /// Declared as the base BLPacket_t so it can hold either the Iris or the Torritix SMBus
        /// backlight packet; whichever was initialized last is the one kept.
        /// </summary>
        public BLPacket_t tBLPacket;
        /// <summary>
        /// Shared by the DRAVEREX and Quavatra enhanced packet types; the DRAVEREX case also puts
        /// the same object into tPoEDraverexAutoModePacket.
        /// </summary>
        public PoEDraverexPacket_t tPoEEMPacket;
        /// <summary>
        /// RLPMEndPoint_t.SendWriteCommand calls BuildTxCommand through this field, so
        /// InitPacket(RLPMPacket_t) has to run before any RLPM write.
        /// </summary>
        public RLPMPacket_t tPoERLPMPacket;
        public PoEVelvonoI2cAutoModePacket_t tPoEVelvonoAutoModePacket;
        /// <summary>
        /// Filled either by the PoEDraverexAutoModeI2CPacket_t case, or by the DRAVEREX enhanced
        /// case as a second reference to the object in tPoEEMPacket.
        /// </summary>
        public PoEDraverexPacket_t tPoEDraverexAutoModePacket;
        public Packet_t tPacket;
        public E2Packet_t tE2Packet;
        public POE_PD_690XX_xCAT_UART_Packet_t tPOE_PD_690XX_xCAT_UART_Packet;
        public PoEProgrammerPacket_t tPoeProgrammerPacket;
        public PoE_Renlalia_ESpi_AutoModePacket_t tPoE_RenlaliaESpiAutoModePacket;
        public PoE_I2C_Ori_AutoMode_Packet_t tPoE_I2C_Ori_AutoModePacket;
        public PoE_Registers_UART_Packet_t tPoE_Registers_UART_Packet;
        public BL_SPI_Everest_Packet_t tBL_SPI_Everest_Packet;
        /// <summary>
        /// Holds the object created for PacketType_e.Genesis_Packet_t, and no other case writes it.
        /// </summary>
        public Genesis_Packet_t tSub20_Packet;
        public PoE_SPI_PD69212_Sub20_AutoMode_Packet_t tPoE_SPI_PD69212_Sub20_AutoMode_Packet;

        private static PacketManager_t m_Instance = null;
        /// <summary>
        /// Creates the shared instance on the first call and returns that same object on every
        /// later call.
        /// </summary>
        public static PacketManager_t Instance()
        {
            if (m_Instance == null)
                m_Instance = new PacketManager_t();
            return m_Instance;
        }

        // Initialize the packet instance
        public void InitPacket(PacketType_e packetType, ref Hashtable m_PacketClassNameToClassMap)
        {
            // The key is the enum name, which equals the class Name used as the key in
            // CommTypeInfo_t. For example, PacketType_e.RLPMPacket_t gives "RLPMPacket_t", which
            // maps to typeof(Packet_ns.RLPMPacket_t). Hashtable returns null for an absent key,
            // and the as cast also returns null for a value that is not a Type.
            Type packetClassType = m_PacketClassNameToClassMap[packetType.ToString()] as Type;

            // An absent key and a non-Type value both end here, and no field is changed before the
            // exception.
            if (packetClassType == null)
                throw new Exception("couldn't create class for " + packetType.ToString() + " - Is class missing?");
            else
            {
                // Each case creates a new object and overwrites its field, so a repeat call
                // replaces the earlier instance, while any reference copied out earlier still
                // points to the old object.
                switch (packetType)
                {
                    case PacketType_e.Genesis_Packet_t:
                        // Activator.CreateInstance(Type) calls the public parameterless
                        // constructor. The as cast yields null when the created object is not the
                        // expected class, and the check below turns that into an exception.
                        tSub20_Packet = Activator.CreateInstance(packetClassType) as Genesis_Packet_t;
                        if (tSub20_Packet == null)
                            throw new Exception("couldn't create class for " + packetType.ToString() + " - Is class missing?");
                        break;
                    // ProductClassTable pairs this packet only with the Everest product.
                    case PacketType_e.BL_SPI_Everest_Packet_t:
                        tBL_SPI_Everest_Packet = Activator.CreateInstance(packetClassType) as BL_SPI_Everest_Packet_t;
                        if (tBL_SPI_Everest_Packet == null)
                        {
                            throw new Exception("couldn't create class for " + packetType.ToString() + " - Is class missing?");
                        }
                        break;
                    // The DX and Saturn products both use this packet, over the SUB20 and Aardvark
                    // transports, and they share this one field.
                    case PacketType_e.PoE_I2C_Ori_AutoMode_Packet_t:
                        tPoE_I2C_Ori_AutoModePacket = Activator.CreateInstance(packetClassType) as PoE_I2C_Ori_AutoMode_Packet_t;
                        if (tPoE_I2C_Ori_AutoModePacket == null)
                            throw new Exception("couldn't create class for " + packetType.ToString() + " - Is class missing?");
                        break;
                    // Used by the Kallichore_EL product with its xCAT UART transport.
                    case PacketType_e.POE_PD_690XX_xCAT_UART_Packet_t:
                        tPOE_PD_690XX_xCAT_UART_Packet = Activator.CreateInstance(packetClassType) as POE_PD_690XX_xCAT_UART_Packet_t;
                        if (tPOE_PD_690XX_xCAT_UART_Packet == null)
                            throw new Exception("couldn't create class for " + packetType.ToString() + " - Is class missing?");
                        break;
                    //-->Iris packets
                    case PacketType_e.BLIrisPacket_t:
                        // The Iris and Torritix SMBus cases both write tBLPacket, so they replace
                        // each other.
                        tBLPacket = Activator.CreateInstance(packetClassType) as BLIrisPacket_t;
                        if (tBLPacket == null)
                            throw new Exception("couldn't create class for " + packetType.ToString() + " - Is class missing?");
                        break;
                    case PacketType_e.BLTorritixSMBusPacket_t:
                        tBLPacket = Activator.CreateInstance(packetClassType) as BLTorritixSMBusPacket_t;
                        if (tBLPacket == null)
                            throw new Exception("couldn't create class for " + packetType.ToString() + " - Is class missing?");
                        break;
                    //End of Iris packets
                    case PacketType_e.PoEDraverexEnhancedPacket_t:
                        // The assignment on the right runs first, so one object is created, cast
                        // to PoEDraverexEnhancedPacket_t, and stored in both
                        // tPoEDraverexAutoModePacket and tPoEEMPacket. A null check on
                        // tPoEEMPacket therefore covers both fields.
                        tPoEEMPacket = tPoEDraverexAutoModePacket = Activator.CreateInstance(packetClassType) as PoEDraverexEnhancedPacket_t;
                        if (tPoEEMPacket == null)
                            throw new Exception("couldn't create class for " + packetType.ToString() + " - Is class missing?");
                        break;
                    case PacketType_e.PoEQuavatraEnhancedPacket_t:
                        // Shares tPoEEMPacket with the DRAVEREX enhanced packet. tPoEDraverexAutoModePacket
                        // is not touched here, so it keeps any earlier value.
                        tPoEEMPacket = Activator.CreateInstance(packetClassType) as PoEQuavatraEnhancedPacket_t;
                        if (tPoEEMPacket == null)
                            throw new Exception("couldn't create class for " + packetType.ToString() + " - Is class missing?");
                        break;
                    case PacketType_e.PoE_UART_Ori_AutoMode_Packet_t:
                        // The Ori UART and Calranex packets share this field, and the later
                        // initialization wins.
                        tPoE_Registers_UART_Packet = Activator.CreateInstance(packetClassType) as PoE_UART_Ori_AutoMode_Packet_t;
                        if (tPoE_Registers_UART_Packet == null)
                            throw new Exception("couldn't create class for " + packetType.ToString() + " - Is class missing?");
                        break;
                    case PacketType_e.PoECalranexEnhancedPacket_t:
                        tPoE_Registers_UART_Packet = Activator.CreateInstance(packetClassType) as PoECalranexEnhancedPacket_t;
                        if (tPoE_Registers_UART_Packet == null)
                            throw new Exception("couldn't create class for " + packetType.ToString() + " - Is class missing?");
                        break;
                    case PacketType_e.RLPMPacket_t:
                        // ProductClassTable pairs this packet with TorritixRLPMReader over
                        // RLPM_UDP_Transport_t.
                        tPoERLPMPacket = Activator.CreateInstance(packetClassType) as RLPMPacket_t;
                        if (tPoERLPMPacket == null)
                            throw new Exception("couldn't create class for " + packetType.ToString() + " - Is class missing?");
                        break;

                    //-->fpga uart Transport packet
                    case PacketType_e.IOUartPacket_t:
                        // ProductClassTable pairs this packet with CallistoEL_inv and
                        // IOBox_Uart_Transport_t.
                        tIOUartPacket = Activator.CreateInstance(packetClassType) as IOUartPacket_t;
                        if (tIOUartPacket == null)
                            throw new Exception("couldn't create class for " + packetType.ToString() + " - Is class missing?");
                        break;
                    case PacketType_e.FPGAUartPacket_t:
                        // ProductClassTable pairs this packet with SMARD4P and
                        // FPGA_Uart_Transport_t.
                        tFpgaUartPacket = Activator.CreateInstance(packetClassType) as FPGAUartPacket_t;
                        if (tFpgaUartPacket == null)
                            throw new Exception("couldn't create class for " + packetType.ToString() + " - Is class missing?");
                        break;
                    //--> E2 Transport packets
                    case PacketType_e.E2Packet_t:
                        // ProductClassTable pairs this packet with the E2Box product.
                        tE2Packet = Activator.CreateInstance(packetClassType) as E2Packet_t;
                        if (tE2Packet == null)
                            throw new Exception("couldn't create class for " + packetType.ToString() + " - Is class missing?");
                        break;

                    case PacketType_e.PoEDraverexAutoModeI2CPacket_t:
                        // Replaces only the auto-mode field, so tPoEEMPacket keeps whatever
                        // enhanced packet it held before.
                        tPoEDraverexAutoModePacket = Activator.CreateInstance(packetClassType) as PoEDraverexAutoModeI2CPacket_t;
                        if (tPoEDraverexAutoModePacket == null)
                            throw new Exception("couldn't create class for " + packetType.ToString() + " - Is class missing?");
                        break;
                    // Used by the Deimos product over the Velvono I2C auto-mode Aardvark
                    // transport.
                    case PacketType_e.PoEVelvonoI2cAutoModePacket_t:
                        tPoEVelvonoAutoModePacket = Activator.CreateInstance(packetClassType) as PoEVelvonoI2cAutoModePacket_t;
                        if (tPoEVelvonoAutoModePacket == null)
                            throw new Exception("couldn't create class for " + packetType.ToString() + " - Is class missing?");
                        break;
                    // Four products in ProductClassTable (NovaEL, MLB, CallistoEL and IrisEL) use
                    // this packet, each over a different transport, and all of them share this
                    // single field.
                    case PacketType_e.PoEProgrammerPacket_t:
                        tPoeProgrammerPacket = Activator.CreateInstance(packetClassType) as PoEProgrammerPacket_t;
                        if (tPoeProgrammerPacket == null)
                            throw new Exception("couldn't create class for " + packetType.ToString() + " - Is class missing?");
                        break;
                    // Used by the Steropes product over its ESPI Aardvark transport.
                    case PacketType_e.PoE_Renlalia_ESpi_AutoModePacket_t:
                        tPoE_RenlaliaESpiAutoModePacket = Activator.CreateInstance(packetClassType) as PoE_Renlalia_ESpi_AutoModePacket_t;
                        if (tPoE_RenlaliaESpiAutoModePacket == null)
                            throw new Exception("couldn't create class for " + packetType.ToString() + " - Is class missing?");
                        break;
                    // Used by the Calypso product; Genesis shares its transport but has its own
                    // packet case above.
                    case PacketType_e.PoE_SPI_PD69212_Sub20_AutoMode_Packet_t:
                        tPoE_SPI_PD69212_Sub20_AutoMode_Packet = Activator.CreateInstance(packetClassType) as PoE_SPI_PD69212_Sub20_AutoMode_Packet_t;
                        if (tPoE_SPI_PD69212_Sub20_AutoMode_Packet == null)
                            throw new Exception("couldn't create class for " + packetType.ToString() + " - Is class missing?");
                        break;
                    // A type with no case here passes the lookup check above, but no object is
                    // created and no field changes.
                    default:
                        break;
                }
            }
        }
    }
}
