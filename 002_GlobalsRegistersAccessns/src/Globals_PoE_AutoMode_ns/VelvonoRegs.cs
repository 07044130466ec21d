using System;
using System.Collections;
using System.Linq;
namespace Globals_PoE_AutoMode_ns
{
    /// <summary>
    /// Holds the register map as two parallel tables, both keyed by the same register-name strings.
    /// initRegs fills one table with each register's address, and initRegsDetails fills another
    /// with its description text. Any name added to, renamed in or removed from one method has to
    /// change the same way in the other. Otherwise a lookup in the other table finds no entry, and
    /// a non-generic Hashtable indexer returns null for a missing key.
    /// </summary>
    public class VelvonoRegs
    {
        /// <summary>
        /// Adds every register name to the caller's table, with its address as a boxed int. Readers
        /// must unbox each value as int, because a direct cast to a different numeric type throws
        /// InvalidCastException. The table must already exist, since a null reference throws on the
        /// first Add. Hashtable.Add throws ArgumentException when a key is already present. Calling
        /// this twice on the same table, or on a table that already holds any of these names, stops
        /// at the first duplicate and leaves the earlier entries in place. Each name is added only
        /// once here, so every key is unique. Addresses are not contiguous. 8 to 15, 37 to 63, 69
        /// to 127 and 420 are never assigned, so code that walks addresses numerically must skip
        /// values that no name maps to.
        /// </summary>
        public void initRegs(ref Hashtable regNames)
        {
            //********** configure Address of all chip's registers ***********//
            // Internal Register - Used by Motorola to test internal analog nodes.
            // When one of the bits is set to 1 - the specific signal is routed to RESET pin.
            // Please note - Only ONE bit at a time should be set to 1
            regNames.Add("ANALOG_TEST_MODE1_ADDR", 1);
            ////// Internal Register - Used by Motorola to test internal analog nodes.
            ////// When one of the bits is set to 1 - the specific signal is routed to RESET pin.
            ////// Please note - Only ONE bit at a time should be set to 1
            regNames.Add("ANALOG_TEST_MODE2_ADDR", 2);
            ////// Internal Register - Used by Motorola to test internal analog nodes
            regNames.Add("ANALOG_TRIM1_ADDR", 3);
            ////// Internal Register - Used by Motorola to test internal analog nodes
            regNames.Add("ANALOG_TRIM2_ADDR", 4);
            ////// Internal Register - Used by Motorola to test internal analog nodes
            regNames.Add("ANALOG_TRIM1_A_ADDR", 5);
            ////// Internal Register - Used by Motorola to test internal analog nodes
            regNames.Add("ANALOG_TRIM2_A_ADDR", 6);
            // Has no description line above it, and its entry in initRegsDetails is an empty
            // string. Address 7 ends the first block. The next address used is 16, so 8 to 15 map
            // to no name here.
            regNames.Add("ANALOG_OUTPUTS_ADDR", 7);
            ////// manual control register - enable manual functions as per detailed description hereby
            regNames.Add("MANUAL_CONTROL_ADDR", 16);
            ////// Port Power OFF control register - enabled when Manual control reg bit 0 = 1
            regNames.Add("PORT_OFF_MAN_ADDR", 17);
            ////// Port I lim DAC select, enabled when Manual control reg bit 1 = 1
            regNames.Add("ILIM_DAC_SEL_MAN_ADDR", 18);
            ////// when manual control reg bit2 = 1 => RTP_ADC_SEL_D register is accessed (read/write) directly through CPU
            regNames.Add("RTP_ADC_CTRL0_MAN_ADDR", 19);
            ////// When the manual_control_reg [bit 2= 1 ] => the following registers can be programmed by external CPU
            regNames.Add("RTP_ADC_CTRL1_MAN_ADDR", 20);
            ////// When the manual_control_reg[2] is asserted the following registers can be programmed by external CPU
            regNames.Add("RTP_ADC_CTRL2_MAN_ADDR", 21);
            ////// when manual control reg. Bit 3 = 1 => this register is accessed directly though CPU
            regNames.Add("DC_DISCO_SEL_MAN_ADDR", 22);
            ////// when manual control reg. Bit 4 = 1 => AC disconnect DAC is accessed through CPU.  
            regNames.Add("AC_DAC_DATA_MAN_ADDR", 23);
            ////// when manual control reg. Bit 5 = 1 => ac source en d is accessed through CPU.  
            regNames.Add("AC_SOURCE_EN_MAN_ADDR", 24);
            ////// when manual control register bit 6 = 1 => these registers are accessed through CPU
            regNames.Add("LD_SOURCE_EN_MAN_ADDR", 25);
            ////// when manual control register bit 7 = 1 => these registers are accessed through CPU
            regNames.Add("LD_DAC_DATA_MAN_ADDR", 26);
            ////// when manual control reg. Bit 11 = 1 => this register is accssed through CPU.Manual port select of the ADC mux.
            regNames.Add("VPORT_SEL_MAN_ADDR", 27);
            ////// when manual control reg. Bit 12 = 1 => this register is accessed through CPU. Manual ADC control  - read + write ADC values
            regNames.Add("VPORT_ADC_MAN_ADDR", 28);
            ////// Port Short conditions - Status register. W/R access to port short reg.
            regNames.Add("SHORT_CIRCUIT_MAN_ADDR", 29);
            ////// Port Lim. State status register. W/R access to port lim. State  Status in manual mode only
            regNames.Add("LIM_STATE_MAN_ADDR", 30);
            ////// Port over temp. status (high threshold)  
            regNames.Add("OVERTEMP_HIGH_PROT_MAN_ADDR", 31);
            ////// Port over temp. status (low threshold) 
            regNames.Add("OVERTEMP_LOW_PROT_MAN_ADDR", 32);
            ////// Per port FET gate manual  control. When manual control reg. Bit 9 = 1 => This reg. Is accessed through CPU
            regNames.Add("CLASS_FETG_SEL_MAN_ADDR", 33);
            ////// Per port Classification manual comparator Enable. When manual control reg. Bit 8 = 1 => This reg. Is accessed through CPU
            regNames.Add("CLASS_COMP_SEL_MAN_ADDR", 34);
            ////// Manual Reference voltage select, to the class. Comparator. When manual control reg. Bit 10 = 1 . This register enables a manual reference level setting
            regNames.Add("CLASS_VREF_SEL_MAN_ADDR", 35);
            ////// switch the 2k resistor in manual mode
            regNames.Add("RES_2K_EN_MAN_ADDR", 36);
            ////// General Cunfiguration Register - including calibrations, manual, semi-manual enable, power mang. Parameters
            regNames.Add("CONFIG1_ADDR", 64);
            // Starts the group that follows CONFIG1 at 64; the group's four registers run from 65
            // to 68. Its description in initRegsDetails is an empty string. After 68 the next
            // address is 128, so nothing from 69 to 127 has a name in this table.
            regNames.Add("SEMI_MANUAL_CONTROL_ADDR", 65);
            ////// Res. Detection macro - port select + start macro
            regNames.Add("RES_DET_MACRO_SEMI_MAN_ADDR", 66);
            ////// Class. macro - port select + start macro
            regNames.Add("CLASS_MACRO_SEMI_MAN_ADDR", 67);
            ////// Start up macro - port select + start macro
            regNames.Add("PORT_STARTUP_MACRO_SEMI_MAN_ADDR", 68);
            ////// Over Current Threshold Level - port 0
            regNames.Add("ICUT0_ADDR", 128);
            ////// Over Current Threshold Level - port 1
            regNames.Add("ICUT1_ADDR", 129);
            ////// Over Current Threshold Level - port 2
            regNames.Add("ICUT2_ADDR", 130);
            ////// Over Current Threshold Level - port 3
            regNames.Add("ICUT3_ADDR", 131);
            ////// Over Current Threshold Level - port 4
            regNames.Add("ICUT4_ADDR", 132);
            ////// Over Current Threshold Level - port 5
            regNames.Add("ICUT5_ADDR", 133);
            ////// Over Current Threshold Level - port 6
            regNames.Add("ICUT6_ADDR", 134);
            ////// Over Current Threshold Level - port 7
            regNames.Add("ICUT7_ADDR", 135);
            ////// Over Current Threshold Level - port 8
            regNames.Add("ICUT8_ADDR", 136);
            ////// Over Current Threshold Level - port 9
            regNames.Add("ICUT9_ADDR", 137);
            ////// Over Current Threshold Level - port 10
            regNames.Add("ICUT10_ADDR", 138);
            ////// Over Current Threshold Level - port 11
            regNames.Add("ICUT11_ADDR", 139);
            ////// Timer value for Overload conditions
            regNames.Add("TOVLD_ADDR", 140);
            ////// Port 0 current consumption level
            regNames.Add("ICLASS0_ADDR", 141);
            ////// Port 1 current consumption level
            regNames.Add("ICLASS1_ADDR", 142);
            ////// Port 2 current consumption level
            regNames.Add("ICLASS2_ADDR", 143);
            ////// Port 3 current consumption level
            regNames.Add("ICLASS3_ADDR", 144);
            ////// Port 4 current consumption level
            regNames.Add("ICLASS4_ADDR", 145);
            ////// Disable Update Icut according to Iclass.
            regNames.Add("DIS_ICLASS_UPDATE_ADDR", 146);
            ////// AC disconnect (Turn Off) threshold level for an Active Port (when port is ON) - This threshold value is active when Calibration mechanism is disabled - in CONFIG1 reg.
            regNames.Add("AC_DISCO_TH_ON_ADDR", 147);
            ////// AC disconnect (Turn Off) threshold level for an Non-Active Port (when port is OFF - Demo Mode)
            regNames.Add("AC_DISCO_TH_OFF_ADDR", 148);
            ////// AC disconnect control function.
            regNames.Add("AC_DISCO_DISABLE_ADDR", 149);
            ////// PD Power maintenece Drop Out Timer - AC disconnect detection timer
            regNames.Add("TPMDO_AC_ADDR", 150);
            ////// Calibration Factor Register for Active Port (Port ON) - 16 factor bits register - which are used with the calibration register - to create a calculated / calibrated threshold value
            regNames.Add("AC_DISCO_CALIB_ON_SEL_ADDR", 151);
            ////// Calibration Factor Register for NON-Active Port (Port OFF - in Demo Mode) - 16 factor bits register - which are used with the calibration register - to create a calculated / calibrated threshold value
            regNames.Add("AC_DISCO_CALIB_OFF_SEL_ADDR", 152);
            ////// Port 0 Signature register
            regNames.Add("AC_SIGNAL0_ADDR", 153);
            ////// Port 1 Signature register
            regNames.Add("AC_SIGNAL1_ADDR", 154);
            ////// Port 2 Signature register
            regNames.Add("AC_SIGNAL2_ADDR", 155);
            ////// Port 3 Signature register
            regNames.Add("AC_SIGNAL3_ADDR", 156);
            ////// Port 4 Signature register
            regNames.Add("AC_SIGNAL4_ADDR", 157);
            ////// Port 5 Signature register
            regNames.Add("AC_SIGNAL5_ADDR", 158);
            ////// Port 6 Signature register
            regNames.Add("AC_SIGNAL6_ADDR", 159);
            ////// Port 7 Signature register
            regNames.Add("AC_SIGNAL7_ADDR", 160);
            ////// Port 8 Signature register
            regNames.Add("AC_SIGNAL8_ADDR", 161);
            ////// Port 9 Signature register
            regNames.Add("AC_SIGNAL9_ADDR", 162);
            ////// Port 10 Signature register
            regNames.Add("AC_SIGNAL10_ADDR", 163);
            ////// Port 11 Signature register
            regNames.Add("AC_SIGNAL11_ADDR", 164);
            ////// reserved
            regNames.Add("AC_SIGNAL12_ADDR", 165);
            ////// reserved
            regNames.Add("AC_SIGNAL13_ADDR", 166);
            ////// reserved
            regNames.Add("AC_SIGNAL14_ADDR", 167);
            ////// reserved
            regNames.Add("AC_SIGNAL15_ADDR", 168);
            ////// reserved
            regNames.Add("AC_SIGNAL16_ADDR", 169);
            ////// reserved
            regNames.Add("AC_SIGNAL17_ADDR", 170);
            ////// reserved
            regNames.Add("AC_SIGNAL18_ADDR", 171);
            ////// reserved
            regNames.Add("AC_SIGNAL19_ADDR", 172);
            ////// reserved
            regNames.Add("AC_SIGNAL20_ADDR", 173);
            ////// reserved
            regNames.Add("AC_SIGNAL21_ADDR", 174);
            ////// reserved
            regNames.Add("AC_SIGNAL22_ADDR", 175);
            ////// reserved
            regNames.Add("AC_SIGNAL23_ADDR", 176);
            ////// reserved
            regNames.Add("AC_SIGNAL24_ADDR", 177);
            ////// reserved
            regNames.Add("AC_SIGNAL25_ADDR", 178);
            ////// reserved
            regNames.Add("AC_SIGNAL26_ADDR", 179);
            ////// reserved
            regNames.Add("AC_SIGNAL27_ADDR", 180);
            ////// reserved
            regNames.Add("AC_SIGNAL28_ADDR", 181);
            ////// reserved
            regNames.Add("AC_SIGNAL29_ADDR", 182);
            ////// reserved
            regNames.Add("AC_SIGNAL30_ADDR", 183);
            ////// reserved
            regNames.Add("AC_SIGNAL31_ADDR", 184);
            // Follows the thirty-two AC_SIGNAL entries, which run from 153 to 184, one address per
            // index. So AC_SIGNALn sits at 153 + n, for example AC_SIGNAL11 at 164 and AC_SIGNAL31
            // at 184. This register takes the next free address, 185. Its description in
            // initRegsDetails is an empty string.
            regNames.Add("AC_FREQ_ADDR", 185);
            ////// Signal generator enable reg. 1 = Enable (force) the signal & Bypass logic, 0 = AC signal according to logic
            regNames.Add("AC_SIGNAL_ENABLE_ADDR", 186);
            ////// Maximum voltage level threshold before power OFF all ports
            regNames.Add("VMAIN_HIGH_TH_ADDR", 187);
            ////// Minimum voltage level threshold before power OFF all ports
            regNames.Add("VMAIN_LOW_TH_ADDR", 188);
            ////// RPS threshold level.
            ////// If Vmain < this level - then OFF all ports
            regNames.Add("VMAIN_RPS_TH_ADDR", 189);
            ////// if vmain change exceeds this value - print a message of vmain change to 192
            regNames.Add("VMAIN_HYST_TH_ADDR", 190);
            ////// Vmain RTP counter - Timer for disable ports when vmain exceeds the limits
            regNames.Add("TVMAIN_RTP_ADDR", 191);
            ////// Disable Ports Counter - Timer for disable ports when Dis. Ports pin is active
            regNames.Add("TDIS_PDU_ADDR", 192);
            ////// Mask the Disable_Ports functionality. 
            regNames.Add("DIS_PDU_MASK_ADDR", 193);
            ////// Mask the RPS port off functionality.
            regNames.Add("VMAIN_RPS_PORT_OFF_MASK_ADDR", 194);
            ////// I lim DAC value (for over current protection)
            regNames.Add("ILIM_DAC_ADDR", 195);
            ////// I low DAC value (for Class + cap + fold back)
            regNames.Add("ILOW_DAC_ADDR", 196);
            ////// Disable port over temp. protection control (low threshold)
            regNames.Add("OVERTEMP_LOW_PROT_DIS_ADDR", 197);
            ////// Port Short Timer. Time period between Short circuit state and Pw off
            regNames.Add("TSHORT_CIRCUIT_ADDR", 198);
            ////// Port current Foldback timer protection against short circuit and thermal overload  during port mode of operation
            regNames.Add("TFOLD_BACK_ADDR", 199);
            ////// Maintain Power Signature timer to support DC modulation = min. time period for I < 7.5mA
            regNames.Add("TMPS_ADDR", 200);
            ////// DC disconnect timer
            regNames.Add("TMPDO_DC_ADDR", 201);
            ////// Per port DC disconnect function disable bit.
            regNames.Add("DC_DISCO_DISABLE_ADDR", 202);
            ////// Overload Recovery Timer. Time period between OVL to Re-power detection
            regNames.Add("TOVLD_RCV_ADDR", 203);
            ////// Disconnect Recovery Timer. Time period between disconnect port to Re-power detection
            regNames.Add("TDISCO_RCV_ADDR", 204);
            ////// dv/dt total threshold for port circuit threshold
            regNames.Add("DVDT_SLOP_ADDR", 205);
            ////// projected high th level
            regNames.Add("DVDT_VMAIN_HIGH_TH_ADDR", 206);
            ////// projected low th level
            regNames.Add("DVDT_VMAIN_LOW_TH_ADDR", 207);
            ////// error range low threshold
            regNames.Add("DVDT_ERR_RANGE_LOW_ADDR", 208);
            ////// erros low threshold
            regNames.Add("DVDT_ERR_RANGE_HIGH_ADDR", 209);
            ////// dvdt total erea threshold time level - above this value - port will get into current foldback mode
            regNames.Add("DVDT_TOTAL_AREA_ERR_TH_ADDR", 210);
            ////// port Start up conditions
            regNames.Add("TSTARTUP_FOLDBACK_ADDR", 211);
            ////// port Start up conditions
            regNames.Add("TSTARTUP_RCV0_ADDR", 212);
            ////// port Start up conditions
            regNames.Add("TSTARTUP_RCV1_ADDR", 213);
            ////// port Start up conditions
            regNames.Add("TSTARTUP_RCV2_ADDR", 214);
            // TEMP_LEVEL0 and TEMP_LEVEL1 sit at consecutive addresses, 215 and 216, right after
            // the TSTARTUP_RCV group that ends at 214. Both have empty descriptions in
            // initRegsDetails.
            regNames.Add("TEMP_LEVEL0_ADDR", 215);
            // Uses the address directly after TEMP_LEVEL0 (215 + 1 = 216). Code that steps through
            // the levels by adding an index to TEMP_LEVEL0 relies on this adjacency.
            regNames.Add("TEMP_LEVEL1_ADDR", 216);
            // Takes 217, the next free address. The CLASS_RSLT block follows from 219, where
            // CLASS_RSLTn is 219 + n, so CLASS_RSLT11 is 230.
            regNames.Add("TPDC_ADDR", 217);
            ////// PNC comparator timer
            regNames.Add("TCLASS_COMP_ADDR", 218);
            ////// Port Classification Result status
            regNames.Add("CLASS_RSLT0_ADDR", 219);
            ////// Port Classification Result status
            regNames.Add("CLASS_RSLT1_ADDR", 220);
            ////// Port Classification Result status
            regNames.Add("CLASS_RSLT2_ADDR", 221);
            ////// Port Classification Result status
            regNames.Add("CLASS_RSLT3_ADDR", 222);
            ////// Port Classification Result status
            regNames.Add("CLASS_RSLT4_ADDR", 223);
            ////// Port Classification Result status
            regNames.Add("CLASS_RSLT5_ADDR", 224);
            ////// Port Classification Result status
            regNames.Add("CLASS_RSLT6_ADDR", 225);
            ////// Port Classification Result status
            regNames.Add("CLASS_RSLT7_ADDR", 226);
            ////// Port Classification Result status
            regNames.Add("CLASS_RSLT8_ADDR", 227);
            ////// Port Classification Result status
            regNames.Add("CLASS_RSLT9_ADDR", 228);
            ////// Port Classification Result status
            regNames.Add("CLASS_RSLT10_ADDR", 229);
            ////// Port Classification Result status
            regNames.Add("CLASS_RSLT11_ADDR", 230);
            ////// Line detection Current Level 0 value
            regNames.Add("LD_DAC_DATA0_ADDR", 231);
            ////// Line detection Current Level 1 value
            regNames.Add("LD_DAC_DATA1_ADDR", 232);
            ////// Line detection Current Level 2 value
            regNames.Add("LD_DAC_DATA2_ADDR", 233);
            ////// Line detection Current Level 3 value
            regNames.Add("LD_DAC_DATA3_ADDR", 234);
            ////// Thershold level for Pre-Detection
            regNames.Add("RES_DET_PRE_TH_ADDR", 235);
            ////// Thershold level for Line Detection - level 1 high
            regNames.Add("RES_DET_LEVEL1_HIGH_ADDR", 236);
            ////// Thershold level for Line Detection - level 1 low
            regNames.Add("RES_DET_LEVEL1_LOW_ADDR", 237);
            ////// Thershold level for Line Detection - level 2 high
            regNames.Add("RES_DET_LEVEL2_HIGH_ADDR", 238);
            ////// Thershold level for Line Detection - level 2 low
            regNames.Add("RES_DET_LEVEL2_LOW_ADDR", 239);
            ////// LD3-LD2 threshold factor register. These 2 x 7 bits factors creates 2 thersholds levels.
            ////// Calib1 + offset and Calib1 -offset
            regNames.Add("RES_DET_CALIB1_SEL_ADDR", 240);
            ////// LD3-LD4 threshold factor register. These 2 x 7 bits factors creates 2 thersholds levels.
            ////// Calib2 + offset and Calib2 -offset
            regNames.Add("RES_DET_CALIB2_SEL_ADDR", 241);
            ////// Ignore Pre-Detection results 
            regNames.Add("RES_DET_IGNORE_PRE_ADDR", 242);
            ////// Ignore Level 1 Detection results 
            regNames.Add("RES_DET_IGNORE_LD1_ADDR", 243);
            ////// Ignore Level 2 Detection results
            regNames.Add("RES_DET_IGNORE_LD2_ADDR", 244);
            ////// Resistance results for Pre-Detection voltage.
            regNames.Add("RES_DET_PRE_RSLT_ADDR", 245);
            ////// Level 1 Detection Results. 
            regNames.Add("RES_DET_D1_RSLT_ADDR", 246);
            ////// Level 2 Detection Results
            regNames.Add("RES_DET_D2_RSLT_ADDR", 247);
            ////// Port is in Level 1 rejection erea.
            regNames.Add("RES_DET_D1_REJECT_AREA_ADDR", 248);
            ////// Port is in Level 2 rejection erea.
            regNames.Add("RES_DET_D2_REJECT_AREA_ADDR", 249);
            ////// Priority level for port 0
            regNames.Add("PRIORITY_PORT00_ADDR", 250);
            ////// Priority level for port 1
            regNames.Add("PRIORITY_PORT01_ADDR", 251);
            ////// Priority level for port 2
            regNames.Add("PRIORITY_PORT02_ADDR", 252);
            ////// Priority level for port 3
            regNames.Add("PRIORITY_PORT03_ADDR", 253);
            ////// Priority level for port 4
            regNames.Add("PRIORITY_PORT04_ADDR", 254);
            ////// Priority level for port 5
            regNames.Add("PRIORITY_PORT05_ADDR", 255);
            ////// Priority level for port 6
            regNames.Add("PRIORITY_PORT06_ADDR", 256);
            ////// Priority level for port 7
            regNames.Add("PRIORITY_PORT07_ADDR", 257);
            ////// Priority level for port 8
            regNames.Add("PRIORITY_PORT08_ADDR", 258);
            ////// Priority level for port 9
            regNames.Add("PRIORITY_PORT09_ADDR", 259);
            ////// Priority level for port 10
            regNames.Add("PRIORITY_PORT10_ADDR", 260);
            ////// Priority level for port 11
            regNames.Add("PRIORITY_PORT11_ADDR", 261);
            ////// Power budget guard band value for the master IC
            regNames.Add("PMNG_GUARD_BAND_ADDR", 262);
            ////// system max power available. For the master IC
            regNames.Add("SYS_AVLB_PWR_BDGT_ADDR", 263);
            // The master power-on and power-off priority registers take 264 and 265. The slave
            // pair follows at 266 and 267, so each slave register is its master counterpart plus
            // 2. Both master entries have empty descriptions in initRegsDetails.
            regNames.Add("PWR_ON_PRIO_MSTR_MNG_ADDR", 264);
            // Address 265 is one above PWR_ON_PRIO_MSTR_MNG at 264. The power-off register
            // therefore always directly follows the power-on register in this table.
            regNames.Add("PWR_OFF_PRIO_MSTR_MNG_ADDR", 265);
            ////// The address is used for internal comm in auto mode
            regNames.Add("PWR_ON_PRIO_SLV_MNG_ADDR", 266);
            ////// The address is used for internal comm in auto mode
            regNames.Add("PWR_OFF_PRIO_SLV_MNG_ADDR", 267);
            ////// This register is read only from slave
            ////// {Local Highest Priority Level, Local lowest priority level}
            regNames.Add("LHPL_LLPL_SLV_MNG_ADDR", 268);
            ////// Local total power level
            regNames.Add("LTP_SLV_MNG_ADDR", 269);
            ////// The master use this register to make sure the SPI IF,with it's slaves,  in auto mode is working fine.   
            regNames.Add("WATCHDOG_MNG_ADDR", 270);
            ////// Power Management Communication Timer
            regNames.Add("TPMNG_COM_ADDR", 271);
            ////// Port Local power allocation mode.
            regNames.Add("LTP_ALLOC_MODE_ADDR", 272);
            ////// Power allocation based on port class mode.
            regNames.Add("LTP_CLASS_MODE_ADDR", 273);
            ////// Automatic Power allocation mode.
            regNames.Add("LTP_AUTO_MODE_ADDR", 274);
            ////// Port pwr consumption value - port 0
            regNames.Add("PWR_CONS0_ADDR", 275);
            ////// Port pwr consumption value - port 1
            regNames.Add("PWR_CONS1_ADDR", 276);
            ////// Port pwr consumption value - port 2
            regNames.Add("PWR_CONS2_ADDR", 277);
            ////// Port pwr consumption value - port 3
            regNames.Add("PWR_CONS3_ADDR", 278);
            ////// Port pwr consumption value - port 4
            regNames.Add("PWR_CONS4_ADDR", 279);
            ////// Port pwr consumption value - port 5
            regNames.Add("PWR_CONS5_ADDR", 280);
            ////// Port pwr consumption value - port 6
            regNames.Add("PWR_CONS6_ADDR", 281);
            ////// Port pwr consumption value - port 7
            regNames.Add("PWR_CONS7_ADDR", 282);
            ////// Port pwr consumption value - port 8
            regNames.Add("PWR_CONS8_ADDR", 283);
            ////// Port pwr consumption value - port 9
            regNames.Add("PWR_CONS9_ADDR", 284);
            ////// Port pwr consumption value - port 10
            regNames.Add("PWR_CONS10_ADDR", 285);
            ////// Port pwr consumption value - port 11
            regNames.Add("PWR_CONS11_ADDR", 286);
            ////// Port pwr allocation value, based on manual write bus for port 0
            regNames.Add("PWR_ALLOC0_ADDR", 287);
            ////// Port pwr allocation value, based on manual write bus for port 1
            regNames.Add("PWR_ALLOC1_ADDR", 288);
            ////// Port pwr allocation value, based on manual write bus for port 2
            regNames.Add("PWR_ALLOC2_ADDR", 289);
            ////// Port pwr allocation value, based on manual write bus for port 3
            regNames.Add("PWR_ALLOC3_ADDR", 290);
            ////// Port pwr allocation value, based on manual write bus for port 4
            regNames.Add("PWR_ALLOC4_ADDR", 291);
            ////// Port pwr allocation value, based on manual write bus for port 5
            regNames.Add("PWR_ALLOC5_ADDR", 292);
            ////// Port pwr allocation value, based on manual write bus for port 6
            regNames.Add("PWR_ALLOC6_ADDR", 293);
            ////// Port pwr allocation value, based on manual write bus for port 7
            regNames.Add("PWR_ALLOC7_ADDR", 294);
            ////// Port pwr allocation value, based on manual write bus for port 8
            regNames.Add("PWR_ALLOC8_ADDR", 295);
            ////// Port pwr allocation value, based on manual write bus for port 9
            regNames.Add("PWR_ALLOC9_ADDR", 296);
            ////// Port pwr allocation value, based on manual write bus for port 10
            regNames.Add("PWR_ALLOC10_ADDR", 297);
            ////// Port pwr allocation value, based on manual write bus for port 11
            regNames.Add("PWR_ALLOC11_ADDR", 298);
            ////// Port x Classification Results LSB //
            regNames.Add("PCLASS0_ADDR", 299);
            ////// Port x Classification Results LSB //
            regNames.Add("PCLASS1_ADDR", 300);
            ////// Port x Classification Results LSB //
            regNames.Add("PCLASS2_ADDR", 301);
            ////// Port x Classification Results LSB //
            regNames.Add("PCLASS3_ADDR", 302);
            ////// Port x Classification Results LSB //
            regNames.Add("PCLASS4_ADDR", 303);
            ////// Enabe Port Status Register.
            regNames.Add("ENABLE_PORT_ADDR", 304);
            ////// Line Detection Validity Timer Value - Time between end of LD to start Port PWR
            regNames.Add("TVALID_ADDR", 305);
            ////// Turn off the Fet
            regNames.Add("FORCE_OFF_ADDR", 306);
            ////// Open R/W register for the user. Used to trace RESET events in the system
            regNames.Add("USER_CHECK_ADDR", 307);
            ////// Port bypass res. detection.
            regNames.Add("BYPASS_RES_DET_ADDR", 308);
            ////// Port force pwr ON with Real Time Protection with NO Power Mng. Algo.
            regNames.Add("SEMIAUTO_FORCE_ON_ADDR", 309);
            ////// Port bypass classification macro.
            regNames.Add("DIS_CLASS_PORT_ADDR", 310);
            ////// AC Disconnect status reg.Bit per port
            regNames.Add("AC_DISCO_PORT_OFF_ADDR", 311);
            ////// Port Power Status due to DC disconnect.
            regNames.Add("DC_DISCO_PORT_OFF_ADDR", 312);
            ////// Port Overload status.
            regNames.Add("OVER_LOAD_PORT_OFF_ADDR", 313);
            ////// Port off due to short protection
            regNames.Add("SHORT_CIRCUIT_PORT_OFF_ADDR", 314);
            ////// Port off due to Disable_Ports pin or Vmain Out of Range. 1 = port off. 0 = port on
            regNames.Add("DIS_PDU_PORT_OFF_ADDR", 315);
            ////// Port over temp. protection status (high threshold)
            regNames.Add("OVERTEMP_HIGH_PROT_ADDR", 316);
            ////// Port over temp. protection status (low threshold) 
            regNames.Add("OVERTEMP_LOW_PROT_ADDR", 317);
            ////// Disconnect Recovery Timer. Time period between disconnect port to Re-power detection
            regNames.Add("DISCO_RCV_ADDR", 318);
            ////// Port is in a recovery period from overload state
            regNames.Add("OVL_RCV_ADDR", 319);
            ////// Main ADC offset value after measuring the reference port
            regNames.Add("RTP_OFFSET_ADDR", 320);
            ////// Internal register - including Vport 10 bit ADC offset calculation
            regNames.Add("VPORT_OFFSET_ADDR", 321);
            ////// Indicate that the port is off due to over load during start up condition 1 = Off due to OVL during startup. 0 = no OVL during startup
            regNames.Add("OVLD_DURING_STARTUP_ADDR", 322);
            ////// Calibration internal value before factor
            regNames.Add("RES_DET_CALIB_LEVEL1_ADDR", 323);
            ////// Calibration internal value before factor
            regNames.Add("RES_DET_CALIB_LEVEL2_ADDR", 324);
            ////// Port voltage measument - 10 bit ADC conversion result
            regNames.Add("VPORT_ADDR", 325);
            ////// Vmain voltage measurment register
            regNames.Add("VMAIN_ADDR", 326);
            // Has no description line above it here, yet its entry in initRegsDetails carries
            // non-empty text. It sits at 327, between VMAIN at 326 and TEMP at 328.
            regNames.Add("INIT_ADDR", 327);
            ////// Temperature level - avaraged on all high level 4 sensors
            regNames.Add("TEMP_ADDR", 328);
            ////// Port is available to be powered ON (detection completed).
            regNames.Add("AVAILABLE_PORTS_ADDR", 329);
            ////// Temperature level - measured by low temp. sensor #1
            regNames.Add("TEMP0_ADDR", 330);
            ////// Temperature level - measured by low temp. sensor #2
            regNames.Add("TEMP1_ADDR", 331);
            ////// Temperature level - measured by low temp. sensor #3
            regNames.Add("TEMP2_ADDR", 332);
            ////// Temperature level - measured by low temp. sensor #4
            regNames.Add("TEMP3_ADDR", 333);
            ////// Port 0 present current consumption level
            regNames.Add("ICHANNEL0_ADDR", 334);
            ////// Port 1 present current consumption level
            regNames.Add("ICHANNEL1_ADDR", 335);
            ////// Port 2 present current consumption level
            regNames.Add("ICHANNEL2_ADDR", 336);
            ////// Port 3 present current consumption level
            regNames.Add("ICHANNEL3_ADDR", 337);
            ////// Port 4 present current consumption level
            regNames.Add("ICHANNEL4_ADDR", 338);
            ////// Port 5 present current consumption level
            regNames.Add("ICHANNEL5_ADDR", 339);
            ////// Port 6 present current consumption level
            regNames.Add("ICHANNEL6_ADDR", 340);
            ////// Port 7 present current consumption level
            regNames.Add("ICHANNEL7_ADDR", 341);
            ////// Port 8 present current consumption level
            regNames.Add("ICHANNEL8_ADDR", 342);
            ////// Port 9 present current consumption level
            regNames.Add("ICHANNEL9_ADDR", 343);
            ////// Port 10 present current consumption level
            regNames.Add("ICHANNEL10_ADDR", 344);
            ////// Port 11 present current consumption level
            regNames.Add("ICHANNEL11_ADDR", 345);
            ////// IC Ver. Control Reg.
            ////// [15-11] - POL Family
            ////// [10-0] - Code Ver.
            regNames.Add("VER_DEV_ADDR", 346);
            ////// Port start up stage is completed. 1 = Port is started up. 0 = Port is not started up
            regNames.Add("PORT_IS_STARTED_UP_ADDR", 347);
            // Sits at 348, right after PORT_IS_STARTED_UP at 347. Its description in
            // initRegsDetails is an empty string.
            regNames.Add("TCLASS_LIM_STATE_ADDR", 348);
            ////// Back Off Timer value for Midspan application
            regNames.Add("TBACK_OFF_ADDR", 349);
            ////// Port Disable Back Off Function.
            regNames.Add("DIS_BACK_OFF_ADDR", 350);
            ////// Port Disable Back Off Function.
            regNames.Add("BACK_OFF_ADDR", 351);
            ////// Port over power consumption status.
            regNames.Add("PORT_OVER_PWR_CONS_ADDR", 352);
            ////// Port res. detection is completed. 
            regNames.Add("RES_DET_FINAL_RSLT_ADDR", 353);
            ////// Read Port (x) Status Register
            regNames.Add("PORT_STATUS0_ADDR", 354);
            ////// Read Port (x) Status Register
            regNames.Add("PORT_STATUS1_ADDR", 355);
            ////// Read Port (x) Status Register
            regNames.Add("PORT_STATUS2_ADDR", 356);
            ////// Read Port (x) Status Register
            regNames.Add("PORT_STATUS3_ADDR", 357);
            ////// Read Port (x) Status Register
            regNames.Add("PORT_STATUS4_ADDR", 358);
            ////// Read Port (x) Status Register
            regNames.Add("PORT_STATUS5_ADDR", 359);
            ////// Read Port (x) Status Register
            regNames.Add("PORT_STATUS6_ADDR", 360);
            ////// Read Port (x) Status Register
            regNames.Add("PORT_STATUS7_ADDR", 361);
            ////// Read Port (x) Status Register
            regNames.Add("PORT_STATUS8_ADDR", 362);
            ////// Read Port (x) Status Register
            regNames.Add("PORT_STATUS9_ADDR", 363);
            ////// Read Port (x) Status Register
            regNames.Add("PORT_STATUS10_ADDR", 364);
            ////// Read Port (x) Status Register
            regNames.Add("PORT_STATUS11_ADDR", 365);
            ////// Port status indication
            regNames.Add("PORT_ON_ADDR", 366);
            ////// Port power status
            regNames.Add("PORT_OFF_DUE2_PWR_MNG_ADDR", 367);
            ////// capacitor detection control register
            regNames.Add("CAP_DET_CTRL_ADDR", 368);
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT0_ADDR", 369);
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT1_ADDR", 370);
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT2_ADDR", 371);
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT3_ADDR", 372);
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT4_ADDR", 373);
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT5_ADDR", 374);
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT6_ADDR", 375);
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT7_ADDR", 376);
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT8_ADDR", 377);
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT9_ADDR", 378);
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT10_ADDR", 379);
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT11_ADDR", 380);
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT12_ADDR", 381);
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT13_ADDR", 382);
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT14_ADDR", 383);
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT15_ADDR", 384);
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT16_ADDR", 385);
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT17_ADDR", 386);
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT18_ADDR", 387);
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT19_ADDR", 388);
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT20_ADDR", 389);
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT21_ADDR", 390);
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT22_ADDR", 391);
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT23_ADDR", 392);
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT24_ADDR", 393);
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT25_ADDR", 394);
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT26_ADDR", 395);
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT27_ADDR", 396);
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT28_ADDR", 397);
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT29_ADDR", 398);
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT30_ADDR", 399);
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT31_ADDR", 400);
            ////// Port Test Mode Force ON command (event)
            regNames.Add("PORT_TM_FORCE_ON_ADDR", 401);
            ////// Port Test Mode RTP OFF status command (event)
            regNames.Add("PORT_TM_RTP_OFF_ADDR", 402);
            ////// turn on the Fet for cap detection. Bit per port. Choose ilim in cap_det_ilim_sel_reg 
            regNames.Add("CAP_DET_PORT_ON_ADDR", 403);
            ////// bit per port. Use to select the ilow for cap detection.
            ////// Push button 
            regNames.Add("CAP_DET_ILOW_SEL_ADDR", 404);
            ////// Time period for Pre1 Level detection
            regNames.Add("TDET_PRE1_ADDR", 405);
            ////// Time period for Pre2 Level detection
            regNames.Add("TDET_PRE2_ADDR", 406);
            ////// Time period for LD1 Level detection
            regNames.Add("TDET_LD1_ADDR", 407);
            ////// Time period for LD2 Level detection
            regNames.Add("TDET_LD2_ADDR", 408);
            ////// Max current that is use for power calculation. Used to avoid spiked in the current measurement
            regNames.Add("PWR_CONS_ICUT_ADDR", 409);
            ////// Wrting 1 into this reg. => Open the port without startup routine (event)
            regNames.Add("BYPASS_PORT_IS_STARTED_UP_ADDR", 410);
            ////// system total power (of 4 chips)
            regNames.Add("SYS_TOTAL_PWR_ADDR", 411);
            ////// accumulate the total error, reset at the next startup
            regNames.Add("DVDT_TOTAL_AREA_ERR_ADDR", 412);
            ////// Port 0 max. peak level
            regNames.Add("AC_DISCO_MAX0_ADDR", 413);
            ////// Port 0 min. peak level
            regNames.Add("AC_DISCO_MIN0_ADDR", 414);
            ////// Port 13 (calib) max. peak level
            regNames.Add("AC_DISCO_MAX12_ADDR", 415);
            ////// Port 13 (calib) min. peak level
            regNames.Add("AC_DISCO_MIN12_ADDR", 416);
            // Takes 417, after the four AC_DISCO peak registers at 413 to 416. The entries that
            // follow use 418 and 419, and the last entry in this method uses 421, so 420 maps to
            // no name. Its description in initRegsDetails is an empty string.
            regNames.Add("TSHORT_CIRCUIT_MASK_SUP_ADDR", 417);
            ////// DC disconnect comperator
            regNames.Add("DC_DISCO_COMP_O_ADDR", 418);
            ////// bit per port. Use to select the ilim.Push button 
            regNames.Add("CAP_DET_ILIM_SEL_ADDR", 419);
            ////// Is read only from the master
            regNames.Add("PMNG_STATUS1_ADDR", 421);
        }
        /// <summary>
        /// Adds the same register names as initRegs, in the same order, to the caller's table, each
        /// mapped to a description string. It stores only text, not addresses, so it can share
        /// neither a table with initRegs nor a key space without colliding. Each name would be
        /// added twice, and the second Add throws ArgumentException. Many entries store an empty
        /// string rather than being left out. A lookup for such a name returns "" rather than null,
        /// so callers can tell an undescribed register from an unknown name. Some empty entries
        /// still have a description line above them in the source, and that text never reaches the
        /// table. Where a description has several lines, the text uses "\n" as the separator,
        /// matching the line breaks of the comment above it. The table must exist before the call,
        /// and calling this twice on the same table throws at the first duplicate name.
        /// </summary>
        public void initRegsDetails(ref Hashtable regNames)
        {
            // Internal Register - Used by Motorola to test internal analog nodes.
            // When one of the bits is set to 1 - the specific signal is routed to RESET pin.
            // Please note - Only ONE bit at a time should be set to 1
            regNames.Add("ANALOG_TEST_MODE1_ADDR", "Internal Register - Used by Motorola to test internal analog nodes.\nWhen one of the bits is set to 1 - the specific signal is routed to RESET pin.\nPlease note - Only ONE bit at a time should be set to 1");
            ////// Internal Register - Used by Motorola to test internal analog nodes.
            ////// When one of the bits is set to 1 - the specific signal is routed to RESET pin.
            ////// Please note - Only ONE bit at a time should be set to 1
            regNames.Add("ANALOG_TEST_MODE2_ADDR", "Internal Register - Used by Motorola to test internal analog nodes.\nWhen one of the bits is set to 1 - the specific signal is routed to RESET pin.\nPlease note - Only ONE bit at a time should be set to 1");
            ////// Internal Register - Used by Motorola to test internal analog nodes
            regNames.Add("ANALOG_TRIM1_ADDR", "Internal Register - Used by Motorola to test internal analog nodes");
            ////// Internal Register - Used by Motorola to test internal analog nodes
            regNames.Add("ANALOG_TRIM2_ADDR", "Internal Register - Used by Motorola to test internal analog nodes");
            ////// Internal Register - Used by Motorola to test internal analog nodes
            regNames.Add("ANALOG_TRIM1_A_ADDR", "Internal Register - Used by Motorola to test internal analog nodes");
            ////// Internal Register - Used by Motorola to test internal analog nodes
            regNames.Add("ANALOG_TRIM2_A_ADDR", "Internal Register - Used by Motorola to test internal analog nodes");
            // Stores an empty description. The name is still added so that every key in the
            // address table has a match here.
            regNames.Add("ANALOG_OUTPUTS_ADDR", "");
            ////// manual control register - enable manual functions as per detailed description hereby
            regNames.Add("MANUAL_CONTROL_ADDR", "manual control register - enable manual functions as per detailed description hereby");
            ////// Port Power OFF control register - enabled when Manual control reg bit 0 = 1
            regNames.Add("PORT_OFF_MAN_ADDR", "Port Power OFF control register - enabled when Manual control reg bit 0 = 1");
            ////// Port I lim DAC select, enabled when Manual control reg bit 1 = 1
            regNames.Add("ILIM_DAC_SEL_MAN_ADDR", "Port I lim DAC select, enabled when Manual control reg bit 1 = 1");
            ////// when manual control reg bit2 = 1 => RTP_ADC_SEL_D register is accessed (read/write) directly through CPU
            regNames.Add("RTP_ADC_CTRL0_MAN_ADDR", "when manual control reg bit2 = 1 => RTP_ADC_SEL_D register is accessed (read/write) directly through CPU");
            ////// When the manual_control_reg [bit 2= 1 ] => the following registers can be programmed by external CPU
            regNames.Add("RTP_ADC_CTRL1_MAN_ADDR", "When the manual_control_reg [bit 2= 1 ] => the following registers can be programmed by external CPU");
            ////// When the manual_control_reg[2] is asserted the following registers can be programmed by external CPU
            regNames.Add("RTP_ADC_CTRL2_MAN_ADDR", "When the manual_control_reg[2] is asserted the following registers can be programmed by external CPU");
            ////// when manual control reg. Bit 3 = 1 => this register is accessed directly though CPU
            regNames.Add("DC_DISCO_SEL_MAN_ADDR", "when manual control reg. Bit 3 = 1 => this register is accessed directly though CPU");
            ////// when manual control reg. Bit 4 = 1 => AC disconnect DAC is accessed through CPU.  
            regNames.Add("AC_DAC_DATA_MAN_ADDR", "when manual control reg. Bit 4 = 1 => AC disconnect DAC is accessed through CPU. ");
            ////// when manual control reg. Bit 5 = 1 => ac source en d is accessed through CPU.  
            regNames.Add("AC_SOURCE_EN_MAN_ADDR", "when manual control reg. Bit 5 = 1 => ac source en d is accessed through CPU. ");
            ////// when manual control register bit 6 = 1 => these registers are accessed through CPU
            regNames.Add("LD_SOURCE_EN_MAN_ADDR", "when manual control register bit 6 = 1 => these registers are accessed through CPU");
            ////// when manual control register bit 7 = 1 => these registers are accessed through CPU
            regNames.Add("LD_DAC_DATA_MAN_ADDR", "when manual control register bit 7 = 1 => these registers are accessed through CPU");
            ////// when manual control reg. Bit 11 = 1 => this register is accssed through CPU.Manual port select of the ADC mux.
            regNames.Add("VPORT_SEL_MAN_ADDR", "when manual control reg. Bit 11 = 1 => this register is accssed through CPU.Manual port select of the ADC mux.");
            ////// when manual control reg. Bit 12 = 1 => this register is accessed through CPU. Manual ADC control  - read + write ADC values
            regNames.Add("VPORT_ADC_MAN_ADDR", "when manual control reg. Bit 12 = 1 => this register is accessed through CPU. Manual ADC control  - read + write ADC values");
            ////// Port Short conditions - Status register. W/R access to port short reg.
            regNames.Add("SHORT_CIRCUIT_MAN_ADDR", "Port Short conditions - Status register. W/R access to port short reg.");
            ////// Port Lim. State status register. W/R access to port lim. State  Status in manual mode only
            regNames.Add("LIM_STATE_MAN_ADDR", "Port Lim. State status register. W/R access to port lim. State  Status in manual mode only");
            ////// Port over temp. status (high threshold)  
            regNames.Add("OVERTEMP_HIGH_PROT_MAN_ADDR", "Port over temp. status (high threshold) ");
            ////// Port over temp. status (low threshold) 
            regNames.Add("OVERTEMP_LOW_PROT_MAN_ADDR", "Port over temp. status (low threshold) ");
            ////// Per port FET gate manual  control. When manual control reg. Bit 9 = 1 => This reg. Is accessed through CPU
            regNames.Add("CLASS_FETG_SEL_MAN_ADDR", "Per port FET gate manual  control. When manual control reg. Bit 9 = 1 => This reg. Is accessed through CPU");
            ////// Per port Classification manual comparator Enable. When manual control reg. Bit 8 = 1 => This reg. Is accessed through CPU
            regNames.Add("CLASS_COMP_SEL_MAN_ADDR", "Per port Classification manual comparator Enable. When manual control reg. Bit 8 = 1 => This reg. Is accessed through CPU");
            ////// Manual Reference voltage select, to the class. Comparator. When manual control reg. Bit 10 = 1 . This register enables a manual reference level setting
            regNames.Add("CLASS_VREF_SEL_MAN_ADDR", "Manual Reference voltage select, to the class. Comparator. When manual control reg. Bit 10 = 1 . This register enables a manual reference level setting");
            ////// switch the 2k resistor in manual mode
            regNames.Add("RES_2K_EN_MAN_ADDR", "switch the 2k resistor in manual mode");
            ////// General Cunfiguration Register - including calibrations, manual, semi-manual enable, power mang. Parameters
            regNames.Add("CONFIG1_ADDR", "General Cunfiguration Register - including calibrations, manual, semi-manual enable, power mang. Parameters");
            // Stores an empty description, matching the uncommented address entry at 65.
            regNames.Add("SEMI_MANUAL_CONTROL_ADDR", "");
            ////// Res. Detection macro - port select + start macro
            regNames.Add("RES_DET_MACRO_SEMI_MAN_ADDR", "Res. Detection macro - port select + start macro");
            ////// Class. macro - port select + start macro
            regNames.Add("CLASS_MACRO_SEMI_MAN_ADDR", "Class. macro - port select + start macro");
            ////// Start up macro - port select + start macro
            regNames.Add("PORT_STARTUP_MACRO_SEMI_MAN_ADDR", "Start up macro - port select + start macro");
            ////// Over Current Threshold Level - port 0
            regNames.Add("ICUT0_ADDR", "Over Current Threshold Level - port 0");
            ////// Over Current Threshold Level - port 1
            regNames.Add("ICUT1_ADDR", "Over Current Threshold Level - port 1");
            ////// Over Current Threshold Level - port 2
            regNames.Add("ICUT2_ADDR", "Over Current Threshold Level - port 2");
            ////// Over Current Threshold Level - port 3
            regNames.Add("ICUT3_ADDR", "Over Current Threshold Level - port 3");
            ////// Over Current Threshold Level - port 4
            regNames.Add("ICUT4_ADDR", "Over Current Threshold Level - port 4");
            ////// Over Current Threshold Level - port 5
            regNames.Add("ICUT5_ADDR", "Over Current Threshold Level - port 5");
            ////// Over Current Threshold Level - port 6
            regNames.Add("ICUT6_ADDR", "Over Current Threshold Level - port 6");
            ////// Over Current Threshold Level - port 7
            regNames.Add("ICUT7_ADDR", "Over Current Threshold Level - port 7");
            ////// Over Current Threshold Level - port 8
            regNames.Add("ICUT8_ADDR", "Over Current Threshold Level - port 8");
            ////// Over Current Threshold Level - port 9
            regNames.Add("ICUT9_ADDR", "Over Current Threshold Level - port 9");
            ////// Over Current Threshold Level - port 10
            regNames.Add("ICUT10_ADDR", "Over Current Threshold Level - port 10");
            ////// Over Current Threshold Level - port 11
            regNames.Add("ICUT11_ADDR", "Over Current Threshold Level - port 11");
            ////// Timer value for Overload conditions
            regNames.Add("TOVLD_ADDR", "Timer value for Overload conditions");
            ////// Port 0 current consumption level
            regNames.Add("ICLASS0_ADDR", "");
            ////// Port 1 current consumption level
            regNames.Add("ICLASS1_ADDR", "");
            ////// Port 2 current consumption level
            regNames.Add("ICLASS2_ADDR", "");
            ////// Port 3 current consumption level
            regNames.Add("ICLASS3_ADDR", "");
            ////// Port 4 current consumption level
            regNames.Add("ICLASS4_ADDR", "");
            ////// Disable Update Icut according to Iclass.
            regNames.Add("DIS_ICLASS_UPDATE_ADDR", "Disable Update Icut according to Iclass.");
            ////// AC disconnect (Turn Off) threshold level for an Active Port (when port is ON) - This threshold value is active when Calibration mechanism is disabled - in CONFIG1 reg.
            regNames.Add("AC_DISCO_TH_ON_ADDR", "AC disconnect (Turn Off) threshold level for an Active Port (when port is ON) - This threshold value is active when Calibration mechanism is disabled - in CONFIG1 reg.");
            ////// AC disconnect (Turn Off) threshold level for an Non-Active Port (when port is OFF - Demo Mode)
            regNames.Add("AC_DISCO_TH_OFF_ADDR", "AC disconnect (Turn Off) threshold level for an Non-Active Port (when port is OFF - Demo Mode)");
            ////// AC disconnect control function.
            regNames.Add("AC_DISCO_DISABLE_ADDR", "AC disconnect control function.");
            ////// PD Power maintenece Drop Out Timer - AC disconnect detection timer
            regNames.Add("TPMDO_AC_ADDR", "PD Power maintenece Drop Out Timer - AC disconnect detection timer");
            ////// Calibration Factor Register for Active Port (Port ON) - 16 factor bits register - which are used with the calibration register - to create a calculated / calibrated threshold value
            regNames.Add("AC_DISCO_CALIB_ON_SEL_ADDR", "Calibration Factor Register for Active Port (Port ON) - 16 factor bits register - which are used with the calibration register - to create a calculated / calibrated threshold value");
            ////// Calibration Factor Register for NON-Active Port (Port OFF - in Demo Mode) - 16 factor bits register - which are used with the calibration register - to create a calculated / calibrated threshold value
            regNames.Add("AC_DISCO_CALIB_OFF_SEL_ADDR", "Calibration Factor Register for NON-Active Port (Port OFF - in Demo Mode) - 16 factor bits register - which are used with the calibration register - to create a calculated / calibrated threshold value");
            ////// Port 0 Signature register
            regNames.Add("AC_SIGNAL0_ADDR", "");
            ////// Port 1 Signature register
            regNames.Add("AC_SIGNAL1_ADDR", "");
            ////// Port 2 Signature register
            regNames.Add("AC_SIGNAL2_ADDR", "");
            ////// Port 3 Signature register
            regNames.Add("AC_SIGNAL3_ADDR", "");
            ////// Port 4 Signature register
            regNames.Add("AC_SIGNAL4_ADDR", "");
            ////// Port 5 Signature register
            regNames.Add("AC_SIGNAL5_ADDR", "");
            ////// Port 6 Signature register
            regNames.Add("AC_SIGNAL6_ADDR", "");
            ////// Port 7 Signature register
            regNames.Add("AC_SIGNAL7_ADDR", "");
            ////// Port 8 Signature register
            regNames.Add("AC_SIGNAL8_ADDR", "");
            ////// Port 9 Signature register
            regNames.Add("AC_SIGNAL9_ADDR", "");
            ////// Port 10 Signature register
            regNames.Add("AC_SIGNAL10_ADDR", "");
            ////// Port 11 Signature register
            regNames.Add("AC_SIGNAL11_ADDR", "");
            ////// reserved
            regNames.Add("AC_SIGNAL12_ADDR", "");
            ////// reserved
            regNames.Add("AC_SIGNAL13_ADDR", "");
            ////// reserved
            regNames.Add("AC_SIGNAL14_ADDR", "");
            ////// reserved
            regNames.Add("AC_SIGNAL15_ADDR", "");
            ////// reserved
            regNames.Add("AC_SIGNAL16_ADDR", "");
            ////// reserved
            regNames.Add("AC_SIGNAL17_ADDR", "");
            ////// reserved
            regNames.Add("AC_SIGNAL18_ADDR", "");
            ////// reserved
            regNames.Add("AC_SIGNAL19_ADDR", "");
            ////// reserved
            regNames.Add("AC_SIGNAL20_ADDR", "");
            ////// reserved
            regNames.Add("AC_SIGNAL21_ADDR", "");
            ////// reserved
            regNames.Add("AC_SIGNAL22_ADDR", "");
            ////// reserved
            regNames.Add("AC_SIGNAL23_ADDR", "");
            ////// reserved
            regNames.Add("AC_SIGNAL24_ADDR", "");
            ////// reserved
            regNames.Add("AC_SIGNAL25_ADDR", "");
            ////// reserved
            regNames.Add("AC_SIGNAL26_ADDR", "");
            ////// reserved
            regNames.Add("AC_SIGNAL27_ADDR", "");
            ////// reserved
            regNames.Add("AC_SIGNAL28_ADDR", "");
            ////// reserved
            regNames.Add("AC_SIGNAL29_ADDR", "");
            ////// reserved
            regNames.Add("AC_SIGNAL30_ADDR", "");
            ////// reserved
            regNames.Add("AC_SIGNAL31_ADDR", "");
            // Stores an empty description for the register that follows the AC_SIGNAL entries. The
            // AC_SIGNAL entries themselves all store empty strings, although they have description
            // lines above them.
            regNames.Add("AC_FREQ_ADDR", "");
            ////// Signal generator enable reg. 1 = Enable (force) the signal & Bypass logic, 0 = AC signal according to logic
            regNames.Add("AC_SIGNAL_ENABLE_ADDR", "Signal generator enable reg. 1 = Enable (force) the signal & Bypass logic, 0 = AC signal according to logic");
            ////// Maximum voltage level threshold before power OFF all ports
            regNames.Add("VMAIN_HIGH_TH_ADDR", "Maximum voltage level threshold before power OFF all ports");
            ////// Minimum voltage level threshold before power OFF all ports
            regNames.Add("VMAIN_LOW_TH_ADDR", "Minimum voltage level threshold before power OFF all ports");
            ////// RPS threshold level.
            ////// If Vmain < this level - then OFF all ports
            regNames.Add("VMAIN_RPS_TH_ADDR", "RPS threshold level.\nIf Vmain < this level - then OFF all ports");
            ////// if vmain change exceeds this value - print a message of vmain change to 192
            regNames.Add("VMAIN_HYST_TH_ADDR", "");
            ////// Vmain RTP counter - Timer for disable ports when vmain exceeds the limits
            regNames.Add("TVMAIN_RTP_ADDR", "Vmain RTP counter - Timer for disable ports when vmain exceeds the limits");
            ////// Disable Ports Counter - Timer for disable ports when Dis. Ports pin is active
            regNames.Add("TDIS_PDU_ADDR", "Disable Ports Counter - Timer for disable ports when Dis. Ports pin is active");
            ////// Mask the Disable_Ports functionality. 
            regNames.Add("DIS_PDU_MASK_ADDR", "Mask the Disable_Ports functionality. ");
            ////// Mask the RPS port off functionality.
            regNames.Add("VMAIN_RPS_PORT_OFF_MASK_ADDR", "Mask the RPS port off functionality.");
            ////// I lim DAC value (for over current protection)
            regNames.Add("ILIM_DAC_ADDR", "I lim DAC value (for over current protection)");
            ////// I low DAC value (for Class + cap + fold back)
            regNames.Add("ILOW_DAC_ADDR", "I low DAC value (for Class + cap + fold back)");
            ////// Disable port over temp. protection control (low threshold)
            regNames.Add("OVERTEMP_LOW_PROT_DIS_ADDR", "Disable port over temp. protection control (low threshold)");
            ////// Port Short Timer. Time period between Short circuit state and Pw off
            regNames.Add("TSHORT_CIRCUIT_ADDR", "");
            ////// Port current Foldback timer protection against short circuit and thermal overload  during port mode of operation
            regNames.Add("TFOLD_BACK_ADDR", "");
            ////// Maintain Power Signature timer to support DC modulation = min. time period for I < 7.5mA
            regNames.Add("TMPS_ADDR", "Maintain Power Signature timer to support DC modulation = min. time period for I < 7.5mA");
            ////// DC disconnect timer
            regNames.Add("TMPDO_DC_ADDR", "DC disconnect timer");
            ////// Per port DC disconnect function disable bit.
            regNames.Add("DC_DISCO_DISABLE_ADDR", "Per port DC disconnect function disable bit.");
            ////// Overload Recovery Timer. Time period between OVL to Re-power detection
            regNames.Add("TOVLD_RCV_ADDR", "Overload Recovery Timer. Time period between OVL to Re-power detection");
            ////// Disconnect Recovery Timer. Time period between disconnect port to Re-power detection
            regNames.Add("TDISCO_RCV_ADDR", "Disconnect Recovery Timer. Time period between disconnect port to Re-power detection");
            ////// dv/dt total threshold for port circuit threshold
            regNames.Add("DVDT_SLOP_ADDR", "");
            ////// projected high th level
            regNames.Add("DVDT_VMAIN_HIGH_TH_ADDR", "");
            ////// projected low th level
            regNames.Add("DVDT_VMAIN_LOW_TH_ADDR", "");
            ////// error range low threshold
            regNames.Add("DVDT_ERR_RANGE_LOW_ADDR", "");
            ////// erros low threshold
            regNames.Add("DVDT_ERR_RANGE_HIGH_ADDR", "");
            ////// dvdt total erea threshold time level - above this value - port will get into current foldback mode
            regNames.Add("DVDT_TOTAL_AREA_ERR_TH_ADDR", "dvdt total erea threshold time level - above this value - port will get into current foldback mode");
            ////// port Start up conditions
            regNames.Add("TSTARTUP_FOLDBACK_ADDR", "");
            ////// port Start up conditions
            regNames.Add("TSTARTUP_RCV0_ADDR", "");
            ////// port Start up conditions
            regNames.Add("TSTARTUP_RCV1_ADDR", "");
            ////// port Start up conditions
            regNames.Add("TSTARTUP_RCV2_ADDR", "");
            // TEMP_LEVEL0, TEMP_LEVEL1 and TPDC keep their keys here with empty descriptions, so
            // that both tables hold the same set of names.
            regNames.Add("TEMP_LEVEL0_ADDR", "");
            // Empty description. The key has to be present for name lookups to line up with the
            // address table.
            regNames.Add("TEMP_LEVEL1_ADDR", "");
            // Empty description, kept for key parity with the address at 217.
            regNames.Add("TPDC_ADDR", "");
            ////// PNC comparator timer
            regNames.Add("TCLASS_COMP_ADDR", "");
            ////// Port Classification Result status
            regNames.Add("CLASS_RSLT0_ADDR", "Port Classification Result status");
            ////// Port Classification Result status
            regNames.Add("CLASS_RSLT1_ADDR", "Port Classification Result status");
            ////// Port Classification Result status
            regNames.Add("CLASS_RSLT2_ADDR", "Port Classification Result status");
            ////// Port Classification Result status
            regNames.Add("CLASS_RSLT3_ADDR", "Port Classification Result status");
            ////// Port Classification Result status
            regNames.Add("CLASS_RSLT4_ADDR", "Port Classification Result status");
            ////// Port Classification Result status
            regNames.Add("CLASS_RSLT5_ADDR", "Port Classification Result status");
            ////// Port Classification Result status
            regNames.Add("CLASS_RSLT6_ADDR", "Port Classification Result status");
            ////// Port Classification Result status
            regNames.Add("CLASS_RSLT7_ADDR", "Port Classification Result status");
            ////// Port Classification Result status
            regNames.Add("CLASS_RSLT8_ADDR", "Port Classification Result status");
            ////// Port Classification Result status
            regNames.Add("CLASS_RSLT9_ADDR", "Port Classification Result status");
            ////// Port Classification Result status
            regNames.Add("CLASS_RSLT10_ADDR", "Port Classification Result status");
            ////// Port Classification Result status
            regNames.Add("CLASS_RSLT11_ADDR", "Port Classification Result status");
            ////// Line detection Current Level 0 value
            regNames.Add("LD_DAC_DATA0_ADDR", "Line detection Current Level 0 value");
            ////// Line detection Current Level 1 value
            regNames.Add("LD_DAC_DATA1_ADDR", "Line detection Current Level 1 value");
            ////// Line detection Current Level 2 value
            regNames.Add("LD_DAC_DATA2_ADDR", "Line detection Current Level 2 value");
            ////// Line detection Current Level 3 value
            regNames.Add("LD_DAC_DATA3_ADDR", "Line detection Current Level 3 value");
            ////// Thershold level for Pre-Detection
            regNames.Add("RES_DET_PRE_TH_ADDR", "Thershold level for Pre-Detection");
            ////// Thershold level for Line Detection - level 1 high
            regNames.Add("RES_DET_LEVEL1_HIGH_ADDR", "Thershold level for Line Detection - level 1 high");
            ////// Thershold level for Line Detection - level 1 low
            regNames.Add("RES_DET_LEVEL1_LOW_ADDR", "Thershold level for Line Detection - level 1 low");
            ////// Thershold level for Line Detection - level 2 high
            regNames.Add("RES_DET_LEVEL2_HIGH_ADDR", "Thershold level for Line Detection - level 2 high");
            ////// Thershold level for Line Detection - level 2 low
            regNames.Add("RES_DET_LEVEL2_LOW_ADDR", "Thershold level for Line Detection - level 2 low");
            ////// LD3-LD2 threshold factor register. These 2 x 7 bits factors creates 2 thersholds levels.
            ////// Calib1 + offset and Calib1 -offset
            regNames.Add("RES_DET_CALIB1_SEL_ADDR", "LD3-LD2 threshold factor register. These 2 x 7 bits factors creates 2 thersholds levels.\nCalib1 + offset and Calib1 -offset");
            ////// LD3-LD4 threshold factor register. These 2 x 7 bits factors creates 2 thersholds levels.
            ////// Calib2 + offset and Calib2 -offset
            regNames.Add("RES_DET_CALIB2_SEL_ADDR", "LD3-LD4 threshold factor register. These 2 x 7 bits factors creates 2 thersholds levels.\nCalib2 + offset and Calib2 -offset");
            ////// Ignore Pre-Detection results 
            regNames.Add("RES_DET_IGNORE_PRE_ADDR", "Ignore Pre-Detection results ");
            ////// Ignore Level 1 Detection results 
            regNames.Add("RES_DET_IGNORE_LD1_ADDR", "Ignore Level 1 Detection results ");
            ////// Ignore Level 2 Detection results
            regNames.Add("RES_DET_IGNORE_LD2_ADDR", "Ignore Level 2 Detection results");
            ////// Resistance results for Pre-Detection voltage.
            regNames.Add("RES_DET_PRE_RSLT_ADDR", "");
            ////// Level 1 Detection Results. 
            regNames.Add("RES_DET_D1_RSLT_ADDR", "Level 1 Detection Results. ");
            ////// Level 2 Detection Results
            regNames.Add("RES_DET_D2_RSLT_ADDR", "Level 2 Detection Results");
            ////// Port is in Level 1 rejection erea.
            regNames.Add("RES_DET_D1_REJECT_AREA_ADDR", "Port is in Level 1 rejection erea.");
            ////// Port is in Level 2 rejection erea.
            regNames.Add("RES_DET_D2_REJECT_AREA_ADDR", "Port is in Level 2 rejection erea.");
            ////// Priority level for port 0
            regNames.Add("PRIORITY_PORT00_ADDR", "Priority level for port 0");
            ////// Priority level for port 1
            regNames.Add("PRIORITY_PORT01_ADDR", "Priority level for port 1");
            ////// Priority level for port 2
            regNames.Add("PRIORITY_PORT02_ADDR", "Priority level for port 2");
            ////// Priority level for port 3
            regNames.Add("PRIORITY_PORT03_ADDR", "Priority level for port 3");
            ////// Priority level for port 4
            regNames.Add("PRIORITY_PORT04_ADDR", "Priority level for port 4");
            ////// Priority level for port 5
            regNames.Add("PRIORITY_PORT05_ADDR", "Priority level for port 5");
            ////// Priority level for port 6
            regNames.Add("PRIORITY_PORT06_ADDR", "Priority level for port 6");
            ////// Priority level for port 7
            regNames.Add("PRIORITY_PORT07_ADDR", "Priority level for port 7");
            ////// Priority level for port 8
            regNames.Add("PRIORITY_PORT08_ADDR", "Priority level for port 8");
            ////// Priority level for port 9
            regNames.Add("PRIORITY_PORT09_ADDR", "Priority level for port 9");
            ////// Priority level for port 10
            regNames.Add("PRIORITY_PORT10_ADDR", "Priority level for port 10");
            ////// Priority level for port 11
            regNames.Add("PRIORITY_PORT11_ADDR", "Priority level for port 11");
            ////// Power budget guard band value for the master IC
            regNames.Add("PMNG_GUARD_BAND_ADDR", "Power budget guard band value for the master IC");
            ////// system max power available. For the master IC
            regNames.Add("SYS_AVLB_PWR_BDGT_ADDR", "system max power available. For the master IC");
            // Stores an empty description for the master power-on priority register. The slave
            // pair below carries text.
            regNames.Add("PWR_ON_PRIO_MSTR_MNG_ADDR", "");
            // Stores an empty description for the master power-off priority register, kept so both
            // tables list the same names.
            regNames.Add("PWR_OFF_PRIO_MSTR_MNG_ADDR", "");
            ////// The address is used for internal comm in auto mode
            regNames.Add("PWR_ON_PRIO_SLV_MNG_ADDR", "The address is used for internal comm in auto mode");
            ////// The address is used for internal comm in auto mode
            regNames.Add("PWR_OFF_PRIO_SLV_MNG_ADDR", "The address is used for internal comm in auto mode");
            ////// This register is read only from slave
            ////// {Local Highest Priority Level, Local lowest priority level}
            regNames.Add("LHPL_LLPL_SLV_MNG_ADDR", "This register is read only from slave\n{Local Highest Priority Level, Local lowest priority level}");
            ////// Local total power level
            regNames.Add("LTP_SLV_MNG_ADDR", "Local total power level");
            ////// The master use this register to make sure the SPI IF,with it's slaves,  in auto mode is working fine.   
            regNames.Add("WATCHDOG_MNG_ADDR", "The master use this register to make sure the SPI IF,with it's slaves,  in auto mode is working fine.   ");
            ////// Power Management Communication Timer
            regNames.Add("TPMNG_COM_ADDR", "Power Management Communication Timer");
            ////// Port Local power allocation mode.
            regNames.Add("LTP_ALLOC_MODE_ADDR", "Port Local power allocation mode.");
            ////// Power allocation based on port class mode.
            regNames.Add("LTP_CLASS_MODE_ADDR", "Power allocation based on port class mode.");
            ////// Automatic Power allocation mode.
            regNames.Add("LTP_AUTO_MODE_ADDR", "Automatic Power allocation mode.");
            ////// Port pwr consumption value - port 0
            regNames.Add("PWR_CONS0_ADDR", "Port pwr consumption value - port 0");
            ////// Port pwr consumption value - port 1
            regNames.Add("PWR_CONS1_ADDR", "Port pwr consumption value - port 1");
            ////// Port pwr consumption value - port 2
            regNames.Add("PWR_CONS2_ADDR", "Port pwr consumption value - port 2");
            ////// Port pwr consumption value - port 3
            regNames.Add("PWR_CONS3_ADDR", "Port pwr consumption value - port 3");
            ////// Port pwr consumption value - port 4
            regNames.Add("PWR_CONS4_ADDR", "Port pwr consumption value - port 4");
            ////// Port pwr consumption value - port 5
            regNames.Add("PWR_CONS5_ADDR", "Port pwr consumption value - port 5");
            ////// Port pwr consumption value - port 6
            regNames.Add("PWR_CONS6_ADDR", "Port pwr consumption value - port 6");
            ////// Port pwr consumption value - port 7
            regNames.Add("PWR_CONS7_ADDR", "Port pwr consumption value - port 7");
            ////// Port pwr consumption value - port 8
            regNames.Add("PWR_CONS8_ADDR", "Port pwr consumption value - port 8");
            ////// Port pwr consumption value - port 9
            regNames.Add("PWR_CONS9_ADDR", "Port pwr consumption value - port 9");
            ////// Port pwr consumption value - port 10
            regNames.Add("PWR_CONS10_ADDR", "Port pwr consumption value - port 10");
            ////// Port pwr consumption value - port 11
            regNames.Add("PWR_CONS11_ADDR", "Port pwr consumption value - port 11");
            ////// Port pwr allocation value, based on manual write bus for port 0
            regNames.Add("PWR_ALLOC0_ADDR", "Port pwr allocation value, based on manual write bus for port 0");
            ////// Port pwr allocation value, based on manual write bus for port 1
            regNames.Add("PWR_ALLOC1_ADDR", "Port pwr allocation value, based on manual write bus for port 1");
            ////// Port pwr allocation value, based on manual write bus for port 2
            regNames.Add("PWR_ALLOC2_ADDR", "Port pwr allocation value, based on manual write bus for port 2");
            ////// Port pwr allocation value, based on manual write bus for port 3
            regNames.Add("PWR_ALLOC3_ADDR", "Port pwr allocation value, based on manual write bus for port 3");
            ////// Port pwr allocation value, based on manual write bus for port 4
            regNames.Add("PWR_ALLOC4_ADDR", "Port pwr allocation value, based on manual write bus for port 4");
            ////// Port pwr allocation value, based on manual write bus for port 5
            regNames.Add("PWR_ALLOC5_ADDR", "Port pwr allocation value, based on manual write bus for port 5");
            ////// Port pwr allocation value, based on manual write bus for port 6
            regNames.Add("PWR_ALLOC6_ADDR", "Port pwr allocation value, based on manual write bus for port 6");
            ////// Port pwr allocation value, based on manual write bus for port 7
            regNames.Add("PWR_ALLOC7_ADDR", "Port pwr allocation value, based on manual write bus for port 7");
            ////// Port pwr allocation value, based on manual write bus for port 8
            regNames.Add("PWR_ALLOC8_ADDR", "Port pwr allocation value, based on manual write bus for port 8");
            ////// Port pwr allocation value, based on manual write bus for port 9
            regNames.Add("PWR_ALLOC9_ADDR", "Port pwr allocation value, based on manual write bus for port 9");
            ////// Port pwr allocation value, based on manual write bus for port 10
            regNames.Add("PWR_ALLOC10_ADDR", "Port pwr allocation value, based on manual write bus for port 10");
            ////// Port pwr allocation value, based on manual write bus for port 11
            regNames.Add("PWR_ALLOC11_ADDR", "Port pwr allocation value, based on manual write bus for port 11");
            ////// Port x Classification Results LSB //
            regNames.Add("PCLASS0_ADDR", "");
            ////// Port x Classification Results LSB //
            regNames.Add("PCLASS1_ADDR", "");
            ////// Port x Classification Results LSB //
            regNames.Add("PCLASS2_ADDR", "");
            ////// Port x Classification Results LSB //
            regNames.Add("PCLASS3_ADDR", "");
            ////// Port x Classification Results LSB //
            regNames.Add("PCLASS4_ADDR", "");
            ////// Enabe Port Status Register.
            regNames.Add("ENABLE_PORT_ADDR", "Enabe Port Status Register.");
            ////// Line Detection Validity Timer Value - Time between end of LD to start Port PWR
            regNames.Add("TVALID_ADDR", "Line Detection Validity Timer Value - Time between end of LD to start Port PWR");
            ////// Turn off the Fet
            regNames.Add("FORCE_OFF_ADDR", "Turn off the Fet");
            ////// Open R/W register for the user. Used to trace RESET events in the system
            regNames.Add("USER_CHECK_ADDR", "Open R/W register for the user. Used to trace RESET events in the system");
            ////// Port bypass res. detection.
            regNames.Add("BYPASS_RES_DET_ADDR", "Port bypass res. detection.");
            ////// Port force pwr ON with Real Time Protection with NO Power Mng. Algo.
            regNames.Add("SEMIAUTO_FORCE_ON_ADDR", "Port force pwr ON with Real Time Protection with NO Power Mng. Algo.");
            ////// Port bypass classification macro.
            regNames.Add("DIS_CLASS_PORT_ADDR", "Port bypass classification macro.");
            ////// AC Disconnect status reg.Bit per port
            regNames.Add("AC_DISCO_PORT_OFF_ADDR", "AC Disconnect status reg.Bit per port");
            ////// Port Power Status due to DC disconnect.
            regNames.Add("DC_DISCO_PORT_OFF_ADDR", "Port Power Status due to DC disconnect.");
            ////// Port Overload status.
            regNames.Add("OVER_LOAD_PORT_OFF_ADDR", "Port Overload status.");
            ////// Port off due to short protection
            regNames.Add("SHORT_CIRCUIT_PORT_OFF_ADDR", "Port off due to short protection");
            ////// Port off due to Disable_Ports pin or Vmain Out of Range. 1 = port off. 0 = port on
            regNames.Add("DIS_PDU_PORT_OFF_ADDR", "Port off due to Disable_Ports pin or Vmain Out of Range. 1 = port off. 0 = port on");
            ////// Port over temp. protection status (high threshold)
            regNames.Add("OVERTEMP_HIGH_PROT_ADDR", "Port over temp. protection status (high threshold)");
            ////// Port over temp. protection status (low threshold) 
            regNames.Add("OVERTEMP_LOW_PROT_ADDR", "Port over temp. protection status (low threshold) ");
            ////// Disconnect Recovery Timer. Time period between disconnect port to Re-power detection
            regNames.Add("DISCO_RCV_ADDR", "Disconnect Recovery Timer. Time period between disconnect port to Re-power detection");
            ////// Port is in a recovery period from overload state
            regNames.Add("OVL_RCV_ADDR", "Port is in a recovery period from overload state");
            ////// Main ADC offset value after measuring the reference port
            regNames.Add("RTP_OFFSET_ADDR", "Main ADC offset value after measuring the reference port");
            ////// Internal register - including Vport 10 bit ADC offset calculation
            regNames.Add("VPORT_OFFSET_ADDR", "Internal register - including Vport 10 bit ADC offset calculation");
            ////// Indicate that the port is off due to over load during start up condition 1 = Off due to OVL during startup. 0 = no OVL during startup
            regNames.Add("OVLD_DURING_STARTUP_ADDR", "Indicate that the port is off due to over load during start up condition 1 = Off due to OVL during startup. 0 = no OVL during startup");
            ////// Calibration internal value before factor
            regNames.Add("RES_DET_CALIB_LEVEL1_ADDR", "Calibration internal value before factor");
            ////// Calibration internal value before factor
            regNames.Add("RES_DET_CALIB_LEVEL2_ADDR", "Calibration internal value before factor");
            ////// Port voltage measument - 10 bit ADC conversion result
            regNames.Add("VPORT_ADDR", "Port voltage measument - 10 bit ADC conversion result");
            ////// Vmain voltage measurment register
            regNames.Add("VMAIN_ADDR", "Vmain voltage measurment register");
            // This is the one entry whose description text appears only in the string, with no
            // description line above it. Editing the string is the only place this text lives.
            regNames.Add("INIT_ADDR", "Initialization Register & Modes");
            ////// Temperature level - avaraged on all high level 4 sensors
            regNames.Add("TEMP_ADDR", "Temperature level - avaraged on all high level 4 sensors");
            ////// Port is available to be powered ON (detection completed).
            regNames.Add("AVAILABLE_PORTS_ADDR", "Port is available to be powered ON (detection completed).");
            ////// Temperature level - measured by low temp. sensor #1
            regNames.Add("TEMP0_ADDR", "Temperature level - measured by low temp. sensor #1");
            ////// Temperature level - measured by low temp. sensor #2
            regNames.Add("TEMP1_ADDR", "Temperature level - measured by low temp. sensor #2");
            ////// Temperature level - measured by low temp. sensor #3
            regNames.Add("TEMP2_ADDR", "Temperature level - measured by low temp. sensor #3");
            ////// Temperature level - measured by low temp. sensor #4
            regNames.Add("TEMP3_ADDR", "Temperature level - measured by low temp. sensor #4");
            ////// Port 0 present current consumption level
            regNames.Add("ICHANNEL0_ADDR", "Port 0 present current consumption level");
            ////// Port 1 present current consumption level
            regNames.Add("ICHANNEL1_ADDR", "Port 1 present current consumption level");
            ////// Port 2 present current consumption level
            regNames.Add("ICHANNEL2_ADDR", "Port 2 present current consumption level");
            ////// Port 3 present current consumption level
            regNames.Add("ICHANNEL3_ADDR", "Port 3 present current consumption level");
            ////// Port 4 present current consumption level
            regNames.Add("ICHANNEL4_ADDR", "Port 4 present current consumption level");
            ////// Port 5 present current consumption level
            regNames.Add("ICHANNEL5_ADDR", "Port 5 present current consumption level");
            ////// Port 6 present current consumption level
            regNames.Add("ICHANNEL6_ADDR", "Port 6 present current consumption level");
            ////// Port 7 present current consumption level
            regNames.Add("ICHANNEL7_ADDR", "Port 7 present current consumption level");
            ////// Port 8 present current consumption level
            regNames.Add("ICHANNEL8_ADDR", "Port 8 present current consumption level");
            ////// Port 9 present current consumption level
            regNames.Add("ICHANNEL9_ADDR", "Port 9 present current consumption level");
            ////// Port 10 present current consumption level
            regNames.Add("ICHANNEL10_ADDR", "Port 10 present current consumption level");
            ////// Port 11 present current consumption level
            regNames.Add("ICHANNEL11_ADDR", "Port 11 present current consumption level");
            ////// IC Ver. Control Reg.
            ////// [15-11] - POL Family
            ////// [10-0] - Code Ver.
            regNames.Add("VER_DEV_ADDR", "IC Ver. Control Reg.\n[15-11] - POL Family\n[10-0] - Code Ver.");
            ////// Port start up stage is completed. 1 = Port is started up. 0 = Port is not started up
            regNames.Add("PORT_IS_STARTED_UP_ADDR", "Port start up stage is completed. 1 = Port is started up. 0 = Port is not started up");
            // Stores an empty description, kept so the key matches the address entry at 348.
            regNames.Add("TCLASS_LIM_STATE_ADDR", "");
            ////// Back Off Timer value for Midspan application
            regNames.Add("TBACK_OFF_ADDR", "Back Off Timer value for Midspan application");
            ////// Port Disable Back Off Function.
            regNames.Add("DIS_BACK_OFF_ADDR", "Port Disable Back Off Function.");
            ////// Port Disable Back Off Function.
            regNames.Add("BACK_OFF_ADDR", "Port Disable Back Off Function.");
            ////// Port over power consumption status.
            regNames.Add("PORT_OVER_PWR_CONS_ADDR", "Port over power consumption status.");
            ////// Port res. detection is completed. 
            regNames.Add("RES_DET_FINAL_RSLT_ADDR", "Port res. detection is completed. ");
            ////// Read Port (x) Status Register
            regNames.Add("PORT_STATUS0_ADDR", "Read Port (x) Status Register");
            ////// Read Port (x) Status Register
            regNames.Add("PORT_STATUS1_ADDR", "Read Port (x) Status Register");
            ////// Read Port (x) Status Register
            regNames.Add("PORT_STATUS2_ADDR", "Read Port (x) Status Register");
            ////// Read Port (x) Status Register
            regNames.Add("PORT_STATUS3_ADDR", "Read Port (x) Status Register");
            ////// Read Port (x) Status Register
            regNames.Add("PORT_STATUS4_ADDR", "Read Port (x) Status Register");
            ////// Read Port (x) Status Register
            regNames.Add("PORT_STATUS5_ADDR", "Read Port (x) Status Register");
            ////// Read Port (x) Status Register
            regNames.Add("PORT_STATUS6_ADDR", "Read Port (x) Status Register");
            ////// Read Port (x) Status Register
            regNames.Add("PORT_STATUS7_ADDR", "Read Port (x) Status Register");
            ////// Read Port (x) Status Register
            regNames.Add("PORT_STATUS8_ADDR", "Read Port (x) Status Register");
            ////// Read Port (x) Status Register
            regNames.Add("PORT_STATUS9_ADDR", "Read Port (x) Status Register");
            ////// Read Port (x) Status Register
            regNames.Add("PORT_STATUS10_ADDR", "Read Port (x) Status Register");
            ////// Read Port (x) Status Register
            regNames.Add("PORT_STATUS11_ADDR", "Read Port (x) Status Register");
            ////// Port status indication
            regNames.Add("PORT_ON_ADDR", "Port status indication");
            ////// Port power status
            regNames.Add("PORT_OFF_DUE2_PWR_MNG_ADDR", "Port power status");
            ////// capacitor detection control register
            regNames.Add("CAP_DET_CTRL_ADDR", "capacitor detection control register");
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT0_ADDR", "hold the cap detection measurement values");
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT1_ADDR", "hold the cap detection measurement values");
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT2_ADDR", "hold the cap detection measurement values");
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT3_ADDR", "hold the cap detection measurement values");
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT4_ADDR", "hold the cap detection measurement values");
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT5_ADDR", "hold the cap detection measurement values");
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT6_ADDR", "hold the cap detection measurement values");
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT7_ADDR", "hold the cap detection measurement values");
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT8_ADDR", "hold the cap detection measurement values");
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT9_ADDR", "hold the cap detection measurement values");
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT10_ADDR", "hold the cap detection measurement values");
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT11_ADDR", "hold the cap detection measurement values");
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT12_ADDR", "hold the cap detection measurement values");
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT13_ADDR", "hold the cap detection measurement values");
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT14_ADDR", "hold the cap detection measurement values");
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT15_ADDR", "hold the cap detection measurement values");
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT16_ADDR", "hold the cap detection measurement values");
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT17_ADDR", "hold the cap detection measurement values");
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT18_ADDR", "hold the cap detection measurement values");
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT19_ADDR", "hold the cap detection measurement values");
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT20_ADDR", "hold the cap detection measurement values");
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT21_ADDR", "hold the cap detection measurement values");
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT22_ADDR", "hold the cap detection measurement values");
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT23_ADDR", "hold the cap detection measurement values");
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT24_ADDR", "hold the cap detection measurement values");
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT25_ADDR", "hold the cap detection measurement values");
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT26_ADDR", "hold the cap detection measurement values");
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT27_ADDR", "hold the cap detection measurement values");
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT28_ADDR", "hold the cap detection measurement values");
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT29_ADDR", "hold the cap detection measurement values");
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT30_ADDR", "hold the cap detection measurement values");
            ////// hold the cap detection measurement values
            regNames.Add("CAP_DET_VPORT31_ADDR", "hold the cap detection measurement values");
            ////// Port Test Mode Force ON command (event)
            regNames.Add("PORT_TM_FORCE_ON_ADDR", "Port Test Mode Force ON command (event)");
            ////// Port Test Mode RTP OFF status command (event)
            regNames.Add("PORT_TM_RTP_OFF_ADDR", "Port Test Mode RTP OFF status command (event)");
            ////// turn on the Fet for cap detection. Bit per port. Choose ilim in cap_det_ilim_sel_reg 
            regNames.Add("CAP_DET_PORT_ON_ADDR", "turn on the Fet for cap detection. Bit per port. Choose ilim in cap_det_ilim_sel_reg ");
            ////// bit per port. Use to select the ilow for cap detection.
            ////// Push button 
            regNames.Add("CAP_DET_ILOW_SEL_ADDR", "bit per port. Use to select the ilow for cap detection.\nPush button ");
            ////// Time period for Pre1 Level detection
            regNames.Add("TDET_PRE1_ADDR", "Time period for Pre1 Level detection");
            ////// Time period for Pre2 Level detection
            regNames.Add("TDET_PRE2_ADDR", "Time period for Pre2 Level detection");
            ////// Time period for LD1 Level detection
            regNames.Add("TDET_LD1_ADDR", "Time period for LD1 Level detection");
            ////// Time period for LD2 Level detection
            regNames.Add("TDET_LD2_ADDR", "Time period for LD2 Level detection");
            ////// Max current that is use for power calculation. Used to avoid spiked in the current measurement
            regNames.Add("PWR_CONS_ICUT_ADDR", "Max current that is use for power calculation. Used to avoid spiked in the current measurement");
            ////// Wrting 1 into this reg. => Open the port without startup routine (event)
            regNames.Add("BYPASS_PORT_IS_STARTED_UP_ADDR", "Wrting 1 into this reg. => Open the port without startup routine (event)");
            ////// system total power (of 4 chips)
            regNames.Add("SYS_TOTAL_PWR_ADDR", "system total power (of 4 chips)");
            ////// accumulate the total error, reset at the next startup
            regNames.Add("DVDT_TOTAL_AREA_ERR_ADDR", "accumulate the total error, reset at the next startup");
            ////// Port 0 max. peak level
            regNames.Add("AC_DISCO_MAX0_ADDR", "Port 0 max. peak level");
            ////// Port 0 min. peak level
            regNames.Add("AC_DISCO_MIN0_ADDR", "Port 0 min. peak level");
            ////// Port 13 (calib) max. peak level
            regNames.Add("AC_DISCO_MAX12_ADDR", "Port 13 (calib) max. peak level");
            ////// Port 13 (calib) min. peak level
            regNames.Add("AC_DISCO_MIN12_ADDR", "Port 13 (calib) min. peak level");
            // Stores an empty description. This and the three entries after it close the table in
            // the same order as initRegs, which makes it easy to check the two methods against
            // each other.
            regNames.Add("TSHORT_CIRCUIT_MASK_SUP_ADDR", "");
            ////// DC disconnect comperator
            regNames.Add("DC_DISCO_COMP_O_ADDR", "DC disconnect comperator");
            ////// bit per port. Use to select the ilim.Push button 
            regNames.Add("CAP_DET_ILIM_SEL_ADDR", "bit per port. Use to select the ilim.Push button ");
            ////// Is read only from the master
            regNames.Add("PMNG_STATUS1_ADDR", "Is read only from the master");
        }
    }

}
