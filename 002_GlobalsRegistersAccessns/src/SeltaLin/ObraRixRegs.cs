/*
 * Builds two lookup tables for a register map, both keyed by the same lowercase register names.
 * One table maps each name to its numeric address. The other maps each name to multi-line text
 * describing the register's bit fields. The caller creates each Hashtable and passes it in, and
 * each method only adds to it. Because both methods use the same keys, they must fill separate
 * tables. Each table can be filled only once, since Hashtable.Add throws on a duplicate key. A
 * name that resolves to an address in one table can be looked up unchanged in the other to get its
 * field text.
 */
using System;
using System.Linq;
using System.Collections;

namespace SeltaLin
{
    /// <summary>
    /// Has no fields, so every instance fills the caller's tables the same way. Creating one per
    /// use or sharing one instance gives identical results.
    /// </summary>
    public class ObraRixRegs
    {
        // Map each register name to its address
        public void initRegs(ref Hashtable regNames)
        {
            /// Register bank 0
            regNames.Add("interrupt", 0x00);
            // Nothing is cleared before adding. If the passed table already holds any of these
            // names, Add throws ArgumentException part way through, and the entries added before
            // the failure stay in the table. A null table throws NullReferenceException on the
            // first Add.
            regNames.Add("intmask", 0x01);
            // The address literals are int, so each value is stored as a boxed int. A caller must
            // unbox with (int) before narrowing. Casting the object straight to byte throws
            // InvalidCastException.
            regNames.Add("pwrevn", 0x02);
            // Event registers from 0x02 to 0x0B come in pairs. Each even address has a twin one
            // above it with the _cor suffix, for example pwrevn at 0x02 and pwrevn_cor at 0x03.
            // The detail text for supevn says its bits can be cleared by reading the _cor twin.
            regNames.Add("pwrevn_cor", 0x03);
            regNames.Add("detevn", 0x04);
            regNames.Add("detevn_cor", 0x05);
            regNames.Add("fltevn", 0x06);
            regNames.Add("fltevn_cor", 0x07);
            regNames.Add("tsevn", 0x08);
            regNames.Add("tsevn_cor", 0x09);
            regNames.Add("supevn", 0x0A);
            regNames.Add("supevn_cor", 0x0B);

            // The status registers continue directly after the last event twin at 0x0B. Bank 0
            // therefore runs without gaps from 0x00 through id at 0x1B.
            regNames.Add("statp1", 0x0C);
            // There is one status address per port, at 0x0C + (n − 1) for port n. Port 3 is 0x0C +
            // 2 = 0x0E, matching statp3 below.
            regNames.Add("statp2", 0x0D);
            regNames.Add("statp3", 0x0E);
            regNames.Add("statp4", 0x0F);
            // statpwr is the first address after the four per-port status registers. It packs all
            // four ports into one byte, one enable bit and one good bit each, per its detail text.
            regNames.Add("statpwr", 0x10);
            regNames.Add("statpin", 0x11);

            // opmd holds all four ports' modes in one byte, two bits per port per its detail text.
            // Every port's mode is therefore reached through this single address.
            regNames.Add("opmd", 0x12);
            regNames.Add("disena", 0x13);
            regNames.Add("detena", 0x14);
            regNames.Add("midspan", 0x15);

            // tconf and mconf are whole-chip settings rather than per-port ones. The detail text
            // lists every tconf field as reserved.
            regNames.Add("tconf", 0x16);
            regNames.Add("mconf", 0x17);

            // Per the detail text, each bit written to detpb sets the same-numbered bit of detena
            // at 0x14. The two registers therefore share a bit layout.
            regNames.Add("detpb", 0x18);
            regNames.Add("prwpb", 0x19);
            regNames.Add("rstpb", 0x1A);

            // No name maps to 0x1C or 0x1D, so a reverse search of this table by address finds
            // nothing for them.
            regNames.Add("id", 0x1B);

            // Each of these registers covers two ports, four bits per port per their detail text.
            // Port n's timer is in tlim12 for ports 1 and 2 and in tlim34 for ports 3 and 4.
            regNames.Add("tlim12", 0x1E);
            regNames.Add("tlim34", 0x1F);

            /// Register bank 1
            regNames.Add("ip1lsb", 0x30);
            // Bank 1 starts at 0x30 with four consecutive addresses per port: ip lsb, ip msb, vp
            // lsb, vp msb. Port n's ip lsb is at 0x30 + 4 × (n − 1), so port 4's ip4lsb is 0x30 +
            // 12 = 0x3C.
            regNames.Add("ip1msb", 0x31);
            // The detail text pairs each lsb byte with the msb byte at the next address and says
            // to read the lsb first.
            regNames.Add("vp1lsb", 0x32);
            regNames.Add("vp1msb", 0x33);

            // Port 2's group starts at 0x30 + 4 = 0x34, immediately after vp1msb at 0x33.
            regNames.Add("ip2lsb", 0x34);
            regNames.Add("ip2msb", 0x35);
            regNames.Add("vp2lsb", 0x36);
            regNames.Add("vp2msb", 0x37);

            // Port 3's group starts at 0x30 + 8 = 0x38.
            regNames.Add("ip3lsb", 0x38);
            regNames.Add("ip3msb", 0x39);
            regNames.Add("vp3lsb", 0x3A);
            regNames.Add("vp3msb", 0x3B);

            // The lowercase hex digit in 0x3c has the same value as 0x3C. Hex digit case never
            // changes a C# literal's value.
            regNames.Add("ip4lsb", 0x3c);
            regNames.Add("ip4msb", 0x3D);
            regNames.Add("vp4lsb", 0x3E);
            // vp4msb at 0x3F ends the measurement block. Nothing is mapped at 0x40.
            regNames.Add("vp4msb", 0x3F);

            // firmware, wdog and devid sit at consecutive addresses 0x41 to 0x43.
            regNames.Add("firmware", 0x41);
            regNames.Add("wdog", 0x42);
            regNames.Add("devid", 0x43);

            // hpen at 0x44 has one enable bit per port. Its detail text says that while a port's
            // bit is clear, that port's four-register block below has no effect.
            regNames.Add("hpen", 0x44);

            /// port 1
            regNames.Add("hpmd1", 0x46);
            // Per-port blocks start at 0x46 with a stride of 5, and each block has hpmd, cut, lim,
            // hpstat at offsets 0 to 3. For example, cut1 is 0x46 + 1 = 0x47. The fifth address of
            // each stride is unnamed, as are 0x45 before the first block, 0x4A, 0x4F and 0x54.
            regNames.Add("cut1", 0x47);
            regNames.Add("lim1", 0x48);
            regNames.Add("hpstat1", 0x49);

            /// port 2
            regNames.Add("hpmd2", 0x4B);
            // Port 2's block starts at 0x46 + 5 = 0x4B, so cut2 is 0x4B + 1 = 0x4C.
            regNames.Add("cut2", 0x4C);
            regNames.Add("lim2", 0x4D);
            regNames.Add("hpstat2", 0x4E);

            /// port 3
            regNames.Add("hpmd3", 0x50);
            // Port 3's block starts at 0x46 + 10 = 0x50, matching the range quoted for port 3 in
            // hpen's detail text.
            regNames.Add("cut3", 0x51);
            regNames.Add("lim3", 0x52);
            regNames.Add("hpstat3", 0x53);

            /// port 4
            regNames.Add("hpmd4", 0x55);
            // Port 4's block starts at 0x46 + 15 = 0x55.
            regNames.Add("cut4", 0x56);
            regNames.Add("lim4", 0x57);
            // hpstat4 at 0x58 is the highest address in the table.
            regNames.Add("hpstat4", 0x58);
        }

        // Map each register name to a description of its bit fields
        public void initRegsDetails(ref Hashtable regNames)
        {
            /// Register bank 0
            regNames.Add("interrupt", 
                "0 pwrena Power Enable Interrupt. Set if any of the pwrena bits in the pwrevn register (02h) are set."
                + Environment.NewLine + 
                "1 pwrgd Power Good Interrupt. Set if any of the pwrgd bits in the pwrevn register (02h) are set."
                + Environment.NewLine +
                "2 dis Disconnect Interrupt. Set if any of the dis bits in the fltevn register (06h) are set."
                + Environment.NewLine +
                "3 det Detect Interrupt. Set if any of the det bits in the detevn register (04h) are set."
                + Environment.NewLine +
                "4 class Class Interrupt. Set if any of the class bits in the detevn register (04h) are set."
                + Environment.NewLine +
                "5 tCUT tCUT interrupt. Set if any of the tCUT bits in the fltevn register (06h) are set, or if any of the tLIM bits in the tsevn register (08h) are set."
                + Environment.NewLine +
                "6 tSTART tSTART Interrupt. Set if any of the tSTART bits in the tsevn register (08h) are set."
                + Environment.NewLine +
                "7 supply Supply Interrupt. Set if any of the bits in register 0Ah are set."
                );
            // Each value is one string whose lines are joined with Environment.NewLine. The
            // separator is therefore "\r\n" on Windows and "\n" elsewhere, and splitting on
            // Environment.NewLine on the same platform recovers the lines. Most lines begin with a
            // bit number or a high:low range, then a field name, then prose. The keys match the
            // address table's names, so this method needs its own table; running it on the address
            // table throws at the first Add.
            regNames.Add("intmask",
                "0 pwrena When this bit is set Power Enable events can pull nINT low."
                + Environment.NewLine + 
                "1 pwrgd When this bit is set Power Good events can pull nINT low."
                + Environment.NewLine +
                "2 dis When this bit is set Disconnect events can pull nINT low."
                + Environment.NewLine +
                "3 det When this bit is set Detect events can pull nINT low."
                + Environment.NewLine +
                "4 class When this bit is set Class events can pull nINT low."
                + Environment.NewLine +
                "5 tCUT When this bit is set tCUT events can pull nINT low."
                + Environment.NewLine +
                "6 tSTART When this bit is set tSTART events can pull nINT low."
                + Environment.NewLine +
                "7 supply When this bit is set Supply events can pull nINT low."
                );
            // Bits 3:0 hold per-port enable changes and bits 7:4 hold per-port good changes. Port
            // n uses bits n − 1 and n + 3, so port 2 uses bits 1 and 5, mask 0x22.
            regNames.Add("pwrevn", 
                "0 pwrena1 Port 1 power status change."
                + Environment.NewLine + 
                "1 pwrena2 Port 2 power status change."
                + Environment.NewLine +
                "2 pwrena3 Port 3 power status change."
                + Environment.NewLine +
                "3 pwrena4 Port 4 power status change."
                + Environment.NewLine +
                "4 pwrgd1 Port 1 power good change."
                + Environment.NewLine +
                 "5 pwrgd2 Port 2 power good change."
                + Environment.NewLine +
                 "6 pwrgd3 Port 3 power good change."
                + Environment.NewLine +
                 "7 pwrgd4 Port 4 power go od change."
                );
            // Repeats its twin's field list, so looking up either name yields the same layout.
            regNames.Add("pwrevn_cor", 
                "0 pwrena1 Port 1 power status change."
                + Environment.NewLine + 
                "1 pwrena2 Port 2 power status change."
                + Environment.NewLine +
                "2 pwrena3 Port 3 power status change."
                + Environment.NewLine +
                "3 pwrena4 Port 4 power status change."
                + Environment.NewLine +
                "4 pwrgd1 Port 1 power good change."
                + Environment.NewLine +
                 "5 pwrgd2 Port 2 power good change."
                + Environment.NewLine +
                 "6 pwrgd3 Port 3 power good change."
                + Environment.NewLine +
                 "7 pwrgd4 Port 4 power good change."
                );
            // Same four-plus-four split as pwrevn. Port n's detection bit is n − 1 and its
            // classification bit is n + 3, so port 4 uses bits 3 and 7.
            regNames.Add("detevn", 
                "0 det1 Port 1 detection complete."
                + Environment.NewLine + 
                "1 det2 Port 2 detection complete."
                + Environment.NewLine +
                "2 det3 Port 3 detection complete."
                + Environment.NewLine +
                "3 det4 Port 4 detection complete."
                + Environment.NewLine +
                "4 class1 Port 1 classification complete."
                + Environment.NewLine +
                 "5 class2 Port 2 classification complete."
                + Environment.NewLine +
                 "6 class3 Port 3 classification complete."
                + Environment.NewLine +
                 "7 class4 Port 4 classification complete."
                );
            // Mirrors detevn field for field, as the event twin at the next address.
            regNames.Add("detevn_cor", 
                "0 det1 Port 1 detection complete."
                + Environment.NewLine + 
                "1 det2 Port 2 detection complete."
                + Environment.NewLine +
                "2 det3 Port 3 detection complete."
                + Environment.NewLine +
                "3 det4 Port 4 detection complete."
                + Environment.NewLine +
                "4 class1 Port 1 classification complete."
                + Environment.NewLine +
                 "5 class2 Port 2 classification complete."
                + Environment.NewLine +
                 "6 class3 Port 3 classification complete."
                + Environment.NewLine +
                 "7 class4 Port 4 classification complete."
                );
            // Bits 3:0 are per-port overcurrent timeouts and bits 7:4 are per-port disconnect
            // timeouts. Port 1 uses bits 0 and 4.
            regNames.Add("fltevn", 
                "0 tCUT1 Port 1 overcurrent time out (tCUT)."
                + Environment.NewLine + 
                "1 tCUT2 Port 2 overcurrent time out (tCUT)."
                + Environment.NewLine +
                "2 tCUT3 Port 3 overcurrent time out (tCUT)."
                + Environment.NewLine +
                "3 tCUT4 Port 4 overcurrent time out (tCUT)."
                + Environment.NewLine +
                 "4 dis1 Port 1 disconnect time out (tDIS)."
                + Environment.NewLine +
                 "5 dis2 Port 2 disconnect time out (tDIS)."
                + Environment.NewLine +
                 "6 dis3 Port 3 disconnect time out (tDIS)."
                + Environment.NewLine +
                 "7 dis4 Port 4 disconnect time out (tDIS)."
                );
            // Mirrors fltevn field for field.
            regNames.Add("fltevn_cor", 
                "0 tCUT1 Port 1 overcurrent time out (tCUT)."
                + Environment.NewLine + 
                "1 tCUT2 Port 2 overcurrent time out (tCUT)."
                + Environment.NewLine +
                "2 tCUT3 Port 3 overcurrent time out (tCUT)."
                + Environment.NewLine +
                "3 tCUT4 Port 4 overcurrent time out (tCUT)."
                + Environment.NewLine +
                 "4 dis1 Port 1 disconnect time out (tDIS)."
                + Environment.NewLine +
                 "5 dis2 Port 2 disconnect time out (tDIS)."
                + Environment.NewLine +
                 "6 dis3 Port 3 disconnect time out (tDIS)."
                + Environment.NewLine +
                 "7 dis4 Port 4 disconnect time out (tDIS)."
                );
            // Bits 0 and 4 carry extra explanatory sentences, so lines vary in length. Only the
            // leading bit spec and field name keep a fixed position on each line.
            regNames.Add("tsevn", 
                "0 tSTART1 Port 1 startup overcurrent time out (tSTART). If this bit is set the port was turned off because it was forced to limit the inrush current during startup for a period longer than tSTART. For example, a short circuit will cause a tSTART fault."
                + Environment.NewLine + 
                "1 tSTART2 Port 2 startup overcurrent time out (tSTART)."
                + Environment.NewLine +
                "2 tSTART3 Port 3 startup overcurrent time out (tSTART)."
                + Environment.NewLine +
                "3 tSTART4 Port 4 startup overcurrent time out (tSTART)."
                + Environment.NewLine +
                 "4 tLIM1   Port 1 current limit time out (tLIM). If this bit is set the port was turned off because after startup it was forced to limit the current for a period longer than tLIM. For example, a short circuit after startup will cause a tLIM fault."
                + Environment.NewLine +
                 "5 tLIM2 Port 2 current limit time out (tLIM)."
                + Environment.NewLine +
                 "6 tLIM3 Port 3 current limit time out (tLIM)."
                + Environment.NewLine +
                 "7 tLIM4 Port 4 current limit time out (tLIM)."
                );
            // The short form of tsevn's text. The bit layout is identical, but the extra sentences
            // are absent.
            regNames.Add("tsevn_cor", 
                "0 tSTART1 Port 1 startup overcurrent time out (tSTART)."
                + Environment.NewLine + 
                "1 tSTART2 Port 2 startup over-current time out (tSTART)."
                + Environment.NewLine +
                "2 tSTART3 Port 3 startup over-current time out (tSTART)."
                + Environment.NewLine +
                "3 tSTART4 Port 4 startup over-current time out (tSTART)."
                + Environment.NewLine +
                 "4 tLIM1 Port 1 current limit time out (tLIM)."
                + Environment.NewLine +
                 "5 tLIM2 Port 2 current limit time out (tLIM)."
                + Environment.NewLine +
                 "6 tLIM3 Port 3 current limit time out (tLIM)."
                + Environment.NewLine +
                 "7 tLIM4 Port 4 current limit time out (tLIM)."
                );
            // "3:0 Reserved" covers bits 3 down to 0. A range hi:lo spans hi − lo + 1 bits, here
            // 4, and its value is (reg >> lo) & ((1 << width) − 1). The fetbad line names the four
            // hpstat addresses, which match the per-port blocks in the address table.
            regNames.Add("supevn", 
                "3:0 Reserved"
                + Environment.NewLine + 
                "4 uvlo48 Under Voltage Lock Out (UVLO) on main supply (VMAIN)."
                + Environment.NewLine +
                "5 uvlo3 Under Voltage Lock Out (UVLO) on the ISO_VCC supply."
                + Environment.NewLine +
                "6 fetbad If this bit is set one or more MOSFETs may have failed. To determine which ports may have bad FETs read the hpstat registers (49h, 4Eh, 53h, and 58h)."
                + Environment.NewLine +
                 "7 overtemp  This bit is set in the event of a thermal shutdown. All ports are turned off. This bit can be cleared by reading supevn_cor but the tsd bit in the wdog register (42h) will remain set for as long as the temperature remains above the threshold."
                );
            // Keeps supevn's layout, but with shorter prose for bits 6 and 7.
            regNames.Add("supevn_cor", 
                "3:0 Reserved"
                + Environment.NewLine + 
                "4 uvlo48 Under Voltage Lock Out (UVLO) on main supply (VMAIN)."
                + Environment.NewLine +
                "5 uvlo3 Under Voltage Lock Out (UVLO) on the ISO_VCC supply."
                + Environment.NewLine +
                "6 fetbad One or more MOSFETs may have failed."
                + Environment.NewLine +
                 "7 overtemp This bit is set in the event of a thermal shutdown."
                );

            // The code lists wrap onto second lines that begin "4=" rather than with a bit spec.
            // Code that treats every line as a field would misread those continuation lines.
            // Worked: a value of 0x24 gives detect = 0x24 & 0x07 = 4 and class = (0x24 >> 4) &
            // 0x07 = 2, which the text lists as Good and Class 2.
            regNames.Add("statp1", 
                "2:0 detect Result of last detection on Port 1. 0=Unknown; 1=Short; 2=Cpd too high; 3=RSIG too low;"
                + Environment.NewLine + 
                "4=Good; 5=RSIG too high; 6=Open circuit; 7=Reserved."
                + Environment.NewLine +
                "3 Reserved Always returns 0."
                + Environment.NewLine +
                "6:4 class Result of last classification on Port 1. 0=Unknown; 1=Class 1; 2=Class 2; 3=Class 3;"
                + Environment.NewLine +
                 "4=Class 4; 5=Reserved; 6=Class 0; 7=Overcurrent."
                + Environment.NewLine +
                 "7 Reserved Always returns 0."
                );
            // Points back to statp1 for the code meanings instead of repeating them. A display of
            // this entry alone shows no codes.
            regNames.Add("statp2", 
                "2:0 detect Result of last detection on Port 2. (See statp1 for details.)"
                + Environment.NewLine + 
                "3 Reserved Always ret urns 0."
                + Environment.NewLine +
                "6:4 class Result of last classification on Port 2. (See statp1 for details.)"
                + Environment.NewLine +
                "7 Reserved Always returns 0."
                );
            // Same layout as statp1 for port 3, again deferring code meanings to statp1.
            regNames.Add("statp3", 
                "2:0 detect Result of last detection on Port 3. (See statp1 for details.)"
                + Environment.NewLine + 
                "3 Reserved Always returns 0."
                + Environment.NewLine +
                "6:4 class Result of last classification on Port 3. (See statp1 for details.)"
                + Environment.NewLine +
                "7 Reserved Always returns 0."
                );
            // Same layout as statp1 for port 4.
            regNames.Add("statp4", 
                "2:0 detect Result of last detection on Port 4. (See statp1 for details.)"
                + Environment.NewLine + 
                "3 Reserved Always returns 0."
                + Environment.NewLine +
                "6:4 class Result of last classification on Port 4. (See statp1 for details.)"
                + Environment.NewLine +
                "7 Reserved Always returns 0."
                );
            // Enable bits are 3:0 and good bits are 7:4. Port n's pair is bits n − 1 and n + 3,
            // the same split as pwrevn.
            regNames.Add("statpwr", 
                "0 pe1 Power enabled on Port 1."
                + Environment.NewLine + 
                "1 pe2 Power enabled on Port 2."
                + Environment.NewLine +
                "2 pe3 Power enabled on Port 3."
                + Environment.NewLine +
                "3 pe4 Power enabled on Port 4."
                + Environment.NewLine +
                "4 pg1 Power good on Port 1."
                + Environment.NewLine +
                 "5 pg2 Power good on Port 2."
                + Environment.NewLine +
                 "6 pg3 Power good on Port 3."
                + Environment.NewLine +
                 "7 pg4 Power good on Port 4."
                );
            // The slave field spans bits 5:4, read as (reg >> 4) & 0x3. The value 2 is listed as
            // Ports I-L. Its code list also wraps onto a second line starting "1=".
            regNames.Add("statpin", 
                "0 auto State of the AUTO pin: 1=Open; 0=Tied to JMP_RTN."
                + Environment.NewLine + 
                "1 Reserved Always returns 0."
                + Environment.NewLine +
                "2 id0 State of the ID0 pin: 1=Open; 0=Tied to JMP_RTN."
                + Environment.NewLine +
                "3 id1 State of the ID1 pin: 1=Open; 0=Tied to JMP_RTN."
                + Environment.NewLine +
                "5:4 slave[1:0] Indicates which slave (4-port controller) within the ICM is being address: 0=Ports A-D;"
                + Environment.NewLine +
                 "1=Ports E-H; 2=Ports I-L; 3=Ports M-P."
                + Environment.NewLine +
                 "7:6 Reserved Always returns 0."
                );

            // Port n's mode occupies bits 2n − 1 down to 2n − 2. For port 3 that is bits 5:4, so a
            // value of 0xE0 gives (0xE0 >> 4) & 0x3 = 2, listed as Semi-auto.
            regNames.Add("opmd", 
                "1:0 opmd1 Operating mode for Port 1. 0=Shutdown; 1=Manual; 2=Semi-auto; and 3=Auto."
                + Environment.NewLine + 
                "3:2 opmd2 Operating mode for Port 2."
                + Environment.NewLine +
                "5:4 opmd3 Operating mode for Port 3."
                + Environment.NewLine +
                "7:6 opmd4 Operating mode for Port 4."
                );
            // DC enables are bits 3:0 and AC enables are bits 7:4. Port n uses bits n − 1 and n +
            // 3.
            regNames.Add("disena", 
                "0 dc1 Enable DC disconnect sensing on Port 1."
                + Environment.NewLine + 
                "1 dc2 Enable DC disconnect sensing on Port 2."
                + Environment.NewLine +
                "2 dc3 Enable DC disconnect sensing on Port 3."
                + Environment.NewLine +
                "3 dc4 Enable DC disconnect sensing on Port 4."
                + Environment.NewLine +
                "4 ac1 Enable AC disconnect sensing on Port 1."
                + Environment.NewLine +
                 "5 ac2 Enable AC disconnect sensing on Port 2."
                + Environment.NewLine +
                 "6 ac3 Enable AC disconnect sensing on Port 3."
                + Environment.NewLine +
                 "7 ac4 Enable AC disconnect sensing on Port 4."
                );
            // Only bits 0 and 4 carry the full explanation of behaviour per mode. The lines for
            // the other ports state the field alone and rely on the port 1 text.
            regNames.Add("detena", 
                "0 det1  Enable detection on Port 1. In Auto and Semi-auto modes setting this bit enables detection; the slave will periodically perform a detection cycle and report the result. In manual mode the port will perform only one detection cycle each time this bit is set and the bit will be cleared afterward. In shutdown mode this bit has no effect."
                + Environment.NewLine + 
                "1 det2 Enable detection on Port 2."
                + Environment.NewLine +
                "2 det3 Enable detection on Port 3."
                + Environment.NewLine +
                "3 det4 Enable detection on Port 4."
                + Environment.NewLine +
                "4 cls1 Enable classification on Port 1. In Auto and Semi -auto modes setting this bit enables classification to following a successful detection. In manual mode the port will perform only one classification each time this bit is set and the bit will be cleared afterward. In shutdown mode this bit has no effect."
                + Environment.NewLine +
                 "5 cls2 Enable classification on Port 2."
                + Environment.NewLine +
                 "6 cls3 Enable classification on Port 3."
                + Environment.NewLine +
                 "7 cls4 Enable classification on Port 4."
                );
            // Only the low four bits carry per-port fields. Bits 7:4 are reported as reserved and
            // always read 0.
            regNames.Add("midspan", 
                "0 midsp1 Enables midspan backoff timer on Port 1."
                + Environment.NewLine + 
                "1 midsp2 Enables midspan backoff timer on Port 2."
                + Environment.NewLine +
                "2 midsp3 Enables midspan backoff timer on Port 3."
                + Environment.NewLine +
                "3 midsp4 Enables midspan backoff timer on Port 4."
                + Environment.NewLine +
                "7:4 Reserved Always returns 0."
                );

            // Every line here is marked reserved, so no tconf field has a described meaning.
            regNames.Add("tconf", 
                "1:0 Reserved"
                + Environment.NewLine + 
                "3:2 Reserved"
                + Environment.NewLine +
                "5:4 Reserved"
                + Environment.NewLine +
                "7:4 Reserved"
                );
            // Bits 5:0 are reserved. Only bits 6 and 7 are described, covering detect-event
            // filtering and whether the nINT line is driven.
            regNames.Add("mconf", 
                "5:0 Reserved"
                + Environment.NewLine + 
                "6 detchg When this bit is set, detect events are generated only when the result is different from the previous detection on this port. When this bit is cleared, a ports’ bit in the detevn register is set every time the slave completes a detection cycle."
                + Environment.NewLine +
                "7 intena When this bit is cleared the slave will not pull the nINT line."
                );

            // Uses the same bit numbers as detena. Setting bit k here sets bit k in detena at
            // 0x14, so a value of 0x11 enables detection and classification on port 1.
            regNames.Add("detpb", 
                "0 det1 Sets bit 0 in the detena reg (14h) which enables detection on port 1."
                + Environment.NewLine + 
                "1 det2 Sets bit 1 in the detena reg (14h) which enables detection on port 2."
                + Environment.NewLine +
                "2 det3 Sets bit 2 in the detena reg (14h) which enables detection on port 3."
                + Environment.NewLine +
                "3 det4 Sets bit 3 in the detena reg (14h) which enables detection on port 4."
                + Environment.NewLine +
                "4 cls1 Sets bit 4 in the detena reg (14h) which enables classification on port 1."
                + Environment.NewLine +
                 "5 cls2 Sets bit 5 in the detena reg (14h) which enables classification on port 2."
                + Environment.NewLine +
                 "6 cls3 Sets bit 6 in the detena reg (14h) which enables classification on port 3."
                + Environment.NewLine +
                 "7 cls4 Sets bit 7 in the detena reg (14h) which enables classification on port 4."
                );
            // Bits 3:0 turn ports on and bits 7:4 turn ports off. Port n's pair is bits n − 1 and
            // n + 3, so turning port 2 off uses bit 5, mask 0x20.
            regNames.Add("prwpb", 
                "0 on1 Turn on port 1."
                + Environment.NewLine + 
                "1 on2 Turn on port 2."
                + Environment.NewLine +
                "2 on3 Turn on port 3."
                + Environment.NewLine +
                "3 on4 Turn on port 4."
                + Environment.NewLine +
                "4 off1 Turn off port 1."
                + Environment.NewLine +
                 "5 off2 Turn off port 2."
                + Environment.NewLine +
                 "6 off3 Turn off port 3."
                + Environment.NewLine +
                 "7 off4 Turn off port 4."
                );
            // Bits 3:0 reset single ports and bit 4 resets all four. Bit 7 clears the event
            // registers 02h to 0Bh, which are the event twins in the address table.
            regNames.Add("rstpb", 
                "0 rst1  Reset Port 1. Setting this bit also clears the following bits: the Power Enable bit in the statpwr register; the detection and fault event bits; the port status register; and the detection and classification enable bits."
                + Environment.NewLine + 
                "1 rst2 Reset Port 2."
                + Environment.NewLine +
                "2 rst3 Reset Port 3."
                + Environment.NewLine +
                "3 rst4 Reset Port 4."
                + Environment.NewLine +
                "4 rstall Resets all four ports."
                + Environment.NewLine +
                "5 Reserved Always returns 0."
                + Environment.NewLine +
                 "6 pinclr  Clear interrupt pin. Setting this bit releases the nINT line (if it is being pulled low by this slave). When the nINT line is released in this way the condition(s) causing the slave to assert nINT must be removed before the slave will be able to assert nINT again."
                + Environment.NewLine +
                 "7 intclr Clears all event registers (02h through 0Bh)."
                );

            // rev is 3 bits and dev is 5 bits. A value of 0x4B gives rev = 0x4B & 0x07 = 3 and dev
            // = 0x4B >> 3 = 9.
            regNames.Add("id", 
                "2:0 rev Revision number."
                + Environment.NewLine + 
                "7:3 dev Device identification number."
                );

            // Each 4-bit field scales a fixed typical period. A field value of 4 gives 4 × 1.71 ms
            // = 6.84 ms, the maximum 15 gives 25.65 ms, and 0 disables the timer per the text.
            // Port 2's field is (reg >> 4) & 0xF.
            regNames.Add("tlim12", 
                "3:0 tLIM1 tLIM timer for Port 1. Timer duration is 1.71ms (typ) times the value of this field. When this field is 0 the timer is disabled and the tCUT timer limits the duration of overloads."
                + Environment.NewLine + 
                "7:4 tLIM2 tLIM timer for Port 2."
                );
            // Same layout as tlim12, with port 3 in the low nibble and port 4 in the high nibble.
            regNames.Add("tlim34", 
                "3:0 tLIM3 tLIM timer for Port 3. Timer duration is 1.71ms (typ) times the value of this field. When this field is 0 the timer is disabled and the tCUT timer limits the duration of overloads."
                + Environment.NewLine + 
                "7:4 tLIM4 tLIM timer for Port 4."
                );

            /// Register bank 1
            regNames.Add("ip1lsb", 
                    "7:0 ip1lsb Port 1 Current LSB. Read this byte before ip1msb."
                );
            // Each bank 1 measurement entry is a single line covering bits 7:0, so the whole byte
            // is one field.
            regNames.Add("ip1msb", 
                    "7:0 ip1msb Port 1 Current MSB."
                );
            // The voltage pair follows the same read-lsb-first rule as the current pair above it.
            regNames.Add("vp1lsb", 
                    "7:0 vp1lsb Port 1 Voltage LSB. Read this byte before vp1msb."
                );
            regNames.Add("vp1msb", 
                    "7:0 vp1msb Port 1 Voltage MSB."
                );

            // Port 2's measurement entries repeat port 1's text, with only the port number
            // changed.
            regNames.Add("ip2lsb",
                    "7:0 ip2lsb Port 2 Current LSB. Read this byte before ip2msb."
                );
            regNames.Add("ip2msb",
                    "7:0 ip2msb Port 2 Current MSB."
                );
            regNames.Add("vp2lsb", 
                    "7:0 vp2lsb Port 2 Voltage LSB. Read this byte before vp2msb."
                );
            regNames.Add("vp2msb", 
                    "7:0 vp2msb Port 2 Voltage MSB."
                );

            // Port 3's measurement entries follow the same pattern.
            regNames.Add("ip3lsb",
                    "7:0 ip3lsb Port 3 Current LSB. Read this byte before ip3msb."
                );
            regNames.Add("ip3msb",
                    "7:0 ip3msb Port 3 Current MSB."
                );
            regNames.Add("vp3lsb", 
                    "7:0 vp3lsb Port 3 Voltage LSB. Read this byte before vp3msb."
                );
            regNames.Add("vp3msb", 
                    "7:0 vp3msb Port 3 Voltage MSB."
                );

            // Port 4's measurement entries follow the same pattern, ending at vp4msb.
            regNames.Add("ip4lsb", 
                    "7:0 ip4lsb Port 4 Current LSB. Read this byte before ip4msb."
                );
            regNames.Add("ip4msb",
                    "7:0 ip4msb Port 4 Current MSB."
                );
            regNames.Add("vp4lsb", 
                    "7:0 vp4lsb Port 4 Voltage LSB. Read this byte before vp4msb."
                );
            regNames.Add("vp4msb", 
                    "7:0 vp4msb Port 4 Voltage MSB."
                );

            // A single field covers the whole byte.
            regNames.Add("firmware", 
                    "7:0 rev Vendor-specific firmware revision code."
                );
            // wddis occupies bits 4:1. To put the pattern 1011b there, shift it left by 1: 0b1011
            // << 1 = 0x16, then combine with the other bits as needed. The text states any other
            // pattern leaves the watchdog enabled.
            regNames.Add("wdog",
                    "0 wdstat Status of the watchdog timer. When the watchdog times out this bit is set and all ports are reset. This bit must be cleared before any ports can be re-enabled."
                + Environment.NewLine + 
                "4:1 wddis Watchdog disable. Set this field to 1011b to disable the watchdog; any other setting enables the watchdog."
                + Environment.NewLine +
                "5 Reserved"
                + Environment.NewLine +
                "6 Reserved"
                + Environment.NewLine +
                "7 tsd Thermal shutdown. Same as bit 7 of register 0Bh except this bit will stay set as long as the over-temperature condition persists."
                );
            // rev is bits 2:0, bits 4:3 are reserved, and id is bits 7:5, read as reg >> 5. A
            // value of 0xA3 gives rev 3 and id 5.
            regNames.Add("devid",
                    "2:0 rev Vendor-specific device revision code."
                + Environment.NewLine + 
                "4:3 Reserved Always returns 0."
                + Environment.NewLine +
                "7:5 id Vendor-specific identification code."
                );

            // The per-port register ranges quoted here, 46h–49h, 4Bh–4Eh, 50h–53h and 55h–58h,
            // match the stride-5 blocks in the address table.
            regNames.Add("hpen", 
                    "0 hpen1 Enable high power features on Port 1. When this bit is cleared high power features are disabled and registers 46h through 49h have no effect."
                + Environment.NewLine + 
                "1 hpen2 Enable high power features on Port 2. When this bit is cleared high power features are disabled and registers 4Bh through 4Eh have no effect."
                + Environment.NewLine +
                "2 hpen3 Enable high power features on Port 3. When this bit is cleared high power features are disabled and registers 50h through 53h have no effect."
                + Environment.NewLine +
                "3 hpen4 Enable high power features on Port 4. When this bit is cleared high power features are disabled and registers 55h through 58h have no effect."
                + Environment.NewLine +
                "7:4 Reserved Always returns 0."
                );

            // Only bits 0 and 1 are defined, and bits 7:2 are reserved. The legen text refers to
            // detect code 4 in statp1, the code statp1's text lists as Good.
            regNames.Add("hpmd1", 
                    "0 pongen Enables 2-event (“ping pong”) classification on Port 1."
                + Environment.NewLine + 
                "1 legen Enables detection of legacy PDs by that use a large cap as the detection signature. When this bit is set a PD with large common -mode capacitance is reported as valid (code 4 in the statp1 register). Note that the ICM does not comply with the IEEE standard while this bit is set because the IEEE specifically declares these legacy PDs to be invalid."
                + Environment.NewLine +
                "7:2 Reserved"
                );
            // cut is a 6-bit count, so it ranges from 0 to 63. With cutrng = 0 a count of 16 gives
            // 16 × 37.5 = 600 mA; with cutrng = 1 the same count gives 16 × 18.75 = 300 mA.
            regNames.Add("cut1", 
                    "5:0 cut Sets cutoff current threshold (ICUT) on Port 1. The conversion scale is: 37.5mA/count when cutrng=0; 18.75mA/count when cutrng=1."
                + Environment.NewLine + 
                "6 cutrng ICUT is doubled when cutrng=0."
                + Environment.NewLine +
                "7 rdis Sets current sense scale on Port 1. Always set rdis=1."
                );
            // The whole byte is one field, and no bit-level breakdown is given here.
            regNames.Add("lim1",
                    "7:0 lim Current limit and foldback setting for port 1. See paragraph 7.4."
                );
            // Lines cover bits 0, 1 and 7:4. No line describes bits 3:2, so a field-by-field
            // display shows nothing for them.
            regNames.Add("hpstat1", 
                    "0 pongpd Set when 2-event (“ping pong”) classification has occurred."
                + Environment.NewLine + 
                "1 fetbad When set, this bit indicates the MOSFET for this port may have failed."
                + Environment.NewLine +
                "7:4 Reserved Always returns 0."
                );

            // Same two defined bits as hpmd1, for port 2.
            regNames.Add("hpmd2", 
                    "0 pongen Enables 2-event (“ping pong”) classification on Port 2."
                + Environment.NewLine + 
                "1 legen  Enables detection of legacy PDs by that use a large cap as the detection signature. When this bit is set a PD with large common -mode capacitance is reported as valid (code 4 in the statp1 register). Note that the ICM does not comply with the IEEE standard while this bit is set because the IEEE specifically declares these legacy PDs to be invalid."
                + Environment.NewLine +
                "7:2 Reserved"
                );
            // Same layout as cut1. Bits 5:0 are read as reg & 0x3F, cutrng as (reg >> 6) & 1 and
            // rdis as reg >> 7.
            regNames.Add("cut2", 
                    "5:0 cut Sets cutoff current threshold (ICUT) on Port 2. The conversion scale is: 37.5mA/count when cutrng=0; 18.75mA/count when cutrng=1."
                + Environment.NewLine + 
                "6 cutrng ICUT is doubled when cutrng=0."
                + Environment.NewLine +
                "7 rdis Sets current sense scale on Port 2. Always set rdis=1."
                );
            // Whole-byte field, as for lim1.
            regNames.Add("lim2",
                    "7:0 lim Current limit and foldback setting for port 2."
                );
            // Same layout as hpstat1. The fetbad bit here is the per-port flag that supevn's
            // fetbad text says to check.
            regNames.Add("hpstat2", 
                    "0 pongpd Set when 2-event (“ping pong”) classification has occurred."
                + Environment.NewLine + 
                "1 fetbad When set, this bit indicates the MOSFET for this port may have failed."
                + Environment.NewLine +
                "7:4 Reserved Always returns 0."
                );

            // Same layout as hpmd1, for port 3.
            regNames.Add("hpmd3", 
                    "0 pongen Enables 2-event (“ping pong”) classification on Port 3."
                + Environment.NewLine + 
                "1 legen  Enables detection of legacy PDs by that use a large cap as the detection signature. When this bit is set a PD with large common -mode capacitance is reported as valid (code 4 in the statp1 register). Note that the ICM does not comply with the IEEE standard while this bit is set because the IEEE specifically declares these legacy PDs to be invalid."
                + Environment.NewLine +
                "7:2 Reserved"
                );
            // Same layout as cut1, for port 3.
            regNames.Add("cut3", 
                    "5:0 cut Sets cutoff current threshold (ICUT) on Port 3. The conversion scale is: 37.5mA/count when cutrng=0; 18.75mA/count when cutrng=1."
                + Environment.NewLine + 
                "6 cutrng ICUT is doubled when cutrng=0."
                + Environment.NewLine +
                "7 rdis Sets current sense scale on Port 3. Always set rdis=1."
                );
            // Whole-byte field for port 3.
            regNames.Add("lim3",
                    "7:0 lim Current limit and foldback setting for port 3"
                );
            // Same layout as hpstat1, for port 3.
            regNames.Add("hpstat3", 
                    "0 pongpd Set when 2-event (“ping pong”) classification has occurred."
                + Environment.NewLine + 
                "1 fetbad When set, this bit indicates the MOSFET for this port may have failed."
                + Environment.NewLine +
                "7:4 Reserved Always returns 0."
                );

            // Same layout as hpmd1, for port 4.
            regNames.Add("hpmd4", 
                    "0 pongen Enables 2-event (“ping pong”) classification on Port 4."
                + Environment.NewLine + 
                "1 legen  Enables detection of legacy PDs by that use a large cap as the detection signature. When this bit is set a PD with large common -mode capacitance is reported as valid (code 4 in the statp1 register). Note that the ICM does not comply with the IEEE standard while this bit is set because the IEEE specifically declares these legacy PDs to be invalid."
                + Environment.NewLine +
                "7:2 Reserved"
                );
            // Same layout as cut1, for port 4. For example, a value of 0x8A gives cut = 0x8A &
            // 0x3F = 10, cutrng = 0 and rdis = 1, so the cutoff is 10 × 37.5 = 375 mA.
            regNames.Add("cut4", 
                    "5:0 cut Sets cutoff current threshold (ICUT) on Port 4. The conversion scale is: 37.5mA/count when cutrng=0; 18.75mA/count when cutrng=1."
                + Environment.NewLine + 
                "6 cutrng ICUT is doubled when cutrng=0."
                + Environment.NewLine +
                "7 rdis Sets current sense scale on Port 4. Always set rdis=1."
                );
            // Whole-byte field for port 4.
            regNames.Add("lim4",
                    "7:0 lim Current limit and foldback setting for port 4."
                );
            // Last entry. After it, every name added by initRegs also has a detail string here.
            regNames.Add("hpstat4", 
                    "0 pongpd Set when 2-event (“ping pong”) classification has occurred."
                + Environment.NewLine + 
                "1 fetbad When set, this bit indicates the MOSFET for this port may have failed."
                + Environment.NewLine +
                "7:4 Reserved Always returns 0."
                );
        }
    }
}
