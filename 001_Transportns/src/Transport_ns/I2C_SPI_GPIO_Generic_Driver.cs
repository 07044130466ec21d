/*
 * Provides the shared base for the generic I2C/SPI/GPIO drivers and builds the candidate device
 * addresses that a bus scan should probe. The constructor tags the driver with its device kind and
 * a default failure status. BuildPassible_I2C_Addresses_List reads the GUI kind first. It turns
 * the integer product code into that GUI's product enum and then fills the caller's list with a
 * fixed address set for that product. Unknown products under the register-access and programmer
 * GUIs, and any unknown GUI, raise an exception rather than returning an empty list.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.Collections;
using static Global_ns.GlobalsGen;
using Global_ns;


namespace Transport_ns
{
    public abstract class I2C_SPI_GPIO_Generic_Driver : DeviceDriver_t
    {
        /// <summary>
        /// CommFailure is the status reported as an error for this driver family unless a derived
        /// class changes it.
        /// </summary>
        public I2C_SPI_GPIO_Generic_Driver() : base()
        {
            eCOMM_DEVICE = COMM_DEVICE_e.eI2C_SPI_GPIO_GENERIC;
            COMM_STATUS_Err = COMM_STATUS_e.CommFailure;
        }

        /// <summary>
        /// The list is passed by ref and cleared first, so a failed or rejected call can leave the
        /// caller holding a partly filled or empty list. iProduct_type is read as a different enum
        /// depending on eGUI.
        /// </summary>
        public void BuildPassible_I2C_Addresses_List(ref ArrayList alScanList, GUI_e eGUI, int iProduct_type)
        {
            try
            {
                Byte[] byArray = new Byte[128];
                alScanList.Clear();
                // These defaults only exist so that every local variable is assigned; only the one
                // that matches eGUI is read later, so the others have no effect.
                REGISTERS_ACCESS_PRODUCT_TYPE_e eProductType_ra = REGISTERS_ACCESS_PRODUCT_TYPE_e.ePTP927;
                PROGRAMMER_PRODUCT_TYPE_e eProductType_pr = PROGRAMMER_PRODUCT_TYPE_e.eFALCONEYE;
                PoE_PRODUCTS_e eProductType_PoE = PoE_PRODUCTS_e.e3P_1009_A;
                FirmwareDownload_PRODUCT_TYPE_e eProductType_fd = FirmwareDownload_PRODUCT_TYPE_e.eOWL_3P;

                // The cast does not check the range, so a code outside the enum reaches the switch
                // and falls to its default branch.
                if (eGUI == GUI_e.eREGISTERS_ACCESS)
                    eProductType_ra = (REGISTERS_ACCESS_PRODUCT_TYPE_e)iProduct_type;
                else if (eGUI == GUI_e.ePROGRAMMER)
                    eProductType_pr = (PROGRAMMER_PRODUCT_TYPE_e)iProduct_type;
                else if (eGUI == GUI_e.ePOE_AUTO_TESTER)
                    eProductType_PoE = (PoE_PRODUCTS_e)iProduct_type;
                else if (eGUI == GUI_e.eFIRMWARE_DOWNLOAD)
                    eProductType_fd = (FirmwareDownload_PRODUCT_TYPE_e)iProduct_type;

                // I2C addresses are 7 bits long (bit0 == 0) - written in 8 bits format
                // format: eg 2(8 bits format) == 1(7 bits format) - according to the user manual
                if (eGUI == GUI_e.eREGISTERS_ACCESS)
                {
                    switch (eProductType_ra)
                    {
                        // Both PTF936 variants get 16 fixed addresses, from 0x02 and then every
                        // fourth value from 0x04 up to 0x3C.
                        case REGISTERS_ACCESS_PRODUCT_TYPE_e.ePTF936:
                        case REGISTERS_ACCESS_PRODUCT_TYPE_e.ePTF936H:
                            alScanList.Add(0x02);
                            alScanList.Add(0x04);
                            alScanList.Add(0x08);
                            alScanList.Add(0x0C);
                            alScanList.Add(0x10);
                            alScanList.Add(0x14);
                            alScanList.Add(0x18);
                            alScanList.Add(0x1C);
                            alScanList.Add(0x20);
                            alScanList.Add(0x24);
                            alScanList.Add(0x28);
                            alScanList.Add(0x2C);
                            alScanList.Add(0x30);
                            alScanList.Add(0x34);
                            alScanList.Add(0x38);
                            alScanList.Add(0x3C);
                            break;
                        case REGISTERS_ACCESS_PRODUCT_TYPE_e.eOUTDOOR_ETHERNET_PMDC:
                        case REGISTERS_ACCESS_PRODUCT_TYPE_e.eOUTDOOR_FIBER_PMDC:
                        case REGISTERS_ACCESS_PRODUCT_TYPE_e.ePMDC_SPEX_BDC_:
                        case REGISTERS_ACCESS_PRODUCT_TYPE_e.OutdoorAir5:
                            // Adds 16 consecutive values, 32 to 47 (0x20–0x2F).
                            for (int i = 32; i <= 47; ++i)
                                alScanList.Add(i);
                            break;
                        //bit0 == 0
                        case REGISTERS_ACCESS_PRODUCT_TYPE_e.AirFiber5XHD: // AF24HD This product can go from SPEX BDC or from AFBridge PCB
                        // These products scan a wider window of 32 values, 32 to 63 (0x20–0x3F).
                        case REGISTERS_ACCESS_PRODUCT_TYPE_e.OutdoorAir5GHD:
                            for (int i = 32; i <= 63; ++i)
                                alScanList.Add(i);
                            break;
                        // I2C addresses are 7 bits long (bit0 == 0) - written in 8 bits format
                        case REGISTERS_ACCESS_PRODUCT_TYPE_e.ePTP936_3P:
                        case REGISTERS_ACCESS_PRODUCT_TYPE_e.taldaVan2_v2:
                        case REGISTERS_ACCESS_PRODUCT_TYPE_e.PRO5_CPE:
                        case REGISTERS_ACCESS_PRODUCT_TYPE_e.OutdoorAir:
                        case REGISTERS_ACCESS_PRODUCT_TYPE_e.OutdoorAirFiberP:
                        case REGISTERS_ACCESS_PRODUCT_TYPE_e.OutdoorAirSchuko:
                            // The loop adds 32 values (16–47), and 0x50 is appended as a 33rd,
                            // separate entry.
                            for (int i = 16; i <= 47; ++i)
                                alScanList.Add(i);  // I2C
                            alScanList.Add(0x50);     // EEPROM is 1010xxx  7bits is 1010000
                            break;

                        // Only 4 values are probed here: 96, 97, 98 and 99 (0x60–0x63).
                        case REGISTERS_ACCESS_PRODUCT_TYPE_e.ePM510:
                            for (int i = 96; i <= 99; ++i)
                                alScanList.Add(i); // I2C
                            
                            break;
                        case REGISTERS_ACCESS_PRODUCT_TYPE_e.ePTDA:
                        case REGISTERS_ACCESS_PRODUCT_TYPE_e.eMAPS_AP_v1_v2:
                            // Adds all 256 values from 0x00 to 0xFF, so a scan for these products
                            // takes the longest.
                            for (int i = 0X00; i <= 255; ++i)
                                alScanList.Add(i);
                            break;
                        case REGISTERS_ACCESS_PRODUCT_TYPE_e.eMAPS_BP_v3:
                        case REGISTERS_ACCESS_PRODUCT_TYPE_e.eMAPS_AP_v3:
                            // Adds 32 consecutive values, from 0x50 to 0x6F.
                            for (int i = 0x50; i <= 0x6F; ++i)
                                alScanList.Add(i);
                            break;

                        case REGISTERS_ACCESS_PRODUCT_TYPE_e.eTALLANIA_PMP_UNIT:
                        case REGISTERS_ACCESS_PRODUCT_TYPE_e.eTALLANIA_CPE_UNIT:
                        case REGISTERS_ACCESS_PRODUCT_TYPE_e.eTALLANIA_PMP_UNIT_VHDCI:
                            // Only 4 values, 32 to 35 (0x20–0x23), are scanned for the three unit
                            // types.
                            for (int i = 32; i <= 35; ++i)
                                alScanList.Add(i);     // I2C
                            break;

                        // The message tells the maintainer that a new register-access product must
                        // be given a case here before it can be scanned.
                        default:
                            throw new Exception("product: " + eProductType_ra.ToString() + " not updated in FindDevice function");

                    }
                }
                else if (eGUI == GUI_e.ePROGRAMMER)
                {
                    switch (eProductType_pr)
                    {
                        // Uses the same 16-entry set as the PTF936 case: 0x02, then 0x04 through
                        // 0x3C in steps of 4.
                        case PROGRAMMER_PRODUCT_TYPE_e.PTP620_ePM710:
                        case PROGRAMMER_PRODUCT_TYPE_e.AF60_60XR_60LR:
                            alScanList.Add(0x02);
                            alScanList.Add(0x04);
                            alScanList.Add(0x08);
                            alScanList.Add(0x0C);
                            alScanList.Add(0x10);
                            alScanList.Add(0x14);
                            alScanList.Add(0x18);
                            alScanList.Add(0x1C);
                            alScanList.Add(0x20);
                            alScanList.Add(0x24);
                            alScanList.Add(0x28);
                            alScanList.Add(0x2C);
                            alScanList.Add(0x30);
                            alScanList.Add(0x34);
                            alScanList.Add(0x38);
                            alScanList.Add(0x3C);
                            break;
                        case PROGRAMMER_PRODUCT_TYPE_e.OUTDOOR_3:
                            // Same 32-value window as the 5GHD register-access products, 32 to 63.
                            for (int i = 32; i <= 63; ++i)
                                alScanList.Add(i);
                            break;
                        case
                            PROGRAMMER_PRODUCT_TYPE_e.ePM560_36_56_150_300_P:
                        case PROGRAMMER_PRODUCT_TYPE_e.ePM16:
                        case PROGRAMMER_PRODUCT_TYPE_e.ePM16P:
                        case PROGRAMMER_PRODUCT_TYPE_e.ePMP450_100Mhz_Nano:
                            // Same stepped set as above but without 0x02, so this list has 15
                            // entries (0x04–0x3C).
                            alScanList.Add(0x04);
                            alScanList.Add(0x08);
                            alScanList.Add(0x0C);
                            alScanList.Add(0x10);
                            alScanList.Add(0x14);
                            alScanList.Add(0x18);
                            alScanList.Add(0x1C);
                            alScanList.Add(0x20);
                            alScanList.Add(0x24);
                            alScanList.Add(0x28);
                            alScanList.Add(0x2C);
                            alScanList.Add(0x30);
                            alScanList.Add(0x34);
                            alScanList.Add(0x38);
                            alScanList.Add(0x3C);
                            break;

                        // An unlisted programmer product is rejected here in the same way as in
                        // the register-access switch.
                        default:
                            throw new Exception("product: " + eProductType_pr.ToString() + " not updated in FindDevice function");
                    }
                }
                else if (eGUI == GUI_e.ePOE_AUTO_TESTER)
                {
                    // The PoE auto-tester ignores the product code and always gets the 15-entry
                    // stepped set, 0x04–0x3C.
                    alScanList.Add(0x04);
                    alScanList.Add(0x08);
                    alScanList.Add(0x0C);
                    alScanList.Add(0x10);
                    alScanList.Add(0x14);
                    alScanList.Add(0x18);
                    alScanList.Add(0x1C);
                    alScanList.Add(0x20);
                    alScanList.Add(0x24);
                    alScanList.Add(0x28);
                    alScanList.Add(0x2C);
                    alScanList.Add(0x30);
                    alScanList.Add(0x34);
                    alScanList.Add(0x38);
                    alScanList.Add(0x3C);
                }
                else if (eGUI == GUI_e.eFIRMWARE_DOWNLOAD)
                {
                    // Only eOWL_3P has a case and there is no default. Any other firmware-download
                    // product returns normally with an empty list.
                    switch (eProductType_fd)
                    {
                        case FirmwareDownload_PRODUCT_TYPE_e.eOWL_3P:
                            // I2C addresses are 7 bits long (bit0 == 0) - written in 8 bits format
                            for (int i = 32; i <= 63; ++i)//0x20 - 0x3F
                                alScanList.Add(i);
                            break;

                    }

                }
                else
                {
                    // Reached only when eGUI is none of the four GUI kinds handled above.
                    throw new Exception("product not listed is I2C scan function");
                }

            }
            catch (Exception err) { throw err; }
        }
    }
}
