/*
 * Builds two name-keyed lookup tables for a register map. initRegs fills a caller-supplied
 * Hashtable with each register's numeric address, computed as a block base plus an offset.
 * initRegsDetails fills a second table with a text description of that register's bit fields, or
 * an empty string where no text is given. Neither method keeps state of its own; each only calls
 * Add on the table it is handed, so the caller owns both tables. Pass the two methods different
 * tables, because both add "CFGC_PWRGD" first and Hashtable.Add throws ArgumentException on a
 * repeated key.
 */
using System;

namespace GlobalsVelvonoAutoMode_ns
{
    //
    //initializes the regs names dictionaries (register addresses and register field descriptions)
    //
    public class VelvonoRegs
    {
        /// <summary>
        /// Populates regNames with name-to-address pairs, one block at a time. Each block sets a
        /// local base and adds base plus a fixed offset, so the stored value is a boxed int such as
        /// 0x302 for CFGC_PWRGDDIF. The method never reassigns regNames, so the additions reach the
        /// caller through the shared Hashtable object, whether or not ref is used. A null table
        /// fails on the first Add. A table that already holds any of these names throws at that
        /// name, and entries added before it stay in the table.
        /// </summary>
        public void initRegs(ref System.Collections.Hashtable regNames)
        {
            // Offsets in this block step by two, so each name maps to an even address from 0x300
            // up to 0x328. The other hardware blocks in this method also use even offsets. Only
            // the shared mailbox block further on uses single-byte steps.
            int cu_reg_addr;            // Configuration unit & System registers Base Addr = 0x300
            cu_reg_addr = 0x300;
            // The stored value is the sum, not the offset. CFGC_PWRGD maps to 0x300 and CFGC_GPIO4
            // maps to 0x300 + 0x10 = 0x310. A caller that reads the entry gets an object holding
            // an int and must unbox it as int. With a default Hashtable, names must match case
            // exactly, so "cfgc_pwrgd" finds nothing.
            regNames.Add("CFGC_PWRGD", cu_reg_addr + 0x00);
            regNames.Add("CFGC_PWRGDDIF", cu_reg_addr + 0x02);
            regNames.Add("CFGC_MPWRGD", cu_reg_addr + 0x04);
            regNames.Add("CFGC_DISPRTS", cu_reg_addr + 0x06);
            regNames.Add("CFGC_GPIO0", cu_reg_addr + 0x08);
            regNames.Add("CFGC_GPIO1", cu_reg_addr + 0x0A);
            regNames.Add("CFGC_GPIO2", cu_reg_addr + 0x0C);
            regNames.Add("CFGC_GPIO3", cu_reg_addr + 0x0E);
            regNames.Add("CFGC_GPIO4", cu_reg_addr + 0x10);
            regNames.Add("CFGC_IOSEL", cu_reg_addr + 0x12);
            regNames.Add("CFGC_CHCLK", cu_reg_addr + 0x14);
            regNames.Add("CFGC_PDPSE", cu_reg_addr + 0x16);
            regNames.Add("CFGC_USRREG", cu_reg_addr + 0x18);
            regNames.Add("CFGC_ICVER", cu_reg_addr + 0x1A);
            regNames.Add("CFGC_RAMPROT", cu_reg_addr + 0x1C);
            regNames.Add("CFGC_PROTKEY", cu_reg_addr + 0x1E);
            // CFGC_MAN sits at 0x320 and the next name, CFGC_EXTIE, at 0x324. No name here maps to
            // 0x322, so a reverse search from address to name finds nothing for it.
            regNames.Add("CFGC_MAN", cu_reg_addr + 0x20);
            regNames.Add("CFGC_EXTIE", cu_reg_addr + 0x24);
            regNames.Add("CFGC_RSRVDOUT", cu_reg_addr + 0x26);
            // CFGC_RSRVDIN ends this block at 0x300 + 0x28 = 0x328. That is still below the FUSE
            // base of 0x340 set later, so the two blocks do not share an address even though the
            // FUSE block is written last.
            regNames.Add("CFGC_RSRVDIN", cu_reg_addr + 0x28);

            // The hardware bases are not added in address order: 0x300 comes first, then 0x100,
            // 0x140, 0x200, 0x180, 0x1C0, 0x240 and 0x340. A Hashtable keeps no insertion order,
            // so nothing depends on this sequence except which Add throws first on a duplicate.
            int spi_reg_addr;           // SPI Slave Unit Registers Base Addr = 0x100
            spi_reg_addr = 0x100;
            regNames.Add("SPIC_CR", spi_reg_addr + 0x00);
            regNames.Add("SPIC_SR", spi_reg_addr + 0x02);
            regNames.Add("SPIC_INVADDR", spi_reg_addr + 0x04);
            regNames.Add("SPIC_NOWORD", spi_reg_addr + 0x06);
            regNames.Add("SPIC_CTRL", spi_reg_addr + 0x08);
            regNames.Add("SPIC_INTADD", spi_reg_addr + 0x0A);
            // SPIC_IRQ is the highest address of this block at 0x100 + 0x0C = 0x10C, well under
            // the 0x140 base that follows. SPIC_EXTADD is a different name that lives in the
            // mailbox block.
            regNames.Add("SPIC_IRQ", spi_reg_addr + 0x0C);

            int i2c_reg_addr;       // I2C Slave Unit Registers Base Addr = 0x140
            i2c_reg_addr = 0x140;
            // The three names here take 0x140, 0x142 and 0x144. Their field layouts are described
            // in initRegsDetails under the same keys.
            regNames.Add("I2CC_CR", i2c_reg_addr + 0x00);
            regNames.Add("I2CC_SR", i2c_reg_addr + 0x02);
            regNames.Add("I2CC_IRQ", i2c_reg_addr + 0x04);

            int lsd_reg_addr;       // LSD Unit Registers Base Addr = 0x200
            lsd_reg_addr = 0x200;
            // This block holds one name, LSD_CR at 0x200. Names such as LSD_DATA0 to LSD_DATA11
            // are not in it; they are mailbox addresses from 0x112C upward.
            regNames.Add("LSD_CR", lsd_reg_addr + 0x00);

            int rtp_reg_addr;       // RTP Unit Registers Base Addr = 0x180
            rtp_reg_addr = 0x180;
            // This block runs from 0x180 to 0x1BA. Most names here are per-port masks;
            // initRegsDetails describes them as twelve-bit fields [11:0], one bit per port 0 to
            // 11.
            regNames.Add("RTP_PDP", rtp_reg_addr + 0x00);
            regNames.Add("RTP_POFF", rtp_reg_addr + 0x02);
            regNames.Add("RTP_PUSHOFF", rtp_reg_addr + 0x04);
            regNames.Add("RTP_PUSHON", rtp_reg_addr + 0x06);
            regNames.Add("RTP_CR", rtp_reg_addr + 0x08);
            regNames.Add("RTP_SR", rtp_reg_addr + 0x0A);
            regNames.Add("RTP_PTYPE", rtp_reg_addr + 0x0C);
            regNames.Add("RTP_VPMESEN", rtp_reg_addr + 0x0E);
            regNames.Add("RTP_OVLIND", rtp_reg_addr + 0x10);
            regNames.Add("RTP_SCIND", rtp_reg_addr + 0x12);
            regNames.Add("RTP_UDLIND", rtp_reg_addr + 0x14);
            regNames.Add("RTP_UDLEN", rtp_reg_addr + 0x16);
            regNames.Add("RTP_ACDEN", rtp_reg_addr + 0x18);
            regNames.Add("RTP_ACDD", rtp_reg_addr + 0x1A);
            regNames.Add("RTP_VACCLBPOS", rtp_reg_addr + 0x1C);
            // RTP_VACCLBNEG sits at 0x180 + 0x1E = 0x19E, and the next name, RTP_ACD2KEN, is at
            // offset 0x22, giving 0x1A2. So 0x1A0 has no name in this table.
            regNames.Add("RTP_VACCLBNEG", rtp_reg_addr + 0x1E);
            regNames.Add("RTP_ACD2KEN", rtp_reg_addr + 0x22);
            regNames.Add("RTP_ADCD", rtp_reg_addr + 0x24);
            regNames.Add("RTP_ADCCAL", rtp_reg_addr + 0x26);
            regNames.Add("RTP_ADCCR", rtp_reg_addr + 0x28);
            regNames.Add("RTP_ADCGAININ", rtp_reg_addr + 0x2A);
            regNames.Add("RTP_ADCSTP", rtp_reg_addr + 0x2C);
            regNames.Add("RTP_ADCACPS", rtp_reg_addr + 0x2E);
            regNames.Add("RTP_ADCPS", rtp_reg_addr + 0x30);
            regNames.Add("RTP_ADCFS", rtp_reg_addr + 0x32);
            regNames.Add("RTP_ACDBG", rtp_reg_addr + 0x34);
            regNames.Add("RTP_SLOTCFG", rtp_reg_addr + 0x36);
            regNames.Add("RTP_BBMCFG", rtp_reg_addr + 0x38);
            // RTP_2KMSK ends the block at 0x180 + 0x3A = 0x1BA. The VPM base of 0x1C0 leaves 0x1BC
            // and 0x1BE unnamed between the two blocks.
            regNames.Add("RTP_2KMSK", rtp_reg_addr + 0x3A);

            int vpm_reg_addr;       // VPM Unit Registers Base Addr = 0x1C0
            vpm_reg_addr = 0x1C0;
            // Seventeen names at even offsets from 0x1C0 up to VPM_ANLGSTP1 at 0x1C0 + 0x20 =
            // 0x1E0. That is still below the LSD base of 0x200 set earlier.
            regNames.Add("VPM_CR", vpm_reg_addr + 0x00);
            regNames.Add("VPM_SR", vpm_reg_addr + 0x02);
            regNames.Add("VPM_VPMR", vpm_reg_addr + 0x04);
            regNames.Add("VPM_CDMR", vpm_reg_addr + 0x06);
            regNames.Add("VPM_CDREND", vpm_reg_addr + 0x08);
            regNames.Add("VPM_IRQ", vpm_reg_addr + 0x0A);
            regNames.Add("VPM_ADCD", vpm_reg_addr + 0x0C);
            regNames.Add("VPM_ADCCAL", vpm_reg_addr + 0x0E);
            regNames.Add("VPM_ADCCR", vpm_reg_addr + 0x10);
            regNames.Add("VPM_ADCSTP", vpm_reg_addr + 0x12);
            regNames.Add("VPM_ADCFS", vpm_reg_addr + 0x14);
            regNames.Add("VPM_ADCPS", vpm_reg_addr + 0x16);
            regNames.Add("VPM_CLST", vpm_reg_addr + 0x18);
            regNames.Add("VPM_CSLTDG", vpm_reg_addr + 0x1A);
            regNames.Add("VPM_SLOTSIZE", vpm_reg_addr + 0x1C);
            regNames.Add("VPM_ANLGSTP0", vpm_reg_addr + 0x1E);
            // VPM_ANLGSTP0 and VPM_ANLGSTP1 are a pair at 0x1DE and 0x1E0. initRegsDetails gives
            // both a seven-bit STP_DLY field.
            regNames.Add("VPM_ANLGSTP1", vpm_reg_addr + 0x20);

            int air_reg_addr;       // AIR Unit Registers Base Addr = 0x240
            air_reg_addr = 0x240;
            // AIR_ILIMP0SEL to AIR_ILIMP11SEL form a run of twelve at 0x24A + 2n. For example,
            // port 7 gives 0x24A + 14 = 0x258, which matches the AIR_ILIMP7SEL line with offset
            // 0x18.
            regNames.Add("AIR_LDEN", air_reg_addr + 0x00);
            regNames.Add("AIR_LDD", air_reg_addr + 0x02);
            regNames.Add("AIR_AFCRSEL", air_reg_addr + 0x04);
            regNames.Add("AIR_ATCRSEL", air_reg_addr + 0x06);
            regNames.Add("AIR_ATCLD", air_reg_addr + 0x08);
            regNames.Add("AIR_ILIMP0SEL", air_reg_addr + 0x0A);
            regNames.Add("AIR_ILIMP1SEL", air_reg_addr + 0x0C);
            regNames.Add("AIR_ILIMP2SEL", air_reg_addr + 0x0E);
            regNames.Add("AIR_ILIMP3SEL", air_reg_addr + 0x10);
            regNames.Add("AIR_ILIMP4SEL", air_reg_addr + 0x12);
            regNames.Add("AIR_ILIMP5SEL", air_reg_addr + 0x14);
            regNames.Add("AIR_ILIMP6SEL", air_reg_addr + 0x16);
            regNames.Add("AIR_ILIMP7SEL", air_reg_addr + 0x18);
            regNames.Add("AIR_ILIMP8SEL", air_reg_addr + 0x1A);
            regNames.Add("AIR_ILIMP9SEL", air_reg_addr + 0x1C);
            regNames.Add("AIR_ILIMP10SEL", air_reg_addr + 0x1E);
            regNames.Add("AIR_ILIMP11SEL", air_reg_addr + 0x20);
            regNames.Add("AIR_ILAFD", air_reg_addr + 0x22);
            regNames.Add("AIR_ILATD", air_reg_addr + 0x24);
            regNames.Add("AIR_PDC", air_reg_addr + 0x26);
            regNames.Add("AIR_RPR", air_reg_addr + 0x28);
            // AIR_RPRCMP closes this block at 0x240 + 0x2A = 0x26A. Twenty-two names share the
            // base.
            regNames.Add("AIR_RPRCMP", air_reg_addr + 0x2A);

            int fuse_reg_addr;       // FUSE Unit Registers Base Addr = 0x340
            fuse_reg_addr = 0x340;
            // Five names at 0x340, 0x342, 0x344, 0x346 and 0x348. Their entries in initRegsDetails
            // are empty strings.
            regNames.Add("FUSE_ARR0", fuse_reg_addr + 0x00);
            regNames.Add("FUSE_ARR1", fuse_reg_addr + 0x02);
            regNames.Add("FUSE_ARR2", fuse_reg_addr + 0x04);
            regNames.Add("FUSE_ARR3", fuse_reg_addr + 0x06);
            regNames.Add("FUSE_ARR4", fuse_reg_addr + 0x08);

            //
            // Shared Mailbox Regs
            //
            int mbox_reg_addr;       // SHARED MBOX Unit Registers Base Addr
            // The mailbox base is far above every hardware block set earlier, whose highest
            // address is 0x348. So no mailbox name can collide with a hardware address. The
            // CFGC_RAMPROT description text gives the same value, 0x1000, as the start of its
            // protected RAM range.
            mbox_reg_addr = 0x1000;
            // Unlike the hardware blocks, these first twelve names step by one: OVL_P0_ICUT is
            // 0x1000 and OVL_P11_ICUT is 0x100B. Some mailbox addresses are therefore odd, and
            // code that turns these into bus accesses must accept odd values as stored.
            regNames.Add("OVL_P0_ICUT", mbox_reg_addr + 0x00);
            regNames.Add("OVL_P1_ICUT", mbox_reg_addr + 0x01);
            regNames.Add("OVL_P2_ICUT", mbox_reg_addr + 0x02);
            regNames.Add("OVL_P3_ICUT", mbox_reg_addr + 0x03);
            regNames.Add("OVL_P4_ICUT", mbox_reg_addr + 0x04);
            regNames.Add("OVL_P5_ICUT", mbox_reg_addr + 0x05);
            regNames.Add("OVL_P6_ICUT", mbox_reg_addr + 0x06);
            regNames.Add("OVL_P7_ICUT", mbox_reg_addr + 0x07);
            regNames.Add("OVL_P8_ICUT", mbox_reg_addr + 0x08);
            regNames.Add("OVL_P9_ICUT", mbox_reg_addr + 0x09);
            regNames.Add("OVL_P10_ICUT", mbox_reg_addr + 0x0A);
            regNames.Add("OVL_P11_ICUT", mbox_reg_addr + 0x0B);
            // After the byte-wide run, ISENSE_VPM_TH at 0x100C returns to two-byte steps. TOVLD_AF
            // is 0x100E and TOVLD_AT is 0x1010.
            regNames.Add("ISENSE_VPM_TH", mbox_reg_addr + 0x0C);
            regNames.Add("TOVLD_AF", mbox_reg_addr + 0x0E);
            regNames.Add("TOVLD_AT", mbox_reg_addr + 0x10);
            // Port n's count is at 0x1012 + 2n. For port 11 that gives 0x1012 + 22 = 0x1028,
            // matching the offset 0x28 used for OVL_P11_TOVL_CNT.
            regNames.Add("OVL_P0_TOVL_CNT", mbox_reg_addr + 0x12);
            regNames.Add("OVL_P1_TOVL_CNT", mbox_reg_addr + 0x14);
            regNames.Add("OVL_P2_TOVL_CNT", mbox_reg_addr + 0x16);
            regNames.Add("OVL_P3_TOVL_CNT", mbox_reg_addr + 0x18);
            regNames.Add("OVL_P4_TOVL_CNT", mbox_reg_addr + 0x1A);
            regNames.Add("OVL_P5_TOVL_CNT", mbox_reg_addr + 0x1C);
            regNames.Add("OVL_P6_TOVL_CNT", mbox_reg_addr + 0x1E);
            regNames.Add("OVL_P7_TOVL_CNT", mbox_reg_addr + 0x20);
            regNames.Add("OVL_P8_TOVL_CNT", mbox_reg_addr + 0x22);
            regNames.Add("OVL_P9_TOVL_CNT", mbox_reg_addr + 0x24);
            regNames.Add("OVL_P10_TOVL_CNT", mbox_reg_addr + 0x26);
            regNames.Add("OVL_P11_TOVL_CNT", mbox_reg_addr + 0x28);
            // Two byte-wide names, UDL_DC_TMPS at 0x102A and UDL_DC_TMPDO at 0x102B, come before
            // the per-port pairs.
            regNames.Add("UDL_DC_TMPS", mbox_reg_addr + 0x2A);
            regNames.Add("UDL_DC_TMPDO", mbox_reg_addr + 0x2B);
            // The per-port counters interleave one byte apart. TMPS for port n is 0x102C + 2n and
            // TMPDO is the next byte. For port 5 that gives 0x1036 and 0x1037, and for port 11,
            // 0x1042 and 0x1043.
            regNames.Add("UDL_DC_P0_TMPS_CNT", mbox_reg_addr + 0x2C);
            regNames.Add("UDL_DC_P0_TMPDO_CNT", mbox_reg_addr + 0x2D);
            regNames.Add("UDL_DC_P1_TMPS_CNT", mbox_reg_addr + 0x2E);
            regNames.Add("UDL_DC_P1_TMPDO_CNT", mbox_reg_addr + 0x2F);
            regNames.Add("UDL_DC_P2_TMPS_CNT", mbox_reg_addr + 0x30);
            regNames.Add("UDL_DC_P2_TMPDO_CNT", mbox_reg_addr + 0x31);
            regNames.Add("UDL_DC_P3_TMPS_CNT", mbox_reg_addr + 0x32);
            regNames.Add("UDL_DC_P3_TMPDO_CNT", mbox_reg_addr + 0x33);
            regNames.Add("UDL_DC_P4_TMPS_CNT", mbox_reg_addr + 0x34);
            regNames.Add("UDL_DC_P4_TMPDO_CNT", mbox_reg_addr + 0x35);
            regNames.Add("UDL_DC_P5_TMPS_CNT", mbox_reg_addr + 0x36);
            regNames.Add("UDL_DC_P5_TMPDO_CNT", mbox_reg_addr + 0x37);
            regNames.Add("UDL_DC_P6_TMPS_CNT", mbox_reg_addr + 0x38);
            regNames.Add("UDL_DC_P6_TMPDO_CNT", mbox_reg_addr + 0x39);
            regNames.Add("UDL_DC_P7_TMPS_CNT", mbox_reg_addr + 0x3A);
            regNames.Add("UDL_DC_P7_TMPDO_CNT", mbox_reg_addr + 0x3B);
            regNames.Add("UDL_DC_P8_TMPS_CNT", mbox_reg_addr + 0x3C);
            regNames.Add("UDL_DC_P8_TMPDO_CNT", mbox_reg_addr + 0x3D);
            regNames.Add("UDL_DC_P9_TMPS_CNT", mbox_reg_addr + 0x3E);
            regNames.Add("UDL_DC_P9_TMPDO_CNT", mbox_reg_addr + 0x3F);
            regNames.Add("UDL_DC_P10_TMPS_CNT", mbox_reg_addr + 0x40);
            regNames.Add("UDL_DC_P10_TMPDO_CNT", mbox_reg_addr + 0x41);
            regNames.Add("UDL_DC_P11_TMPS_CNT", mbox_reg_addr + 0x42);
            regNames.Add("UDL_DC_P11_TMPDO_CNT", mbox_reg_addr + 0x43);
            // Port current names return to two-byte steps at 0x1044 + 2n. P11_ISENSE lands at
            // 0x1044 + 22 = 0x105A, just before VMAIN at 0x105C.
            regNames.Add("P0_ISENSE", mbox_reg_addr + 0x44);
            regNames.Add("P1_ISENSE", mbox_reg_addr + 0x46);
            regNames.Add("P2_ISENSE", mbox_reg_addr + 0x48);
            regNames.Add("P3_ISENSE", mbox_reg_addr + 0x4A);
            regNames.Add("P4_ISENSE", mbox_reg_addr + 0x4C);
            regNames.Add("P5_ISENSE", mbox_reg_addr + 0x4E);
            regNames.Add("P6_ISENSE", mbox_reg_addr + 0x50);
            regNames.Add("P7_ISENSE", mbox_reg_addr + 0x52);
            regNames.Add("P8_ISENSE", mbox_reg_addr + 0x54);
            regNames.Add("P9_ISENSE", mbox_reg_addr + 0x56);
            regNames.Add("P10_ISENSE", mbox_reg_addr + 0x58);
            regNames.Add("P11_ISENSE", mbox_reg_addr + 0x5A);
            regNames.Add("VMAIN", mbox_reg_addr + 0x5C);
            regNames.Add("VTEMP0", mbox_reg_addr + 0x5E);
            regNames.Add("VTEMP1", mbox_reg_addr + 0x60);
            // UDL_DC_THRESHOLD (0x1062) and UDL_AC_CYC_TH (0x1063) are one byte apart. The three
            // UDL_AC_REF_* names after them take 0x1064, 0x1066 and 0x1068.
            regNames.Add("UDL_DC_THRESHOLD", mbox_reg_addr + 0x62);
            regNames.Add("UDL_AC_CYC_TH", mbox_reg_addr + 0x63);
            regNames.Add("UDL_AC_REF_AMP", mbox_reg_addr + 0x64);
            regNames.Add("UDL_AC_REF_MAX", mbox_reg_addr + 0x66);
            regNames.Add("UDL_AC_REF_MIN", mbox_reg_addr + 0x68);
            // Each port has a MAX and a MIN name, so a port spans four bytes. MAX for port n is
            // 0x106A + 4n and MIN is two bytes later. For port 3 that gives 0x1076 and 0x1078.
            regNames.Add("UDL_AC_P0_MAX", mbox_reg_addr + 0x6A);
            regNames.Add("UDL_AC_P0_MIN", mbox_reg_addr + 0x6C);
            regNames.Add("UDL_AC_P1_MAX", mbox_reg_addr + 0x6E);
            regNames.Add("UDL_AC_P1_MIN", mbox_reg_addr + 0x70);
            regNames.Add("UDL_AC_P2_MAX", mbox_reg_addr + 0x72);
            regNames.Add("UDL_AC_P2_MIN", mbox_reg_addr + 0x74);
            regNames.Add("UDL_AC_P3_MAX", mbox_reg_addr + 0x76);
            regNames.Add("UDL_AC_P3_MIN", mbox_reg_addr + 0x78);
            regNames.Add("UDL_AC_P4_MAX", mbox_reg_addr + 0x7A);
            regNames.Add("UDL_AC_P4_MIN", mbox_reg_addr + 0x7C);
            regNames.Add("UDL_AC_P5_MAX", mbox_reg_addr + 0x7E);
            regNames.Add("UDL_AC_P5_MIN", mbox_reg_addr + 0x80);
            regNames.Add("UDL_AC_P6_MAX", mbox_reg_addr + 0x82);
            regNames.Add("UDL_AC_P6_MIN", mbox_reg_addr + 0x84);
            regNames.Add("UDL_AC_P7_MAX", mbox_reg_addr + 0x86);
            regNames.Add("UDL_AC_P7_MIN", mbox_reg_addr + 0x88);
            regNames.Add("UDL_AC_P8_MAX", mbox_reg_addr + 0x8A);
            regNames.Add("UDL_AC_P8_MIN", mbox_reg_addr + 0x8C);
            regNames.Add("UDL_AC_P9_MAX", mbox_reg_addr + 0x8E);
            regNames.Add("UDL_AC_P9_MIN", mbox_reg_addr + 0x90);
            regNames.Add("UDL_AC_P10_MAX", mbox_reg_addr + 0x92);
            regNames.Add("UDL_AC_P10_MIN", mbox_reg_addr + 0x94);
            regNames.Add("UDL_AC_P11_MAX", mbox_reg_addr + 0x96);
            regNames.Add("UDL_AC_P11_MIN", mbox_reg_addr + 0x98);
            // The two debug names at 0x109A and 0x109C sit between the per-port MAX/MIN pairs and
            // the per-port cycle counts.
            regNames.Add("AC_PORT_MAX_DBG", mbox_reg_addr + 0x9A);
            regNames.Add("AC_PORT_MIN_DBG", mbox_reg_addr + 0x9C);
            // These twelve names are byte-spaced at 0x109E + n, so port 11 is 0x10A9. The next
            // name, VPM_VMAIN_MES, is at 0x10AA.
            regNames.Add("UDL_AC_P0_AC_CYC", mbox_reg_addr + 0x9E);
            regNames.Add("UDL_AC_P1_AC_CYC", mbox_reg_addr + 0x9F);
            regNames.Add("UDL_AC_P2_AC_CYC", mbox_reg_addr + 0xA0);
            regNames.Add("UDL_AC_P3_AC_CYC", mbox_reg_addr + 0xA1);
            regNames.Add("UDL_AC_P4_AC_CYC", mbox_reg_addr + 0xA2);
            regNames.Add("UDL_AC_P5_AC_CYC", mbox_reg_addr + 0xA3);
            regNames.Add("UDL_AC_P6_AC_CYC", mbox_reg_addr + 0xA4);
            regNames.Add("UDL_AC_P7_AC_CYC", mbox_reg_addr + 0xA5);
            regNames.Add("UDL_AC_P8_AC_CYC", mbox_reg_addr + 0xA6);
            regNames.Add("UDL_AC_P9_AC_CYC", mbox_reg_addr + 0xA7);
            regNames.Add("UDL_AC_P10_AC_CYC", mbox_reg_addr + 0xA8);
            regNames.Add("UDL_AC_P11_AC_CYC", mbox_reg_addr + 0xA9);
            regNames.Add("VPM_VMAIN_MES", mbox_reg_addr + 0xAA);
            // Port voltage names run at 0x10AC + 2n. VPM_VPORT_11_MES is 0x10AC + 22 = 0x10C2, and
            // VPM_LD_REF_PORT follows at 0x10C4.
            regNames.Add("VPM_VPORT_0_MES", mbox_reg_addr + 0xAC);
            regNames.Add("VPM_VPORT_1_MES", mbox_reg_addr + 0xAE);
            regNames.Add("VPM_VPORT_2_MES", mbox_reg_addr + 0xB0);
            regNames.Add("VPM_VPORT_3_MES", mbox_reg_addr + 0xB2);
            regNames.Add("VPM_VPORT_4_MES", mbox_reg_addr + 0xB4);
            regNames.Add("VPM_VPORT_5_MES", mbox_reg_addr + 0xB6);
            regNames.Add("VPM_VPORT_6_MES", mbox_reg_addr + 0xB8);
            regNames.Add("VPM_VPORT_7_MES", mbox_reg_addr + 0xBA);
            regNames.Add("VPM_VPORT_8_MES", mbox_reg_addr + 0xBC);
            regNames.Add("VPM_VPORT_9_MES", mbox_reg_addr + 0xBE);
            regNames.Add("VPM_VPORT_10_MES", mbox_reg_addr + 0xC0);
            regNames.Add("VPM_VPORT_11_MES", mbox_reg_addr + 0xC2);
            regNames.Add("VPM_LD_REF_PORT", mbox_reg_addr + 0xC4);
            // The four threshold names take 0x10C6 to 0x10CC in two-byte steps, ordered low AF,
            // low AT, high AF, high AT.
            regNames.Add("SC_V_LOW_TH_AF", mbox_reg_addr + 0xC6);
            regNames.Add("SC_V_LOW_TH_AT", mbox_reg_addr + 0xC8);
            regNames.Add("SC_V_HIGH_TH_AF", mbox_reg_addr + 0xCA);
            regNames.Add("SC_V_HIGH_TH_AT", mbox_reg_addr + 0xCC);
            // TLIM (0x10CE) and SC_TFB (0x10CF) are one byte apart.
            regNames.Add("TLIM", mbox_reg_addr + 0xCE);
            regNames.Add("SC_TFB", mbox_reg_addr + 0xCF);
            // For each port, TLIM_PORT_n_CNT is at 0x10D0 + 2n and SC_TFB_PORT_n_CNT is the byte
            // after it. For port 6 that gives 0x10DC and 0x10DD.
            regNames.Add("TLIM_PORT_0_CNT", mbox_reg_addr + 0xD0);
            regNames.Add("SC_TFB_PORT_0_CNT", mbox_reg_addr + 0xD1);
            regNames.Add("TLIM_PORT_1_CNT", mbox_reg_addr + 0xD2);
            regNames.Add("SC_TFB_PORT_1_CNT", mbox_reg_addr + 0xD3);
            regNames.Add("TLIM_PORT_2_CNT", mbox_reg_addr + 0xD4);
            regNames.Add("SC_TFB_PORT_2_CNT", mbox_reg_addr + 0xD5);
            regNames.Add("TLIM_PORT_3_CNT", mbox_reg_addr + 0xD6);
            regNames.Add("SC_TFB_PORT_3_CNT", mbox_reg_addr + 0xD7);
            regNames.Add("TLIM_PORT_4_CNT", mbox_reg_addr + 0xD8);
            regNames.Add("SC_TFB_PORT_4_CNT", mbox_reg_addr + 0xD9);
            regNames.Add("TLIM_PORT_5_CNT", mbox_reg_addr + 0xDA);
            regNames.Add("SC_TFB_PORT_5_CNT", mbox_reg_addr + 0xDB);
            regNames.Add("TLIM_PORT_6_CNT", mbox_reg_addr + 0xDC);
            regNames.Add("SC_TFB_PORT_6_CNT", mbox_reg_addr + 0xDD);
            regNames.Add("TLIM_PORT_7_CNT", mbox_reg_addr + 0xDE);
            regNames.Add("SC_TFB_PORT_7_CNT", mbox_reg_addr + 0xDF);
            regNames.Add("TLIM_PORT_8_CNT", mbox_reg_addr + 0xE0);
            regNames.Add("SC_TFB_PORT_8_CNT", mbox_reg_addr + 0xE1);
            regNames.Add("TLIM_PORT_9_CNT", mbox_reg_addr + 0xE2);
            regNames.Add("SC_TFB_PORT_9_CNT", mbox_reg_addr + 0xE3);
            regNames.Add("TLIM_PORT_10_CNT", mbox_reg_addr + 0xE4);
            regNames.Add("SC_TFB_PORT_10_CNT", mbox_reg_addr + 0xE5);
            regNames.Add("TLIM_PORT_11_CNT", mbox_reg_addr + 0xE6);
            regNames.Add("SC_TFB_PORT_11_CNT", mbox_reg_addr + 0xE7);
            // Thirty-three names, numbered 0 to 32, at 0x10E8 + 2n. VPM_CDR_MES_32 lands at 0x10E8
            // + 64 = 0x1128. This run is longer than the twelve-entry port runs around it.
            regNames.Add("VPM_CDR_MES_0", mbox_reg_addr + 0xE8);
            regNames.Add("VPM_CDR_MES_1", mbox_reg_addr + 0xEA);
            regNames.Add("VPM_CDR_MES_2", mbox_reg_addr + 0xEC);
            regNames.Add("VPM_CDR_MES_3", mbox_reg_addr + 0xEE);
            regNames.Add("VPM_CDR_MES_4", mbox_reg_addr + 0xF0);
            regNames.Add("VPM_CDR_MES_5", mbox_reg_addr + 0xF2);
            regNames.Add("VPM_CDR_MES_6", mbox_reg_addr + 0xF4);
            regNames.Add("VPM_CDR_MES_7", mbox_reg_addr + 0xF6);
            regNames.Add("VPM_CDR_MES_8", mbox_reg_addr + 0xF8);
            regNames.Add("VPM_CDR_MES_9", mbox_reg_addr + 0xFA);
            regNames.Add("VPM_CDR_MES_10", mbox_reg_addr + 0xFC);
            regNames.Add("VPM_CDR_MES_11", mbox_reg_addr + 0xFE);
            regNames.Add("VPM_CDR_MES_12", mbox_reg_addr + 0x100);
            regNames.Add("VPM_CDR_MES_13", mbox_reg_addr + 0x102);
            regNames.Add("VPM_CDR_MES_14", mbox_reg_addr + 0x104);
            regNames.Add("VPM_CDR_MES_15", mbox_reg_addr + 0x106);
            regNames.Add("VPM_CDR_MES_16", mbox_reg_addr + 0x108);
            regNames.Add("VPM_CDR_MES_17", mbox_reg_addr + 0x10A);
            regNames.Add("VPM_CDR_MES_18", mbox_reg_addr + 0x10C);
            regNames.Add("VPM_CDR_MES_19", mbox_reg_addr + 0x10E);
            regNames.Add("VPM_CDR_MES_20", mbox_reg_addr + 0x110);
            regNames.Add("VPM_CDR_MES_21", mbox_reg_addr + 0x112);
            regNames.Add("VPM_CDR_MES_22", mbox_reg_addr + 0x114);
            regNames.Add("VPM_CDR_MES_23", mbox_reg_addr + 0x116);
            regNames.Add("VPM_CDR_MES_24", mbox_reg_addr + 0x118);
            regNames.Add("VPM_CDR_MES_25", mbox_reg_addr + 0x11A);
            regNames.Add("VPM_CDR_MES_26", mbox_reg_addr + 0x11C);
            regNames.Add("VPM_CDR_MES_27", mbox_reg_addr + 0x11E);
            regNames.Add("VPM_CDR_MES_28", mbox_reg_addr + 0x120);
            regNames.Add("VPM_CDR_MES_29", mbox_reg_addr + 0x122);
            regNames.Add("VPM_CDR_MES_30", mbox_reg_addr + 0x124);
            regNames.Add("VPM_CDR_MES_31", mbox_reg_addr + 0x126);
            regNames.Add("VPM_CDR_MES_32", mbox_reg_addr + 0x128);
            // SPIC_EXTADD is a mailbox address at 0x112A, separate from the SPIC_* hardware names
            // at 0x100 to 0x10C. The shared prefix does not mean it shares the SPI base.
            regNames.Add("SPIC_EXTADD", mbox_reg_addr + 0x12A);
            // LSD_DATA n is at 0x112C + 2n, so LSD_DATA11 is 0x1142. LSD_CR, in the LSD hardware
            // block, is at 0x200.
            regNames.Add("LSD_DATA0", mbox_reg_addr + 0x12C);
            regNames.Add("LSD_DATA1", mbox_reg_addr + 0x12E);
            regNames.Add("LSD_DATA2", mbox_reg_addr + 0x130);
            regNames.Add("LSD_DATA3", mbox_reg_addr + 0x132);
            regNames.Add("LSD_DATA4", mbox_reg_addr + 0x134);
            regNames.Add("LSD_DATA5", mbox_reg_addr + 0x136);
            regNames.Add("LSD_DATA6", mbox_reg_addr + 0x138);
            regNames.Add("LSD_DATA7", mbox_reg_addr + 0x13A);
            regNames.Add("LSD_DATA8", mbox_reg_addr + 0x13C);
            regNames.Add("LSD_DATA9", mbox_reg_addr + 0x13E);
            regNames.Add("LSD_DATA10", mbox_reg_addr + 0x140);
            regNames.Add("LSD_DATA11", mbox_reg_addr + 0x142);
            // EXT_EV_IRQ is at 0x1144 and the next name, SysFlags, jumps to 0x1160. Addresses
            // 0x1146 to 0x115E have no name in this table.
            regNames.Add("EXT_EV_IRQ", mbox_reg_addr + 0x144);
            regNames.Add("SysFlags", mbox_reg_addr + 0x160);
            regNames.Add("SWVersion", mbox_reg_addr + 0x162);
            regNames.Add("InitReg", mbox_reg_addr + 0x164);
            regNames.Add("EnhModeVerifKey", mbox_reg_addr + 0x166);
            regNames.Add("SW_BootState", mbox_reg_addr + 0x168);
            // The four *_DacData names take 0x116A to 0x1170 and the matching *Length names take
            // 0x1172 to 0x1178, so each group of four is contiguous.
            regNames.Add("Pre1_DacData", mbox_reg_addr + 0x16A);
            regNames.Add("Pre2_DacData", mbox_reg_addr + 0x16C);
            regNames.Add("LD1_DacData", mbox_reg_addr + 0x16E);
            regNames.Add("LD2_DacData", mbox_reg_addr + 0x170);
            regNames.Add("Pre1Length", mbox_reg_addr + 0x172);
            regNames.Add("Pre2Length", mbox_reg_addr + 0x174);
            regNames.Add("LD1Length", mbox_reg_addr + 0x176);
            regNames.Add("LD2Length", mbox_reg_addr + 0x178);
            // The ResDet names run in two-byte steps from 0x117A to 0x1188, threshold first, then
            // results, then the two reject values.
            regNames.Add("ResDetPreTh", mbox_reg_addr + 0x17A);
            regNames.Add("ResDetDeltaMarginMultiplyer", mbox_reg_addr + 0x17C);
            regNames.Add("ResDetPreRslt", mbox_reg_addr + 0x17E);
            regNames.Add("ResDetDelta1Rslt", mbox_reg_addr + 0x180);
            regNames.Add("ResDetDelta2Rslt", mbox_reg_addr + 0x182);
            regNames.Add("ResDetResult", mbox_reg_addr + 0x184);
            regNames.Add("ResDetDelta1Reject", mbox_reg_addr + 0x186);
            regNames.Add("ResDetDelta2Reject", mbox_reg_addr + 0x188);
            regNames.Add("ClassLength", mbox_reg_addr + 0x18A);
            regNames.Add("ClassMarkDacValue", mbox_reg_addr + 0x18C);
            regNames.Add("CapDetStatus", mbox_reg_addr + 0x18E);
            regNames.Add("StartupCR", mbox_reg_addr + 0x190);
            regNames.Add("StartupLength", mbox_reg_addr + 0x192);
            regNames.Add("StartupDelay", mbox_reg_addr + 0x194);
            // Five delta names take 0x1196 to 0x119E, but only four EndSmpNo names follow, at
            // 0x11A0 to 0x11A6, before DvDtEndVth at 0x11A8.
            regNames.Add("DvDtSec1Delta", mbox_reg_addr + 0x196);
            regNames.Add("DvDtSec2Delta", mbox_reg_addr + 0x198);
            regNames.Add("DvDtSec3Delta", mbox_reg_addr + 0x19A);
            regNames.Add("DvDtSec4Delta", mbox_reg_addr + 0x19C);
            regNames.Add("DvDtSec5Delta", mbox_reg_addr + 0x19E);
            regNames.Add("DvDtSec1EndSmpNo", mbox_reg_addr + 0x1A0);
            regNames.Add("DvDtSec2EndSmpNo", mbox_reg_addr + 0x1A2);
            regNames.Add("DvDtSec3EndSmpNo", mbox_reg_addr + 0x1A4);
            regNames.Add("DvDtSec4EndSmpNo", mbox_reg_addr + 0x1A6);
            regNames.Add("DvDtEndVth", mbox_reg_addr + 0x1A8);
            // Per-port status names at 0x11AA + 2n end with Port11_SR at 0x11C0. The Class run
            // starts right after at 0x11C2.
            regNames.Add("Port0_SR", mbox_reg_addr + 0x1AA);
            regNames.Add("Port1_SR", mbox_reg_addr + 0x1AC);
            regNames.Add("Port2_SR", mbox_reg_addr + 0x1AE);
            regNames.Add("Port3_SR", mbox_reg_addr + 0x1B0);
            regNames.Add("Port4_SR", mbox_reg_addr + 0x1B2);
            regNames.Add("Port5_SR", mbox_reg_addr + 0x1B4);
            regNames.Add("Port6_SR", mbox_reg_addr + 0x1B6);
            regNames.Add("Port7_SR", mbox_reg_addr + 0x1B8);
            regNames.Add("Port8_SR", mbox_reg_addr + 0x1BA);
            regNames.Add("Port9_SR", mbox_reg_addr + 0x1BC);
            regNames.Add("Port10_SR", mbox_reg_addr + 0x1BE);
            regNames.Add("Port11_SR", mbox_reg_addr + 0x1C0);
            // Port n_Class is at 0x11C2 + 2n, so Port11_Class is 0x11D8. The single ClassResults
            // name follows at 0x11DA.
            regNames.Add("Port0_Class", mbox_reg_addr + 0x1C2);
            regNames.Add("Port1_Class", mbox_reg_addr + 0x1C4);
            regNames.Add("Port2_Class", mbox_reg_addr + 0x1C6);
            regNames.Add("Port3_Class", mbox_reg_addr + 0x1C8);
            regNames.Add("Port4_Class", mbox_reg_addr + 0x1CA);
            regNames.Add("Port5_Class", mbox_reg_addr + 0x1CC);
            regNames.Add("Port6_Class", mbox_reg_addr + 0x1CE);
            regNames.Add("Port7_Class", mbox_reg_addr + 0x1D0);
            regNames.Add("Port8_Class", mbox_reg_addr + 0x1D2);
            regNames.Add("Port9_Class", mbox_reg_addr + 0x1D4);
            regNames.Add("Port10_Class", mbox_reg_addr + 0x1D6);
            regNames.Add("Port11_Class", mbox_reg_addr + 0x1D8);
            regNames.Add("ClassResults", mbox_reg_addr + 0x1DA);
            // From here, several per-port runs of twelve two-byte names lie back to back, each
            // spanning 0x18 bytes. LastDisconnect starts at 0x11DC, InvalidSigCnt at 0x11F4,
            // PowerDeniedCnt at 0x120C, OverloadCnt at 0x1224, UnderloadCnt at 0x123C, ShortCnt at
            // 0x1254, ClassErrorCnt at 0x126C and Indications at 0x1284.
            regNames.Add("Port0LastDisconnect", mbox_reg_addr + 0x1DC);
            regNames.Add("Port1LastDisconnect", mbox_reg_addr + 0x1DE);
            regNames.Add("Port2LastDisconnect", mbox_reg_addr + 0x1E0);
            regNames.Add("Port3LastDisconnect", mbox_reg_addr + 0x1E2);
            regNames.Add("Port4LastDisconnect", mbox_reg_addr + 0x1E4);
            regNames.Add("Port5LastDisconnect", mbox_reg_addr + 0x1E6);
            regNames.Add("Port6LastDisconnect", mbox_reg_addr + 0x1E8);
            regNames.Add("Port7LastDisconnect", mbox_reg_addr + 0x1EA);
            regNames.Add("Port8LastDisconnect", mbox_reg_addr + 0x1EC);
            regNames.Add("Port9LastDisconnect", mbox_reg_addr + 0x1EE);
            regNames.Add("Port10LastDisconnect", mbox_reg_addr + 0x1F0);
            regNames.Add("Port11LastDisconnect", mbox_reg_addr + 0x1F2);
            regNames.Add("Port0InvalidSigCnt", mbox_reg_addr + 0x1F4);
            regNames.Add("Port1InvalidSigCnt", mbox_reg_addr + 0x1F6);
            regNames.Add("Port2InvalidSigCnt", mbox_reg_addr + 0x1F8);
            regNames.Add("Port3InvalidSigCnt", mbox_reg_addr + 0x1FA);
            regNames.Add("Port4InvalidSigCnt", mbox_reg_addr + 0x1FC);
            regNames.Add("Port5InvalidSigCnt", mbox_reg_addr + 0x1FE);
            regNames.Add("Port6InvalidSigCnt", mbox_reg_addr + 0x200);
            regNames.Add("Port7InvalidSigCnt", mbox_reg_addr + 0x202);
            regNames.Add("Port8InvalidSigCnt", mbox_reg_addr + 0x204);
            regNames.Add("Port9InvalidSigCnt", mbox_reg_addr + 0x206);
            regNames.Add("Port10InvalidSigCnt", mbox_reg_addr + 0x208);
            regNames.Add("Port11InvalidSigCnt", mbox_reg_addr + 0x20A);
            // As a check of the 0x18 span, Port0PowerDeniedCnt at 0x120C is exactly 0x18 above
            // Port0InvalidSigCnt at 0x11F4.
            regNames.Add("Port0PowerDeniedCnt", mbox_reg_addr + 0x20C);
            regNames.Add("Port1PowerDeniedCnt", mbox_reg_addr + 0x20E);
            regNames.Add("Port2PowerDeniedCnt", mbox_reg_addr + 0x210);
            regNames.Add("Port3PowerDeniedCnt", mbox_reg_addr + 0x212);
            regNames.Add("Port4PowerDeniedCnt", mbox_reg_addr + 0x214);
            regNames.Add("Port5PowerDeniedCnt", mbox_reg_addr + 0x216);
            regNames.Add("Port6PowerDeniedCnt", mbox_reg_addr + 0x218);
            regNames.Add("Port7PowerDeniedCnt", mbox_reg_addr + 0x21A);
            regNames.Add("Port8PowerDeniedCnt", mbox_reg_addr + 0x21C);
            regNames.Add("Port9PowerDeniedCnt", mbox_reg_addr + 0x21E);
            regNames.Add("Port10PowerDeniedCnt", mbox_reg_addr + 0x220);
            regNames.Add("Port11PowerDeniedCnt", mbox_reg_addr + 0x222);
            regNames.Add("Port0OverloadCnt", mbox_reg_addr + 0x224);
            regNames.Add("Port1OverloadCnt", mbox_reg_addr + 0x226);
            regNames.Add("Port2OverloadCnt", mbox_reg_addr + 0x228);
            regNames.Add("Port3OverloadCnt", mbox_reg_addr + 0x22A);
            regNames.Add("Port4OverloadCnt", mbox_reg_addr + 0x22C);
            regNames.Add("Port5OverloadCnt", mbox_reg_addr + 0x22E);
            regNames.Add("Port6OverloadCnt", mbox_reg_addr + 0x230);
            regNames.Add("Port7OverloadCnt", mbox_reg_addr + 0x232);
            regNames.Add("Port8OverloadCnt", mbox_reg_addr + 0x234);
            regNames.Add("Port9OverloadCnt", mbox_reg_addr + 0x236);
            regNames.Add("Port10OverloadCnt", mbox_reg_addr + 0x238);
            regNames.Add("Port11OverloadCnt", mbox_reg_addr + 0x23A);
            regNames.Add("Port0UnderloadCnt", mbox_reg_addr + 0x23C);
            regNames.Add("Port1UnderloadCnt", mbox_reg_addr + 0x23E);
            regNames.Add("Port2UnderloadCnt", mbox_reg_addr + 0x240);
            regNames.Add("Port3UnderloadCnt", mbox_reg_addr + 0x242);
            regNames.Add("Port4UnderloadCnt", mbox_reg_addr + 0x244);
            regNames.Add("Port5UnderloadCnt", mbox_reg_addr + 0x246);
            regNames.Add("Port6UnderloadCnt", mbox_reg_addr + 0x248);
            regNames.Add("Port7UnderloadCnt", mbox_reg_addr + 0x24A);
            regNames.Add("Port8UnderloadCnt", mbox_reg_addr + 0x24C);
            regNames.Add("Port9UnderloadCnt", mbox_reg_addr + 0x24E);
            regNames.Add("Port10UnderloadCnt", mbox_reg_addr + 0x250);
            regNames.Add("Port11UnderloadCnt", mbox_reg_addr + 0x252);
            // Port n's short-count address is 0x1254 + 2n. For port 9 that is 0x1254 + 18 =
            // 0x1266, as written for Port9ShortCnt.
            regNames.Add("Port0ShortCnt", mbox_reg_addr + 0x254);
            regNames.Add("Port1ShortCnt", mbox_reg_addr + 0x256);
            regNames.Add("Port2ShortCnt", mbox_reg_addr + 0x258);
            regNames.Add("Port3ShortCnt", mbox_reg_addr + 0x25A);
            regNames.Add("Port4ShortCnt", mbox_reg_addr + 0x25C);
            regNames.Add("Port5ShortCnt", mbox_reg_addr + 0x25E);
            regNames.Add("Port6ShortCnt", mbox_reg_addr + 0x260);
            regNames.Add("Port7ShortCnt", mbox_reg_addr + 0x262);
            regNames.Add("Port8ShortCnt", mbox_reg_addr + 0x264);
            regNames.Add("Port9ShortCnt", mbox_reg_addr + 0x266);
            regNames.Add("Port10ShortCnt", mbox_reg_addr + 0x268);
            regNames.Add("Port11ShortCnt", mbox_reg_addr + 0x26A);
            regNames.Add("Port0ClassErrorCnt", mbox_reg_addr + 0x26C);
            regNames.Add("Port1ClassErrorCnt", mbox_reg_addr + 0x26E);
            regNames.Add("Port2ClassErrorCnt", mbox_reg_addr + 0x270);
            regNames.Add("Port3ClassErrorCnt", mbox_reg_addr + 0x272);
            regNames.Add("Port4ClassErrorCnt", mbox_reg_addr + 0x274);
            regNames.Add("Port5ClassErrorCnt", mbox_reg_addr + 0x276);
            regNames.Add("Port6ClassErrorCnt", mbox_reg_addr + 0x278);
            regNames.Add("Port7ClassErrorCnt", mbox_reg_addr + 0x27A);
            regNames.Add("Port8ClassErrorCnt", mbox_reg_addr + 0x27C);
            regNames.Add("Port9ClassErrorCnt", mbox_reg_addr + 0x27E);
            regNames.Add("Port10ClassErrorCnt", mbox_reg_addr + 0x280);
            regNames.Add("Port11ClassErrorCnt", mbox_reg_addr + 0x282);
            // Port11Indications ends this group at 0x129A. Port_PM_Indication follows alone at
            // 0x129C, then the multiplier and divider names.
            regNames.Add("Port0Indications", mbox_reg_addr + 0x284);
            regNames.Add("Port1Indications", mbox_reg_addr + 0x286);
            regNames.Add("Port2Indications", mbox_reg_addr + 0x288);
            regNames.Add("Port3Indications", mbox_reg_addr + 0x28A);
            regNames.Add("Port4Indications", mbox_reg_addr + 0x28C);
            regNames.Add("Port5Indications", mbox_reg_addr + 0x28E);
            regNames.Add("Port6Indications", mbox_reg_addr + 0x290);
            regNames.Add("Port7Indications", mbox_reg_addr + 0x292);
            regNames.Add("Port8Indications", mbox_reg_addr + 0x294);
            regNames.Add("Port9Indications", mbox_reg_addr + 0x296);
            regNames.Add("Port10Indications", mbox_reg_addr + 0x298);
            regNames.Add("Port11Indications", mbox_reg_addr + 0x29A);
            regNames.Add("Port_PM_Indication", mbox_reg_addr + 0x29C);
            regNames.Add("PowerResolutionFactor", mbox_reg_addr + 0x29E);
            regNames.Add("PowerLimitMultiplier", mbox_reg_addr + 0x2A0);
            regNames.Add("DiscoThMultiplier", mbox_reg_addr + 0x2A2);
            regNames.Add("PoverMultiplier", mbox_reg_addr + 0x2A4);
            regNames.Add("PoverDivider", mbox_reg_addr + 0x2A6);
            regNames.Add("IcutMaxAt", mbox_reg_addr + 0x2A8);
            // The five Local*PowerCons names take 0x12AA to 0x12B2, ahead of the twelve per-port
            // PowerCons names at 0x12B4 + 2n.
            regNames.Add("LocalTotalRealPowerCons", mbox_reg_addr + 0x2AA);
            regNames.Add("LocalTotalCalcPowerCons", mbox_reg_addr + 0x2AC);
            regNames.Add("LocalCriticalPriPowerCons", mbox_reg_addr + 0x2AE);
            regNames.Add("LocalHighPriPowerCons", mbox_reg_addr + 0x2B0);
            regNames.Add("LocalLowPriPowerCons", mbox_reg_addr + 0x2B2);
            regNames.Add("Port0PowerCons", mbox_reg_addr + 0x2B4);
            regNames.Add("Port1PowerCons", mbox_reg_addr + 0x2B6);
            regNames.Add("Port2PowerCons", mbox_reg_addr + 0x2B8);
            regNames.Add("Port3PowerCons", mbox_reg_addr + 0x2BA);
            regNames.Add("Port4PowerCons", mbox_reg_addr + 0x2BC);
            regNames.Add("Port5PowerCons", mbox_reg_addr + 0x2BE);
            regNames.Add("Port6PowerCons", mbox_reg_addr + 0x2C0);
            regNames.Add("Port7PowerCons", mbox_reg_addr + 0x2C2);
            regNames.Add("Port8PowerCons", mbox_reg_addr + 0x2C4);
            regNames.Add("Port9PowerCons", mbox_reg_addr + 0x2C6);
            regNames.Add("Port10PowerCons", mbox_reg_addr + 0x2C8);
            regNames.Add("Port11PowerCons", mbox_reg_addr + 0x2CA);
            // Three startup request names (0x12CC to 0x12D0) come before the system totals. The
            // SysTotal* names then run in two-byte steps from 0x12D6 to 0x12E8.
            regNames.Add("CriticalPriStartupPowerReq", mbox_reg_addr + 0x2CC);
            regNames.Add("HighPriStartupPowerReq", mbox_reg_addr + 0x2CE);
            regNames.Add("LowPriStartupPowerReq", mbox_reg_addr + 0x2D0);
            regNames.Add("ChipTotalCurrentCons", mbox_reg_addr + 0x2D2);
            regNames.Add("PowerRequestFlags", mbox_reg_addr + 0x2D4);
            regNames.Add("SysTotalCriticalCons", mbox_reg_addr + 0x2D6);
            regNames.Add("SysTotalHighCons", mbox_reg_addr + 0x2D8);
            regNames.Add("SysTotalLowCons", mbox_reg_addr + 0x2DA);
            regNames.Add("SysTotalCriticalReq", mbox_reg_addr + 0x2DC);
            regNames.Add("SysTotalHighReq", mbox_reg_addr + 0x2DE);
            regNames.Add("SysTotalLowReq", mbox_reg_addr + 0x2E0);
            regNames.Add("SysTotalCalcPowerCons", mbox_reg_addr + 0x2E2);
            regNames.Add("SysTotalPowerRequest", mbox_reg_addr + 0x2E4);
            regNames.Add("SysTotalDeltaPower", mbox_reg_addr + 0x2E6);
            regNames.Add("SysTotalRealPowerCons", mbox_reg_addr + 0x2E8);
            regNames.Add("ActiveSlaveList", mbox_reg_addr + 0x2EA);
            // Only eight slave totals are named, 0 to 7, at 0x12EC + 2n. Slave 7 lands at 0x12FA,
            // so these runs are eight long, not twelve like the port runs.
            regNames.Add("TotalPowerConsSlave0", mbox_reg_addr + 0x2EC);
            regNames.Add("TotalPowerConsSlave1", mbox_reg_addr + 0x2EE);
            regNames.Add("TotalPowerConsSlave2", mbox_reg_addr + 0x2F0);
            regNames.Add("TotalPowerConsSlave3", mbox_reg_addr + 0x2F2);
            regNames.Add("TotalPowerConsSlave4", mbox_reg_addr + 0x2F4);
            regNames.Add("TotalPowerConsSlave5", mbox_reg_addr + 0x2F6);
            regNames.Add("TotalPowerConsSlave6", mbox_reg_addr + 0x2F8);
            regNames.Add("TotalPowerConsSlave7", mbox_reg_addr + 0x2FA);
            regNames.Add("MasterSyncInd", mbox_reg_addr + 0x2FC);
            // The Vmain, SC_V_HIGH_DELTA and temperature names continue in two-byte steps from
            // 0x12FE. VmainAtLowTh maps to 0x1300, which differs from the CFGC base 0x300 only by
            // the mailbox base.
            regNames.Add("VmainHighTh", mbox_reg_addr + 0x2FE);
            regNames.Add("VmainAtLowTh", mbox_reg_addr + 0x300);
            regNames.Add("VmainAfLowTh", mbox_reg_addr + 0x302);
            regNames.Add("VmainHyster", mbox_reg_addr + 0x304);
            regNames.Add("SC_V_HIGH_DELTA_AT", mbox_reg_addr + 0x306);
            regNames.Add("SC_V_HIGH_DELTA_AF", mbox_reg_addr + 0x308);
            regNames.Add("MeasuredTemp", mbox_reg_addr + 0x30A);
            regNames.Add("TempHighTh", mbox_reg_addr + 0x30C);
            regNames.Add("TempAlarmTh", mbox_reg_addr + 0x30E);
            regNames.Add("TempHyster", mbox_reg_addr + 0x310);
            regNames.Add("MaxMeasuredTemp", mbox_reg_addr + 0x312);
            regNames.Add("SystemErrorFlags", mbox_reg_addr + 0x314);
            regNames.Add("SW_LSD_CR", mbox_reg_addr + 0x316);
            regNames.Add("I2C_ExtSyncType", mbox_reg_addr + 0x318);
            // Port n_CR is at 0x131A + 2n, ending at 0x1330. DisPortsCmd follows at 0x1332 before
            // the PPL run.
            regNames.Add("Port0_CR", mbox_reg_addr + 0x31A);
            regNames.Add("Port1_CR", mbox_reg_addr + 0x31C);
            regNames.Add("Port2_CR", mbox_reg_addr + 0x31E);
            regNames.Add("Port3_CR", mbox_reg_addr + 0x320);
            regNames.Add("Port4_CR", mbox_reg_addr + 0x322);
            regNames.Add("Port5_CR", mbox_reg_addr + 0x324);
            regNames.Add("Port6_CR", mbox_reg_addr + 0x326);
            regNames.Add("Port7_CR", mbox_reg_addr + 0x328);
            regNames.Add("Port8_CR", mbox_reg_addr + 0x32A);
            regNames.Add("Port9_CR", mbox_reg_addr + 0x32C);
            regNames.Add("Port10_CR", mbox_reg_addr + 0x32E);
            regNames.Add("Port11_CR", mbox_reg_addr + 0x330);
            regNames.Add("DisPortsCmd", mbox_reg_addr + 0x332);
            // PPL for port n is 0x1334 + 2n and TPPL for port n is 0x134C + 2n. Port 4 gives
            // 0x133C and 0x1354.
            regNames.Add("Port0_PPL", mbox_reg_addr + 0x334);
            regNames.Add("Port1_PPL", mbox_reg_addr + 0x336);
            regNames.Add("Port2_PPL", mbox_reg_addr + 0x338);
            regNames.Add("Port3_PPL", mbox_reg_addr + 0x33A);
            regNames.Add("Port4_PPL", mbox_reg_addr + 0x33C);
            regNames.Add("Port5_PPL", mbox_reg_addr + 0x33E);
            regNames.Add("Port6_PPL", mbox_reg_addr + 0x340);
            regNames.Add("Port7_PPL", mbox_reg_addr + 0x342);
            regNames.Add("Port8_PPL", mbox_reg_addr + 0x344);
            regNames.Add("Port9_PPL", mbox_reg_addr + 0x346);
            regNames.Add("Port10_PPL", mbox_reg_addr + 0x348);
            regNames.Add("Port11_PPL", mbox_reg_addr + 0x34A);
            regNames.Add("Port0_TPPL", mbox_reg_addr + 0x34C);
            regNames.Add("Port1_TPPL", mbox_reg_addr + 0x34E);
            regNames.Add("Port2_TPPL", mbox_reg_addr + 0x350);
            regNames.Add("Port3_TPPL", mbox_reg_addr + 0x352);
            regNames.Add("Port4_TPPL", mbox_reg_addr + 0x354);
            regNames.Add("Port5_TPPL", mbox_reg_addr + 0x356);
            regNames.Add("Port6_TPPL", mbox_reg_addr + 0x358);
            regNames.Add("Port7_TPPL", mbox_reg_addr + 0x35A);
            regNames.Add("Port8_TPPL", mbox_reg_addr + 0x35C);
            regNames.Add("Port9_TPPL", mbox_reg_addr + 0x35E);
            regNames.Add("Port10_TPPL", mbox_reg_addr + 0x360);
            regNames.Add("Port11_TPPL", mbox_reg_addr + 0x362);
            regNames.Add("IndicationClearPortSelect", mbox_reg_addr + 0x364);
            regNames.Add("ProblemPortsList", mbox_reg_addr + 0x366);
            regNames.Add("MacroCR", mbox_reg_addr + 0x368);
            // The three budget runs have eight names each: PowerBudget at 0x136A + 2n,
            // DiscoTableBudget at 0x137A + 2n and SysPowerBudget at 0x138C + 2n. ExtPMDiscoInd at
            // 0x138A separates the second run from the third.
            regNames.Add("PowerBudget0", mbox_reg_addr + 0x36A);
            regNames.Add("PowerBudget1", mbox_reg_addr + 0x36C);
            regNames.Add("PowerBudget2", mbox_reg_addr + 0x36E);
            regNames.Add("PowerBudget3", mbox_reg_addr + 0x370);
            regNames.Add("PowerBudget4", mbox_reg_addr + 0x372);
            regNames.Add("PowerBudget5", mbox_reg_addr + 0x374);
            regNames.Add("PowerBudget6", mbox_reg_addr + 0x376);
            regNames.Add("PowerBudget7", mbox_reg_addr + 0x378);
            regNames.Add("DiscoTableBudget0", mbox_reg_addr + 0x37A);
            regNames.Add("DiscoTableBudget1", mbox_reg_addr + 0x37C);
            regNames.Add("DiscoTableBudget2", mbox_reg_addr + 0x37E);
            regNames.Add("DiscoTableBudget3", mbox_reg_addr + 0x380);
            regNames.Add("DiscoTableBudget4", mbox_reg_addr + 0x382);
            regNames.Add("DiscoTableBudget5", mbox_reg_addr + 0x384);
            regNames.Add("DiscoTableBudget6", mbox_reg_addr + 0x386);
            regNames.Add("DiscoTableBudget7", mbox_reg_addr + 0x388);
            regNames.Add("ExtPMDiscoInd", mbox_reg_addr + 0x38A);
            regNames.Add("SysPowerBudget0", mbox_reg_addr + 0x38C);
            regNames.Add("SysPowerBudget1", mbox_reg_addr + 0x38E);
            regNames.Add("SysPowerBudget2", mbox_reg_addr + 0x390);
            regNames.Add("SysPowerBudget3", mbox_reg_addr + 0x392);
            regNames.Add("SysPowerBudget4", mbox_reg_addr + 0x394);
            regNames.Add("SysPowerBudget5", mbox_reg_addr + 0x396);
            regNames.Add("SysPowerBudget6", mbox_reg_addr + 0x398);
            regNames.Add("SysPowerBudget7", mbox_reg_addr + 0x39A);
            regNames.Add("UpdateRLPMParams", mbox_reg_addr + 0x39C);
            regNames.Add("SW_ConfigReg", mbox_reg_addr + 0x39E);
            regNames.Add("UserStatusReg", mbox_reg_addr + 0x3A0);
            regNames.Add("Ext_RPR_Ind", mbox_reg_addr + 0x3A2);
            regNames.Add("IntOutEvEn", mbox_reg_addr + 0x3A4);
            regNames.Add("IntOutPort", mbox_reg_addr + 0x3A6);
            // SPI_ExtSyncType is the last and highest mailbox address, 0x1000 + 0x3A8 = 0x13A8.
            // The hardware blocks stop at 0x348, so every address this method stores falls within
            // 0x100 to 0x13A8.
            regNames.Add("SPI_ExtSyncType", mbox_reg_addr + 0x3A8);


        }
    

    /// <summary>
    /// Fills a second caller-supplied table with the same register names as initRegs, grouped the
    /// same way, mapped to description strings instead of addresses. A caller can look a name up in
    /// both tables to get its address and its field text. Values are strings, so no unboxing is
    /// needed, but a name absent from the table yields null from the indexer. Duplicate or
    /// pre-existing keys throw ArgumentException as in initRegs. Entries added before the failing
    /// Add remain.
    /// </summary>
    public void initRegsDetails(ref System.Collections.Hashtable regNames)
    {
            // A description holds one line per bit field, in the form name, bit range in brackets,
            // then explanation. Lines are joined with Environment.NewLine, so the stored text uses
            // "\r\n" on Windows and "\n" elsewhere. A single-bit field is written as [n] and a
            // range as [high:low]. For example, PWRGD2_N [2] is bit 2, mask 0x4.
            regNames.Add("CFGC_PWRGD", "PWRGD0_N\t[0]\tpower good 0 pin. The pin is muxed, see - CFGC_IOSEL" + Environment.NewLine + "PWRGD1_N\t[1]\tpower good 1 pin. The pin is muxed, see - CFGC_IOSEL" + Environment.NewLine + "PWRGD2_N\t[2]\tpower good 2 pin. The pin is muxed, see - CFGC_IOSEL");
            // The separator between a field name and its bit range is not uniform: some lines use
            // a tab and others use runs of spaces. Code that splits these lines into columns must
            // accept either form.
            regNames.Add("CFGC_PWRGDDIF", "PWRGD0_N_DIFF\t[0]\tIndicates change of power good0 pin (from 0->1 or 1->0). Any change will cause an irq assertion (if not masked)" + Environment.NewLine + "PWRGD1_N_DIFF    [1]\tIndicates change of power good0 pin (from 0->1 or 1->0). Any change will cause an irq assertion (if not masked)" + Environment.NewLine + "PWRGD2_N_DIFF    [2]\tIndicates change of power good0 pin (from 0->1 or 1->0). Any change will cause an irq assertion (if not masked)");
            regNames.Add("CFGC_MPWRGD", "MASK_PWRGD0    [0]\tIRQ indication of Power supply2 status" + Environment.NewLine + "MASK_PWRGD1    [1]\tIRQ indication of Power supply2 status" + Environment.NewLine + "MASK_PWRGD2    [2]\tIRQ indication of Power supply2 status");
            regNames.Add("CFGC_DISPRTS", "DISPRTS_N\t[0]\tDisable ports indication. Input to the chip");
            // Each GPIO register uses the same three-bit layout: IN at bit 0, OUT at bit 1 and OE
            // at bit 2. Setting OUT and OE together is the value 0x6. The text points to
            // CFGC_IOSEL, whose six IOCFG bits are described two entries later.
            regNames.Add("CFGC_GPIO0", "GPIO0_IN    [0]\tGeneral purpose IO 0 in. The pin is muxed, see - CFGC_IOSEL" + Environment.NewLine + "GPIO0_OUT  [1]\tGeneral purpose IO 0 out. The pin is muxed, see - CFGC_IOSEL" + Environment.NewLine + "GPIO0_OE   [2]\tGeneral purpose IO 0 out enable. The pin is muxed, see - CFGC_IOSEL");
            regNames.Add("CFGC_GPIO1", "GPIO1_IN    [0]\tGeneral purpose IO 1 in. The pin is muxed, see - CFGC_IOSEL" + Environment.NewLine + "GPIO1_OUT   [1]\tGeneral purpose IO 1 out. The pin is muxed, see - CFGC_IOSEL." + Environment.NewLine + "GPIO1_OE    [2]\tGeneral purpose IO 1 out enable. The pin is muxed, see - CFGC_IOSEL.");
            regNames.Add("CFGC_GPIO2", "GPIO2_IN    [0]\tGeneral purpose IO 2 in. The pin is muxed, see - CFGC_IOSEL." + Environment.NewLine + "GPIO2_OUT  [1]\tGeneral purpose IO 2 out. The pin is muxed, see - CFGC_IOSEL." + Environment.NewLine + "GPIO2_OE   [2]\tGeneral purpose IO 2 out enable. The pin is muxed, see - CFGC_IOSEL.");
            regNames.Add("CFGC_GPIO3", "GPIO3_IN    [0]\tGeneral purpose IO 3 in. The pin is muxed, see - CFGC_IOSEL." + Environment.NewLine + "GPIO3_OUT  [1]\tGeneral purpose IO 3 out. The pin is muxed, see - CFGC_IOSEL." + Environment.NewLine + "GPIO3_OE   [2]\tGeneral purpose IO 3 out enable. The pin is muxed, see - CFGC_IOSEL.");
            regNames.Add("CFGC_GPIO4", "GPIO4_IN    [0]\tGeneral purpose IO 4 in. The pin is muxed, see - CFGC_IOSEL." + Environment.NewLine + "GPIO4_OUT  [1]\tGeneral purpose IO 4 out. The pin is muxed, see - CFGC_IOSEL." + Environment.NewLine + "GPIO4_OE   [2]\tGeneral purpose IO 4 out enable. The pin is muxed, see - CFGC_IOSEL.");
            regNames.Add("CFGC_IOSEL", "IOCFG0  [0]\tIO Mux" + Environment.NewLine + "IOCFG1 [1]\tIO Mux" + Environment.NewLine + "IOCFG2 [2]\tIO Mux" + Environment.NewLine + "IOCFG3 [3]\tIO Mux" + Environment.NewLine + "IOCFG4 [4]\tIO Mux" + Environment.NewLine + "IOCFG5 [5]\tIO Mux");
            regNames.Add("CFGC_CHCLK", "CHOP_CLK_SEL    [0]\tSelect chopper amplifier clock");
            regNames.Add("CFGC_PDPSE", "PD_PSE  [0]\tThe bit is connected directly to the pd-pse communication signal");
            // A [15:0] range covers the whole sixteen-bit word, so CFGC_USRREG and CFGC_ICVER are
            // described as single fields with no sub-fields.
            regNames.Add("CFGC_USRREG", "DATA   [15:0]\tUser Data");
            regNames.Add("CFGC_ICVER", "IC_VER  [15:0]\tHW Version");
            // The text says the twelve-bit field holds address bits 12 to 1, that is, the address
            // shifted right by one. A RAM high address of 0x1400 would be written as 0x1400 >> 1 =
            // 0xA00, which fits in [11:0].
            regNames.Add("CFGC_RAMPROT", "RAM_HIGH_ADDR [11:0]\tRam area protection - RAM high address (the protection starts at 0x1000) - addr[12:1]");
            regNames.Add("CFGC_PROTKEY", "KEY   [7:0]\twrite enable key");
            regNames.Add("CFGC_MAN", "MODE  [0]\tManual mode");
            // This description has sixteen lines, one per bit 0 to 15, and names each as a mask
            // for one event. Masking port-on and port-off events, for example, touches bits 0 and
            // 1, mask 0x3.
            regNames.Add("CFGC_EXTIE", "PortOnMask   [0]\tport turned on" + Environment.NewLine + "PortOffMask    [1]\tport turned off" + Environment.NewLine + "DetectionFailedMask    [2]\tdetection failed" + Environment.NewLine + "PortFaultMask  [3]\tOVL or SC" + Environment.NewLine + "PortUDLMask    [4]\tUDL Detected" + Environment.NewLine + "PortFaultDuringSU  [5]\tOVL or SC during startup or DvDt fail" + Environment.NewLine + "PortPMMask [6]\tport turned off due to power management" + Environment.NewLine + "PowerDeniedMask    [7]\tport power denied at startup" + Environment.NewLine + "OverTempMask   [8]\tover temp" + Environment.NewLine + "TempAlarmMask  [9]\ttemp alarm" + Environment.NewLine + "VmainLowAFMask [10]\tvmain low AF" + Environment.NewLine + "VmainLowATMask [11]\tvmain low AT" + Environment.NewLine + "VmainHighMask  [12]\tvmain highv" + Environment.NewLine + "RPREventMask   [13]\tRPR" + Environment.NewLine + "EVENT_14   [14]\tEvent 14 indication" + Environment.NewLine + "EVENT_15   [15]\tEvent 15 indication");
            regNames.Add("CFGC_RSRVDOUT", "RESERVED_OUT\t[1:0]\treserved for future use");
            regNames.Add("CFGC_RSRVDIN", "RESERVED_IN\t[0]\treserved for future use");

            // Five single-bit fields, bits 0 to 4, so the full described range is 0x1F. COM_EN
            // here is bit 2, while I2CC_CR places a field of the same name at bit 7.
            regNames.Add("SPIC_CR", "ESPI\t[0]\tEnhanced SPI mode configuration." + Environment.NewLine + "MS_CFG\t[1]\tMaster/Slave configuration" + Environment.NewLine + "COM_EN\t[2]\tEnhanced SPI mode configuration." + Environment.NewLine + "CONT_CS\t[3]\tContinuos chip select in between read/write in the same transfer" + Environment.NewLine + "CIRC_DATA\t[4]\tRe transmit the received data in slave mode");
            regNames.Add("SPIC_SR", "TR_EN\t[0]\tTransaction enable - start transaction");
            regNames.Add("SPIC_INVADDR", "INVALID_ADDR\t[0]\tIndication of invalid address access. For example - access to a byte (odd address)");
            regNames.Add("SPIC_NOWORD", "WORDS\t[6:0]\tnumber of words to transmit/receive");
            // IC_ADDR fills bits 5 to 0 and RW is bit 6. Slave address 0x12 with RW set would be
            // 0x12 | 0x40 = 0x52 under this layout.
            regNames.Add("SPIC_CTRL", "IC_ADDR\t[5:0]\tSlave address" + Environment.NewLine + "RW\t[6]\tType of access");
            regNames.Add("SPIC_INTADD", "ADDR\t[13:0]\tInternal address.");
            regNames.Add("SPIC_IRQ", "SPIC_IRQ\t[0]\tSPIC IRQ Indication");

            // SLV_ADDR takes bits 6 to 0, COM_EN bit 7 and TOE_EN bit 8. Slave address 0x20 with
            // communication enabled is 0x20 | 0x80 = 0xA0; adding TOE_EN gives 0x1A0.
            regNames.Add("I2CC_CR", "SLV_ADDR\t[6:0]\tSlave address" + Environment.NewLine + "COM_EN\t[7]\tCommunication is enabled" + Environment.NewLine + "TOE_EN\t[8]\tTime Out Error Enable - enable the Time Out Error feature. If no communication is received for 10ms from the master, in between the access,  - the slave ignores the access.");
            regNames.Add("I2CC_SR", "TOE_IND\t[0]\tTime Out Error Indication. Asserted In case of time out error, deasserted by the SW." + Environment.NewLine + "INVALID_ADDR\t[1]\tIndication of invalid address access. For example - access to a byte (odd address)");
            regNames.Add("I2CC_IRQ", "IRQ\t[0]\tI2CC IRQ - Due to access to a predefined fixed address TBD (SPIC irq and I2CC irq - caused by different addresses)");

            regNames.Add("LSD_CR", "LSD_EN\t[0:0]\tdata ready to transmit and transmission end indication");

            // These RTP registers describe one twelve-bit field [11:0] with a bit per port. Port 5
            // corresponds to bit 5, mask 0x20, and all twelve ports together to 0xFFF.
            regNames.Add("RTP_PDP", "PORT\t[11:0]\tPort Devilering Power indication (port is started up)");
            regNames.Add("RTP_POFF", "PORT_OFF\t[11:0]\tRequest from the analog IF - turn off port N");
            regNames.Add("RTP_PUSHOFF", "PUSH_OFF\t[11:0]\tRequest from the analog IF - turn off port N");
            regNames.Add("RTP_PUSHON", "PUSH_ON \t[11:0]\tRequest from the analog IF - turn on port N");
            // RTP_CR packs five control bits, 0 to 4. RTP_SR, next, has a single bit 0 that the
            // text calls sticky.
            regNames.Add("RTP_CR", "RTP_EN\t[0]\tEnable the RTP block" + Environment.NewLine + "OVL_EN\t[1]\tEnable overload handling in the RTP" + Environment.NewLine + "SC_EN\t[2]\tEnable short circuit support" + Environment.NewLine + "ACD_DCD_SEL\t[3]\tAC Disconnect/DC Disconnect selsect" + Environment.NewLine + "SC_RESET_L1_N\t[4]\tReset vars while entering SC level1");
            regNames.Add("RTP_SR", "CYCLE_END\t[0]\tRTP slot end indication (sticky bit - asserted at the end/start of the slot)");
            regNames.Add("RTP_PTYPE", "PORT\t[11:0]\tPort type (AF/AT)");
            regNames.Add("RTP_VPMESEN", "PORT\t[11:0]\tVport measurement enable (Isense>Iref)For debug only");
            // The three indication registers spell out each of the twelve ports as its own line,
            // OVL_IND_n at bit n. The result reads the same as a [11:0] field, but gives a line
            // per port.
            regNames.Add("RTP_OVLIND", "OVL_IND_0\t[0]\tOver load indication" + Environment.NewLine + "OVL_IND_1\t[1]\tOver load indication" + Environment.NewLine + "OVL_IND_2\t[2]\tOver load indication" + Environment.NewLine + "OVL_IND_3\t[3]\tOver load indication" + Environment.NewLine + "OVL_IND_4\t[4]\tOver load indication" + Environment.NewLine + "OVL_IND_5\t[5]\tOver load indication" + Environment.NewLine + "OVL_IND_6\t[6]\tOver load indication" + Environment.NewLine + "OVL_IND_7\t[7]\tOver load indication" + Environment.NewLine + "OVL_IND_8\t[8]\tOver load indication" + Environment.NewLine + "OVL_IND_9\t[9]\tOver load indication" + Environment.NewLine + "OVL_IND_10\t[10]\tOver load indication" + Environment.NewLine + "OVL_IND_11\t[11]\tOver load indication");
            regNames.Add("RTP_SCIND", "SC_IND_0\t[0]\tShort Circuit indication" + Environment.NewLine + "SC_IND_1\t[1]\tShort Circuit indication" + Environment.NewLine + "SC_IND_2\t[2]\tShort Circuit indication" + Environment.NewLine + "SC_IND_3\t[3]\tShort Circuit indication" + Environment.NewLine + "SC_IND_4\t[4]\tShort Circuit indication" + Environment.NewLine + "SC_IND_5\t[5]\tShort Circuit indication" + Environment.NewLine + "SC_IND_6\t[6]\tShort Circuit indication" + Environment.NewLine + "SC_IND_7\t[7]\tShort Circuit indication" + Environment.NewLine + "SC_IND_8\t[8]\tShort Circuit indication" + Environment.NewLine + "SC_IND_9\t[9]\tShort Circuit indication" + Environment.NewLine + "SC_IND_10\t[10]\tShort Circuit indication" + Environment.NewLine + "SC_IND_11\t[11]\tShort Circuit indication");
            regNames.Add("RTP_UDLIND", "UDL_IND_0\t[0]\tAC/DC Disconnect indication" + Environment.NewLine + "UDL_IND_1\t[1]\tAC/DC Disconnect indication" + Environment.NewLine + "UDL_IND_2\t[2]\tAC/DC Disconnect indication" + Environment.NewLine + "UDL_IND_3\t[3]\tAC/DC Disconnect indication" + Environment.NewLine + "UDL_IND_4\t[4]\tAC/DC Disconnect indication" + Environment.NewLine + "UDL_IND_5\t[5]\tAC/DC Disconnect indication" + Environment.NewLine + "UDL_IND_6\t[6]\tAC/DC Disconnect indication" + Environment.NewLine + "UDL_IND_7\t[7]\tAC/DC Disconnect indication" + Environment.NewLine + "UDL_IND_8\t[8]\tAC/DC Disconnect indication" + Environment.NewLine + "UDL_IND_9\t[9]\tAC/DC Disconnect indication" + Environment.NewLine + "UDL_IND_10\t[10]\tAC/DC Disconnect indication" + Environment.NewLine + "UDL_IND_11\t[11]\tAC/DC Disconnect indication");
            regNames.Add("RTP_UDLEN", "UDL_EN\t[11:0]\tUDL enable per port");
            regNames.Add("RTP_ACDEN", "MASK\t[0]\tMask the ac_source_en_d signal (the signal behaves the same as port_off indication).For debug mode.");
            regNames.Add("RTP_ACDD", "DATA\t[5:0]\tAC Disconnect data");
            regNames.Add("RTP_VACCLBPOS", "WEIGHT\t[7:0]\tWeight of the Vac measurement to be added to Vac.");
            regNames.Add("RTP_VACCLBNEG", "WEIGHT\t[7:0]\tWeight of the Vac measurement to be subtracted to Vac.");
            regNames.Add("RTP_ACD2KEN", "ACD2K_EN\t[11:0]\tEnable the 2K resistors.");
            regNames.Add("RTP_ADCD", "DATA\t[11:0]\tData received from the A/D output");
            // The five-bit offset is stated as two's complement, so [4:0] spans -16 to 15. A raw
            // 0x1F reads as -1 and 0x10 as -16. VPM_ADCCAL, later, uses the same width without
            // that wording.
            regNames.Add("RTP_ADCCAL", "OFFSET\t[4:0]\tThe offset value of the RTP A/D in two's complement.");
            // Six single-bit fields, bits 0 to 5. AVG_DIS at bit 2 selects one sample instead of
            // four averaged, and CLB_DIS at bit 3 skips the offset correction taken from
            // RTP_ADCCAL.
            regNames.Add("RTP_ADCCR", "CONV\t[0]\tStart Convert request of conversion from the A/D" + Environment.NewLine + "CLB\t[1]\tCalibration calculation" + Environment.NewLine + "AVG_DIS\t[2]\tDisable the sampling of 4 data samples and average them. instead sample only once." + Environment.NewLine + "CLB_DIS\t[3]\tDisable calibration – do not calibrate the A/D output according to the offset register" + Environment.NewLine + "GAIN_OUT\t[4]\tDelivered amplifier value" + Environment.NewLine + "GAIN_MODE\t[5]\tConfigure analog/digital gain select");
            regNames.Add("RTP_ADCGAININ", "GAIN_IN\t[0]\tChosen amplifying value – 4/16");
            // STP_DLY is seven bits in 2us units. The largest value, 127, gives 254us, and a value
            // of 10 gives 20us. VPM_ADCSTP is described with the same width and unit.
            regNames.Add("RTP_ADCSTP", "STP_DLY\t[6:0]\tSetup delay before issuing real start convert- in 2us units.");
            regNames.Add("RTP_ADCACPS", "PORT\t[11:0]\tSelect AC disconnect measured port" + Environment.NewLine + "ACD_CAL\t[12]\tAC Disconnect Calibration select");
            // Bits 11 to 0 select a port channel, and bits 12, 13 and 14 select VMAIN, VTEMP0 and
            // VTEMP1. So measuring VTEMP1 alone is 1 << 14 = 0x4000.
            regNames.Add("RTP_ADCPS", "PORT\t[11:0]\tSelect on which channel to measure the Isense value" + Environment.NewLine + "VMAIN\t[12]\tEnable the measurement of  Vmain" + Environment.NewLine + "VTEMP0\t[13]\tSelect vtemp0 to be measured" + Environment.NewLine + "VTEMP1\t[14]\tSelect vtemp1 to be measured");            
            regNames.Add("RTP_ADCFS", "FNC_SEL\t[4:0]\tADC input mux sel");
            regNames.Add("RTP_ACDBG", "PORT\t[3:0]\tmax/min of which port will be written to ram");
            // Two byte-wide fields share the word: FIRST in the high byte and DBL in the low byte.
            // A value of 0x1208 means FIRST = 0x12 and DBL = 0x08.
            regNames.Add("RTP_SLOTCFG", "DBL\t[7:0]\tDouble slot length" + Environment.NewLine + "FIRST\t[15:8]\tFirst slot length");
            regNames.Add("RTP_BBMCFG", "LENGTH\t[2:0]\tLength in us of BBM");
            regNames.Add("RTP_2KMSK", "MASK\t[0]\tMask the 2K resistor to 0");

            regNames.Add("VPM_CR", "VPM_EN\t[0]\tVPM_EN Indication");
            regNames.Add("VPM_SR", "SLOT_ERR\t[0]\tVPM Slot error indication - indicated of a slot overflow");
            // Bits 11 to 0 request port measurements and bit 12 requests the line detection
            // reference port, so requesting port 0 and the reference together is 0x1001.
            regNames.Add("VPM_VPMR", "PORT\t[11:0]\tRequest measurement for port " + Environment.NewLine + "LD_REF_PORT\t[12]\tRequest measurement for line detection reference port");
            // CDR_EN is bit 0 and PORT sits one bit higher in [4:1], so the port number is shifted
            // left by one. Running the routine on port 3 gives (3 << 1) | 1 = 0x7.
            regNames.Add("VPM_CDMR", "CDR_EN\t[0]\tCap Detection Routine Enable" + Environment.NewLine + "PORT\t[4:1]\tSelect port to perform CDR on.");
            regNames.Add("VPM_CDREND", "CDR_END\t[0]\tIndication of cdr end, asserted on the last CDR measurement slot");
            regNames.Add("VPM_IRQ", "VPM_IRQ\t[0]\tVPM_IRQ");
            regNames.Add("VPM_ADCD", "DATA\t[11:0]\tData received from the A/D output");
            regNames.Add("VPM_ADCCAL", "OFFSET\t[4:0]\tThe offset value of the RTP A/D");
            regNames.Add("VPM_ADCCR", "CONV\t[0]\tRequest of conversion from the A/D" + Environment.NewLine + "CLB\t[1]\tIndication that the current AD conversion is a calibration conversion – to update the offset register automatically" + Environment.NewLine + "AVG_DIS\t[2]\tDisable the sampling of 4 data samples and average them. instead sample only once." + Environment.NewLine + "CLB_DIS\t[3]\tDisable calibration – do not calibrate the A/D output according to the offset register");
            regNames.Add("VPM_ADCSTP", "STP_DLY\t[6:0]\tSetup delay before issuing real start convert - in 2us units.");
            regNames.Add("VPM_ADCFS", "FNC_SEL\t[3:0]\tADC input mux sel");
            // VPORT_SEL uses bits 11 to 0; CALIB_SEL, VMAIN_SEL and LD_SCL use bits 12, 13 and 14.
            // Some quote marks in this text are typographic characters, not ASCII, which matters
            // to any code that searches the text.
            regNames.Add("VPM_ADCPS", "VPORT_SEL\t[11:0]\tSelect the channel that vport is measured on.The field is relevant only in case Vport_adc_sel[0] is asserted" + Environment.NewLine + "CALIB_SEL\t[12]\tSel reference resistor to measure the Vport on (channel 13)" + Environment.NewLine + "VMAIN_SEL\t[13]\tselect vmain measurement" + Environment.NewLine + "LD_SCL\t[14]\tenable scaling the port voltage measurement (switch from “Line Detection mode” to “dv/dt” mode)");
            regNames.Add("VPM_CLST", "CUR_LIM\t[11:0]\tIndication of which channels are under current limitation");
            regNames.Add("VPM_CSLTDG", "LENGTH\t[4:0]\tCurrent limit state deglitcher length");
            regNames.Add("VPM_SLOTSIZE", "LENGTH\t[6:0]\tVPM Total slot size");
            regNames.Add("VPM_ANLGSTP0", "STP_DLY\t[6:0]\tAnalog set up delay - offset setup");
            regNames.Add("VPM_ANLGSTP1", "STP_DLY\t[6:0]\tAnalog set up delay - port measure setup");

            // Same split as VPM_VPMR: twelve port bits in [11:0] plus a reference bit at 12.
            // Enabling ports 0 to 11 and the reference gives 0x1FFF.
            regNames.Add("AIR_LDEN", "LD_SEL\t[11:0]\tConfiguration of ports that are to be line detected (LD enable)" + Environment.NewLine + "LD_CLB\t[12]\tEnable the reference channel (channel 13) to be line detected.");
            regNames.Add("AIR_LDD", "LD_DATA\t[7:0]\tLine detection data value. ");
            // AF and AT classification are two separate twelve-line registers with matching bit
            // positions. Port n is bit n in each, so a port's status needs both AIR_AFCRSEL and
            // AIR_ATCRSEL.
            regNames.Add("AIR_AFCRSEL", "PORT_0\t[0]\tIndication of which channels are AF classified" + Environment.NewLine + "PORT_1\t[1]\tIndication of which channels are AF classified" + Environment.NewLine + "PORT_2\t[2]\tIndication of which channels are AF classified" + Environment.NewLine + "PORT_3\t[3]\tIndication of which channels are AF classified" + Environment.NewLine + "PORT_4\t[4]\tIndication of which channels are AF classified" + Environment.NewLine + "PORT_5\t[5]\tIndication of which channels are AF classified" + Environment.NewLine + "PORT_6\t[6]\tIndication of which channels are AF classified" + Environment.NewLine + "PORT_7\t[7]\tIndication of which channels are AF classified" + Environment.NewLine + "PORT_8\t[8]\tIndication of which channels are AF classified" + Environment.NewLine + "PORT_9\t[9]\tIndication of which channels are AF classified" + Environment.NewLine + "PORT_10\t[10]\tIndication of which channels are AF classified" + Environment.NewLine + "PORT_11\t[11]\tIndication of which channels are AF classified");
            regNames.Add("AIR_ATCRSEL", "PORT_0\t[0]\tIndication of which channels are AT classified" + Environment.NewLine + "PORT_1\t[1]\tIndication of which channels are AT classified" + Environment.NewLine + "PORT_2\t[2]\tIndication of which channels are AT classified" + Environment.NewLine + "PORT_3\t[3]\tIndication of which channels are AT classified" + Environment.NewLine + "PORT_4\t[4]\tIndication of which channels are AT classified" + Environment.NewLine + "PORT_5\t[5]\tIndication of which channels are AT classified" + Environment.NewLine + "PORT_6\t[6]\tIndication of which channels are AT classified" + Environment.NewLine + "PORT_7\t[7]\tIndication of which channels are AT classified" + Environment.NewLine + "PORT_8\t[8]\tIndication of which channels are AT classified" + Environment.NewLine + "PORT_9\t[9]\tIndication of which channels are AT classified" + Environment.NewLine + "PORT_10\t[10]\tIndication of which channels are AT classified" + Environment.NewLine + "PORT_11\t[11]\tIndication of which channels are AT classified");
            regNames.Add("AIR_ATCLD", "CLASS_DATA\t[7:0]\tAT Class data");
            // From here on, names are added with an empty description. The key still exists, so
            // the indexer returns a string rather than the null it gives for an unknown name.
            // Callers can tell "no text yet" from "no such register" this way.
            regNames.Add("AIR_ILIMP0SEL", "");
            regNames.Add("AIR_ILIMP1SEL", "");
            regNames.Add("AIR_ILIMP2SEL", "");
            regNames.Add("AIR_ILIMP3SEL", "");
            regNames.Add("AIR_ILIMP4SEL", "");
            regNames.Add("AIR_ILIMP5SEL", "");
            regNames.Add("AIR_ILIMP6SEL", "");
            regNames.Add("AIR_ILIMP7SEL", "");
            regNames.Add("AIR_ILIMP8SEL", "");
            regNames.Add("AIR_ILIMP9SEL", "");
            regNames.Add("AIR_ILIMP10SEL", "");
            regNames.Add("AIR_ILIMP11SEL", "");
            regNames.Add("AIR_ILAFD", "");
            regNames.Add("AIR_ILATD", "");
            regNames.Add("AIR_PDC", "");
            regNames.Add("AIR_RPR", "");
            regNames.Add("AIR_RPRCMP", "");

            // The FUSE names from 0x340 to 0x348 carry no description, like the AIR_ILIMP*,
            // AIR_ILAFD, AIR_ILATD, AIR_PDC and AIR_RPR* names before them.
            regNames.Add("FUSE_ARR0", "");
            regNames.Add("FUSE_ARR1", "");
            regNames.Add("FUSE_ARR2", "");
            regNames.Add("FUSE_ARR3", "");
            regNames.Add("FUSE_ARR4", "");

            //
            // Shared Mailbox Regs
            //
            regNames.Add("OVL_P0_ICUT", "");
            // The mailbox names repeat the initRegs sequence with empty text. OVL_P1_ICUT here
            // pairs with address 0x1001 in the address table.
            regNames.Add("OVL_P1_ICUT", "");
            regNames.Add("OVL_P2_ICUT", "");
            regNames.Add("OVL_P3_ICUT", "");
            regNames.Add("OVL_P4_ICUT", "");
            regNames.Add("OVL_P5_ICUT", "");
            regNames.Add("OVL_P6_ICUT", "");
            regNames.Add("OVL_P7_ICUT", "");
            regNames.Add("OVL_P8_ICUT", "");
            regNames.Add("OVL_P9_ICUT", "");
            regNames.Add("OVL_P10_ICUT", "");
            regNames.Add("OVL_P11_ICUT", "");
            regNames.Add("ISENSE_VPM_TH", "");
            regNames.Add("TOVLD_AF", "");
            regNames.Add("TOVLD_AT", "");
            // OVL_P0_TOVL_CNT to OVL_P11_TOVL_CNT match addresses 0x1012 to 0x1028 in the address
            // table.
            regNames.Add("OVL_P0_TOVL_CNT", "");
            regNames.Add("OVL_P1_TOVL_CNT", "");
            regNames.Add("OVL_P2_TOVL_CNT", "");
            regNames.Add("OVL_P3_TOVL_CNT", "");
            regNames.Add("OVL_P4_TOVL_CNT", "");
            regNames.Add("OVL_P5_TOVL_CNT", "");
            regNames.Add("OVL_P6_TOVL_CNT", "");
            regNames.Add("OVL_P7_TOVL_CNT", "");
            regNames.Add("OVL_P8_TOVL_CNT", "");
            regNames.Add("OVL_P9_TOVL_CNT", "");
            regNames.Add("OVL_P10_TOVL_CNT", "");
            regNames.Add("OVL_P11_TOVL_CNT", "");
            regNames.Add("UDL_DC_TMPS", "");
            regNames.Add("UDL_DC_TMPDO", "");
            // Each TMPS and TMPDO pair here matches a byte pair in the address table. For port 0
            // those are 0x102C and 0x102D.
            regNames.Add("UDL_DC_P0_TMPS_CNT", "");
            regNames.Add("UDL_DC_P0_TMPDO_CNT", "");
            regNames.Add("UDL_DC_P1_TMPS_CNT", "");
            regNames.Add("UDL_DC_P1_TMPDO_CNT", "");
            regNames.Add("UDL_DC_P2_TMPS_CNT", "");
            regNames.Add("UDL_DC_P2_TMPDO_CNT", "");
            regNames.Add("UDL_DC_P3_TMPS_CNT", "");
            regNames.Add("UDL_DC_P3_TMPDO_CNT", "");
            regNames.Add("UDL_DC_P4_TMPS_CNT", "");
            regNames.Add("UDL_DC_P4_TMPDO_CNT", "");
            regNames.Add("UDL_DC_P5_TMPS_CNT", "");
            regNames.Add("UDL_DC_P5_TMPDO_CNT", "");
            regNames.Add("UDL_DC_P6_TMPS_CNT", "");
            regNames.Add("UDL_DC_P6_TMPDO_CNT", "");
            regNames.Add("UDL_DC_P7_TMPS_CNT", "");
            regNames.Add("UDL_DC_P7_TMPDO_CNT", "");
            regNames.Add("UDL_DC_P8_TMPS_CNT", "");
            regNames.Add("UDL_DC_P8_TMPDO_CNT", "");
            regNames.Add("UDL_DC_P9_TMPS_CNT", "");
            regNames.Add("UDL_DC_P9_TMPDO_CNT", "");
            regNames.Add("UDL_DC_P10_TMPS_CNT", "");
            regNames.Add("UDL_DC_P10_TMPDO_CNT", "");
            regNames.Add("UDL_DC_P11_TMPS_CNT", "");
            regNames.Add("UDL_DC_P11_TMPDO_CNT", "");
            // These twelve keys pair with the two-byte port current addresses 0x1044 to 0x105A.
            regNames.Add("P0_ISENSE", "");
            regNames.Add("P1_ISENSE", "");
            regNames.Add("P2_ISENSE", "");
            regNames.Add("P3_ISENSE", "");
            regNames.Add("P4_ISENSE", "");
            regNames.Add("P5_ISENSE", "");
            regNames.Add("P6_ISENSE", "");
            regNames.Add("P7_ISENSE", "");
            regNames.Add("P8_ISENSE", "");
            regNames.Add("P9_ISENSE", "");
            regNames.Add("P10_ISENSE", "");
            regNames.Add("P11_ISENSE", "");
            regNames.Add("VMAIN", "");
            regNames.Add("VTEMP0", "");
            regNames.Add("VTEMP1", "");
            regNames.Add("UDL_DC_THRESHOLD", "");
            regNames.Add("UDL_AC_CYC_TH", "");
            regNames.Add("UDL_AC_REF_AMP", "");
            regNames.Add("UDL_AC_REF_MAX", "");
            regNames.Add("UDL_AC_REF_MIN", "");
            // Each MAX and MIN key here pairs with an address in the four-byte-per-port layout.
            // For example, UDL_AC_P2_MAX maps to 0x1072 and UDL_AC_P2_MIN to 0x1074.
            regNames.Add("UDL_AC_P0_MAX", "");
            regNames.Add("UDL_AC_P0_MIN", "");
            regNames.Add("UDL_AC_P1_MAX", "");
            regNames.Add("UDL_AC_P1_MIN", "");
            regNames.Add("UDL_AC_P2_MAX", "");
            regNames.Add("UDL_AC_P2_MIN", "");
            regNames.Add("UDL_AC_P3_MAX", "");
            regNames.Add("UDL_AC_P3_MIN", "");
            regNames.Add("UDL_AC_P4_MAX", "");
            regNames.Add("UDL_AC_P4_MIN", "");
            regNames.Add("UDL_AC_P5_MAX", "");
            regNames.Add("UDL_AC_P5_MIN", "");
            regNames.Add("UDL_AC_P6_MAX", "");
            regNames.Add("UDL_AC_P6_MIN", "");
            regNames.Add("UDL_AC_P7_MAX", "");
            regNames.Add("UDL_AC_P7_MIN", "");
            regNames.Add("UDL_AC_P8_MAX", "");
            regNames.Add("UDL_AC_P8_MIN", "");
            regNames.Add("UDL_AC_P9_MAX", "");
            regNames.Add("UDL_AC_P9_MIN", "");
            regNames.Add("UDL_AC_P10_MAX", "");
            regNames.Add("UDL_AC_P10_MIN", "");
            regNames.Add("UDL_AC_P11_MAX", "");
            regNames.Add("UDL_AC_P11_MIN", "");
            regNames.Add("AC_PORT_MAX_DBG", "");
            regNames.Add("AC_PORT_MIN_DBG", "");
            regNames.Add("UDL_AC_P0_AC_CYC", "");
            regNames.Add("UDL_AC_P1_AC_CYC", "");
            regNames.Add("UDL_AC_P2_AC_CYC", "");
            regNames.Add("UDL_AC_P3_AC_CYC", "");
            regNames.Add("UDL_AC_P4_AC_CYC", "");
            regNames.Add("UDL_AC_P5_AC_CYC", "");
            regNames.Add("UDL_AC_P6_AC_CYC", "");
            regNames.Add("UDL_AC_P7_AC_CYC", "");
            regNames.Add("UDL_AC_P8_AC_CYC", "");
            regNames.Add("UDL_AC_P9_AC_CYC", "");
            regNames.Add("UDL_AC_P10_AC_CYC", "");
            regNames.Add("UDL_AC_P11_AC_CYC", "");
            regNames.Add("VPM_VMAIN_MES", "");
            // The VPORT keys pair with 0x10AC + 2n. VPM_VPORT_11_MES corresponds to 0x10C2.
            regNames.Add("VPM_VPORT_0_MES", "");
            regNames.Add("VPM_VPORT_1_MES", "");
            regNames.Add("VPM_VPORT_2_MES", "");
            regNames.Add("VPM_VPORT_3_MES", "");
            regNames.Add("VPM_VPORT_4_MES", "");
            regNames.Add("VPM_VPORT_5_MES", "");
            regNames.Add("VPM_VPORT_6_MES", "");
            regNames.Add("VPM_VPORT_7_MES", "");
            regNames.Add("VPM_VPORT_8_MES", "");
            regNames.Add("VPM_VPORT_9_MES", "");
            regNames.Add("VPM_VPORT_10_MES", "");
            regNames.Add("VPM_VPORT_11_MES", "");
            regNames.Add("VPM_LD_REF_PORT", "");
            regNames.Add("SC_V_LOW_TH_AF", "");
            regNames.Add("SC_V_LOW_TH_AT", "");
            regNames.Add("SC_V_HIGH_TH_AF", "");
            regNames.Add("SC_V_HIGH_TH_AT", "");
            regNames.Add("TLIM", "");
            regNames.Add("SC_TFB", "");
            // Keys alternate TLIM and SC_TFB per port, mirroring the interleaved byte addresses,
            // 0x10D0 and 0x10D1 for port 0.
            regNames.Add("TLIM_PORT_0_CNT", "");
            regNames.Add("SC_TFB_PORT_0_CNT", "");
            regNames.Add("TLIM_PORT_1_CNT", "");
            regNames.Add("SC_TFB_PORT_1_CNT", "");
            regNames.Add("TLIM_PORT_2_CNT", "");
            regNames.Add("SC_TFB_PORT_2_CNT", "");
            regNames.Add("TLIM_PORT_3_CNT", "");
            regNames.Add("SC_TFB_PORT_3_CNT", "");
            regNames.Add("TLIM_PORT_4_CNT", "");
            regNames.Add("SC_TFB_PORT_4_CNT", "");
            regNames.Add("TLIM_PORT_5_CNT", "");
            regNames.Add("SC_TFB_PORT_5_CNT", "");
            regNames.Add("TLIM_PORT_6_CNT", "");
            regNames.Add("SC_TFB_PORT_6_CNT", "");
            regNames.Add("TLIM_PORT_7_CNT", "");
            regNames.Add("SC_TFB_PORT_7_CNT", "");
            regNames.Add("TLIM_PORT_8_CNT", "");
            regNames.Add("SC_TFB_PORT_8_CNT", "");
            regNames.Add("TLIM_PORT_9_CNT", "");
            regNames.Add("SC_TFB_PORT_9_CNT", "");
            regNames.Add("TLIM_PORT_10_CNT", "");
            regNames.Add("SC_TFB_PORT_10_CNT", "");
            regNames.Add("TLIM_PORT_11_CNT", "");
            regNames.Add("SC_TFB_PORT_11_CNT", "");
            // Thirty-three CDR_MES keys, 0 to 32, matching addresses 0x10E8 to 0x1128.
            regNames.Add("VPM_CDR_MES_0", "");
            regNames.Add("VPM_CDR_MES_1", "");
            regNames.Add("VPM_CDR_MES_2", "");
            regNames.Add("VPM_CDR_MES_3", "");
            regNames.Add("VPM_CDR_MES_4", "");
            regNames.Add("VPM_CDR_MES_5", "");
            regNames.Add("VPM_CDR_MES_6", "");
            regNames.Add("VPM_CDR_MES_7", "");
            regNames.Add("VPM_CDR_MES_8", "");
            regNames.Add("VPM_CDR_MES_9", "");
            regNames.Add("VPM_CDR_MES_10", "");
            regNames.Add("VPM_CDR_MES_11", "");
            regNames.Add("VPM_CDR_MES_12", "");
            regNames.Add("VPM_CDR_MES_13", "");
            regNames.Add("VPM_CDR_MES_14", "");
            regNames.Add("VPM_CDR_MES_15", "");
            regNames.Add("VPM_CDR_MES_16", "");
            regNames.Add("VPM_CDR_MES_17", "");
            regNames.Add("VPM_CDR_MES_18", "");
            regNames.Add("VPM_CDR_MES_19", "");
            regNames.Add("VPM_CDR_MES_20", "");
            regNames.Add("VPM_CDR_MES_21", "");
            regNames.Add("VPM_CDR_MES_22", "");
            regNames.Add("VPM_CDR_MES_23", "");
            regNames.Add("VPM_CDR_MES_24", "");
            regNames.Add("VPM_CDR_MES_25", "");
            regNames.Add("VPM_CDR_MES_26", "");
            regNames.Add("VPM_CDR_MES_27", "");
            regNames.Add("VPM_CDR_MES_28", "");
            regNames.Add("VPM_CDR_MES_29", "");
            regNames.Add("VPM_CDR_MES_30", "");
            regNames.Add("VPM_CDR_MES_31", "");
            regNames.Add("VPM_CDR_MES_32", "");
            regNames.Add("SPIC_EXTADD", "");
            regNames.Add("LSD_DATA0", "");
            regNames.Add("LSD_DATA1", "");
            regNames.Add("LSD_DATA2", "");
            regNames.Add("LSD_DATA3", "");
            regNames.Add("LSD_DATA4", "");
            regNames.Add("LSD_DATA5", "");
            regNames.Add("LSD_DATA6", "");
            regNames.Add("LSD_DATA7", "");
            regNames.Add("LSD_DATA8", "");
            regNames.Add("LSD_DATA9", "");
            regNames.Add("LSD_DATA10", "");
            regNames.Add("LSD_DATA11", "");
            regNames.Add("EXT_EV_IRQ", "");
            // SysFlags opens the run that starts at 0x1160 in the address table, after the unnamed
            // span following EXT_EV_IRQ.
            regNames.Add("SysFlags", "");
            regNames.Add("SWVersion", "");
            regNames.Add("InitReg", "");
            regNames.Add("EnhModeVerifKey", "");
            regNames.Add("SW_BootState", "");
            regNames.Add("Pre1_DacData", "");
            regNames.Add("Pre2_DacData", "");
            regNames.Add("LD1_DacData", "");
            regNames.Add("LD2_DacData", "");
            regNames.Add("Pre1Length", "");
            regNames.Add("Pre2Length", "");
            regNames.Add("LD1Length", "");
            regNames.Add("LD2Length", "");
            regNames.Add("ResDetPreTh", "");
            regNames.Add("ResDetDeltaMarginMultiplyer", "");
            regNames.Add("ResDetPreRslt", "");
            regNames.Add("ResDetDelta1Rslt", "");
            regNames.Add("ResDetDelta2Rslt", "");
            regNames.Add("ResDetResult", "");
            regNames.Add("ResDetDelta1Reject", "");
            regNames.Add("ResDetDelta2Reject", "");
            regNames.Add("ClassLength", "");
            regNames.Add("ClassMarkDacValue", "");
            regNames.Add("CapDetStatus", "");
            regNames.Add("StartupCR", "");
            regNames.Add("StartupLength", "");
            regNames.Add("StartupDelay", "");
            regNames.Add("DvDtSec1Delta", "");
            regNames.Add("DvDtSec2Delta", "");
            regNames.Add("DvDtSec3Delta", "");
            regNames.Add("DvDtSec4Delta", "");
            regNames.Add("DvDtSec5Delta", "");
            regNames.Add("DvDtSec1EndSmpNo", "");
            regNames.Add("DvDtSec2EndSmpNo", "");
            regNames.Add("DvDtSec3EndSmpNo", "");
            regNames.Add("DvDtSec4EndSmpNo", "");
            regNames.Add("DvDtEndVth", "");
            // Port status, class and counter keys follow in the same per-port order as the address
            // runs. Port0_SR pairs with 0x11AA and Port11_SR with 0x11C0.
            regNames.Add("Port0_SR", "");
            regNames.Add("Port1_SR", "");
            regNames.Add("Port2_SR", "");
            regNames.Add("Port3_SR", "");
            regNames.Add("Port4_SR", "");
            regNames.Add("Port5_SR", "");
            regNames.Add("Port6_SR", "");
            regNames.Add("Port7_SR", "");
            regNames.Add("Port8_SR", "");
            regNames.Add("Port9_SR", "");
            regNames.Add("Port10_SR", "");
            regNames.Add("Port11_SR", "");
            regNames.Add("Port0_Class", "");
            regNames.Add("Port1_Class", "");
            regNames.Add("Port2_Class", "");
            regNames.Add("Port3_Class", "");
            regNames.Add("Port4_Class", "");
            regNames.Add("Port5_Class", "");
            regNames.Add("Port6_Class", "");
            regNames.Add("Port7_Class", "");
            regNames.Add("Port8_Class", "");
            regNames.Add("Port9_Class", "");
            regNames.Add("Port10_Class", "");
            regNames.Add("Port11_Class", "");
            regNames.Add("ClassResults", "");
            regNames.Add("Port0LastDisconnect", "");
            regNames.Add("Port1LastDisconnect", "");
            regNames.Add("Port2LastDisconnect", "");
            regNames.Add("Port3LastDisconnect", "");
            regNames.Add("Port4LastDisconnect", "");
            regNames.Add("Port5LastDisconnect", "");
            regNames.Add("Port6LastDisconnect", "");
            regNames.Add("Port7LastDisconnect", "");
            regNames.Add("Port8LastDisconnect", "");
            regNames.Add("Port9LastDisconnect", "");
            regNames.Add("Port10LastDisconnect", "");
            regNames.Add("Port11LastDisconnect", "");
            regNames.Add("Port0InvalidSigCnt", "");
            regNames.Add("Port1InvalidSigCnt", "");
            regNames.Add("Port2InvalidSigCnt", "");
            regNames.Add("Port3InvalidSigCnt", "");
            regNames.Add("Port4InvalidSigCnt", "");
            regNames.Add("Port5InvalidSigCnt", "");
            regNames.Add("Port6InvalidSigCnt", "");
            regNames.Add("Port7InvalidSigCnt", "");
            regNames.Add("Port8InvalidSigCnt", "");
            regNames.Add("Port9InvalidSigCnt", "");
            regNames.Add("Port10InvalidSigCnt", "");
            regNames.Add("Port11InvalidSigCnt", "");
            regNames.Add("Port0PowerDeniedCnt", "");
            regNames.Add("Port1PowerDeniedCnt", "");
            regNames.Add("Port2PowerDeniedCnt", "");
            regNames.Add("Port3PowerDeniedCnt", "");
            regNames.Add("Port4PowerDeniedCnt", "");
            regNames.Add("Port5PowerDeniedCnt", "");
            regNames.Add("Port6PowerDeniedCnt", "");
            regNames.Add("Port7PowerDeniedCnt", "");
            regNames.Add("Port8PowerDeniedCnt", "");
            regNames.Add("Port9PowerDeniedCnt", "");
            regNames.Add("Port10PowerDeniedCnt", "");
            regNames.Add("Port11PowerDeniedCnt", "");
            // Overload keys pair with 0x1224 + 2n, so Port6OverloadCnt pairs with 0x1230.
            regNames.Add("Port0OverloadCnt", "");
            regNames.Add("Port1OverloadCnt", "");
            regNames.Add("Port2OverloadCnt", "");
            regNames.Add("Port3OverloadCnt", "");
            regNames.Add("Port4OverloadCnt", "");
            regNames.Add("Port5OverloadCnt", "");
            regNames.Add("Port6OverloadCnt", "");
            regNames.Add("Port7OverloadCnt", "");
            regNames.Add("Port8OverloadCnt", "");
            regNames.Add("Port9OverloadCnt", "");
            regNames.Add("Port10OverloadCnt", "");
            regNames.Add("Port11OverloadCnt", "");
            regNames.Add("Port0UnderloadCnt", "");
            regNames.Add("Port1UnderloadCnt", "");
            regNames.Add("Port2UnderloadCnt", "");
            regNames.Add("Port3UnderloadCnt", "");
            regNames.Add("Port4UnderloadCnt", "");
            regNames.Add("Port5UnderloadCnt", "");
            regNames.Add("Port6UnderloadCnt", "");
            regNames.Add("Port7UnderloadCnt", "");
            regNames.Add("Port8UnderloadCnt", "");
            regNames.Add("Port9UnderloadCnt", "");
            regNames.Add("Port10UnderloadCnt", "");
            regNames.Add("Port11UnderloadCnt", "");
            regNames.Add("Port0ShortCnt", "");
            regNames.Add("Port1ShortCnt", "");
            regNames.Add("Port2ShortCnt", "");
            regNames.Add("Port3ShortCnt", "");
            regNames.Add("Port4ShortCnt", "");
            regNames.Add("Port5ShortCnt", "");
            regNames.Add("Port6ShortCnt", "");
            regNames.Add("Port7ShortCnt", "");
            regNames.Add("Port8ShortCnt", "");
            regNames.Add("Port9ShortCnt", "");
            regNames.Add("Port10ShortCnt", "");
            regNames.Add("Port11ShortCnt", "");
            regNames.Add("Port0ClassErrorCnt", "");
            regNames.Add("Port1ClassErrorCnt", "");
            regNames.Add("Port2ClassErrorCnt", "");
            regNames.Add("Port3ClassErrorCnt", "");
            regNames.Add("Port4ClassErrorCnt", "");
            regNames.Add("Port5ClassErrorCnt", "");
            regNames.Add("Port6ClassErrorCnt", "");
            regNames.Add("Port7ClassErrorCnt", "");
            regNames.Add("Port8ClassErrorCnt", "");
            regNames.Add("Port9ClassErrorCnt", "");
            regNames.Add("Port10ClassErrorCnt", "");
            regNames.Add("Port11ClassErrorCnt", "");
            // Port n Indications keys correspond to 0x1284 + 2n. Port_PM_Indication, next,
            // corresponds to 0x129C.
            regNames.Add("Port0Indications", "");
            regNames.Add("Port1Indications", "");
            regNames.Add("Port2Indications", "");
            regNames.Add("Port3Indications", "");
            regNames.Add("Port4Indications", "");
            regNames.Add("Port5Indications", "");
            regNames.Add("Port6Indications", "");
            regNames.Add("Port7Indications", "");
            regNames.Add("Port8Indications", "");
            regNames.Add("Port9Indications", "");
            regNames.Add("Port10Indications", "");
            regNames.Add("Port11Indications", "");
            regNames.Add("Port_PM_Indication", "");
            regNames.Add("PowerResolutionFactor", "");
            regNames.Add("PowerLimitMultiplier", "");
            regNames.Add("DiscoThMultiplier", "");
            regNames.Add("PoverMultiplier", "");
            regNames.Add("PoverDivider", "");
            regNames.Add("IcutMaxAt", "");
            regNames.Add("LocalTotalRealPowerCons", "");
            regNames.Add("LocalTotalCalcPowerCons", "");
            regNames.Add("LocalCriticalPriPowerCons", "");
            regNames.Add("LocalHighPriPowerCons", "");
            regNames.Add("LocalLowPriPowerCons", "");
            // PowerCons keys pair with 0x12B4 + 2n, ending with Port11PowerCons at 0x12CA.
            regNames.Add("Port0PowerCons", "");
            regNames.Add("Port1PowerCons", "");
            regNames.Add("Port2PowerCons", "");
            regNames.Add("Port3PowerCons", "");
            regNames.Add("Port4PowerCons", "");
            regNames.Add("Port5PowerCons", "");
            regNames.Add("Port6PowerCons", "");
            regNames.Add("Port7PowerCons", "");
            regNames.Add("Port8PowerCons", "");
            regNames.Add("Port9PowerCons", "");
            regNames.Add("Port10PowerCons", "");
            regNames.Add("Port11PowerCons", "");
            regNames.Add("CriticalPriStartupPowerReq", "");
            regNames.Add("HighPriStartupPowerReq", "");
            regNames.Add("LowPriStartupPowerReq", "");
            regNames.Add("ChipTotalCurrentCons", "");
            regNames.Add("PowerRequestFlags", "");
            regNames.Add("SysTotalCriticalCons", "");
            regNames.Add("SysTotalHighCons", "");
            regNames.Add("SysTotalLowCons", "");
            regNames.Add("SysTotalCriticalReq", "");
            regNames.Add("SysTotalHighReq", "");
            regNames.Add("SysTotalLowReq", "");
            regNames.Add("SysTotalCalcPowerCons", "");
            regNames.Add("SysTotalPowerRequest", "");
            regNames.Add("SysTotalDeltaPower", "");
            regNames.Add("SysTotalRealPowerCons", "");
            regNames.Add("ActiveSlaveList", "");
            // These slave keys run 0 to 7, matching the eight slave totals at 0x12EC to 0x12FA
            // rather than a twelve-port run.
            regNames.Add("TotalPowerConsSlave0", "");
            regNames.Add("TotalPowerConsSlave1", "");
            regNames.Add("TotalPowerConsSlave2", "");
            regNames.Add("TotalPowerConsSlave3", "");
            regNames.Add("TotalPowerConsSlave4", "");
            regNames.Add("TotalPowerConsSlave5", "");
            regNames.Add("TotalPowerConsSlave6", "");
            regNames.Add("TotalPowerConsSlave7", "");
            regNames.Add("MasterSyncInd", "");
            regNames.Add("VmainHighTh", "");
            regNames.Add("VmainAtLowTh", "");
            regNames.Add("VmainAfLowTh", "");
            regNames.Add("VmainHyster", "");
            regNames.Add("SC_V_HIGH_DELTA_AT", "");
            regNames.Add("SC_V_HIGH_DELTA_AF", "");
            regNames.Add("MeasuredTemp", "");
            regNames.Add("TempHighTh", "");
            regNames.Add("TempAlarmTh", "");
            regNames.Add("TempHyster", "");
            regNames.Add("MaxMeasuredTemp", "");
            regNames.Add("SystemErrorFlags", "");
            regNames.Add("SW_LSD_CR", "");
            regNames.Add("I2C_ExtSyncType", "");
            // Port_CR keys pair with 0x131A + 2n, ending at 0x1330. DisPortsCmd corresponds to
            // 0x1332.
            regNames.Add("Port0_CR", "");
            regNames.Add("Port1_CR", "");
            regNames.Add("Port2_CR", "");
            regNames.Add("Port3_CR", "");
            regNames.Add("Port4_CR", "");
            regNames.Add("Port5_CR", "");
            regNames.Add("Port6_CR", "");
            regNames.Add("Port7_CR", "");
            regNames.Add("Port8_CR", "");
            regNames.Add("Port9_CR", "");
            regNames.Add("Port10_CR", "");
            regNames.Add("Port11_CR", "");
            regNames.Add("DisPortsCmd", "");
            regNames.Add("Port0_PPL", "");
            regNames.Add("Port1_PPL", "");
            regNames.Add("Port2_PPL", "");
            regNames.Add("Port3_PPL", "");
            regNames.Add("Port4_PPL", "");
            regNames.Add("Port5_PPL", "");
            regNames.Add("Port6_PPL", "");
            regNames.Add("Port7_PPL", "");
            regNames.Add("Port8_PPL", "");
            regNames.Add("Port9_PPL", "");
            regNames.Add("Port10_PPL", "");
            regNames.Add("Port11_PPL", "");
            regNames.Add("Port0_TPPL", "");
            regNames.Add("Port1_TPPL", "");
            regNames.Add("Port2_TPPL", "");
            regNames.Add("Port3_TPPL", "");
            regNames.Add("Port4_TPPL", "");
            regNames.Add("Port5_TPPL", "");
            regNames.Add("Port6_TPPL", "");
            regNames.Add("Port7_TPPL", "");
            regNames.Add("Port8_TPPL", "");
            regNames.Add("Port9_TPPL", "");
            regNames.Add("Port10_TPPL", "");
            regNames.Add("Port11_TPPL", "");
            regNames.Add("IndicationClearPortSelect", "");
            regNames.Add("ProblemPortsList", "");
            regNames.Add("MacroCR", "");
            // Three eight-name budget runs, matching addresses 0x136A, 0x137A and 0x138C upward in
            // the address table.
            regNames.Add("PowerBudget0", "");
            regNames.Add("PowerBudget1", "");
            regNames.Add("PowerBudget2", "");
            regNames.Add("PowerBudget3", "");
            regNames.Add("PowerBudget4", "");
            regNames.Add("PowerBudget5", "");
            regNames.Add("PowerBudget6", "");
            regNames.Add("PowerBudget7", "");
            regNames.Add("DiscoTableBudget0", "");
            regNames.Add("DiscoTableBudget1", "");
            regNames.Add("DiscoTableBudget2", "");
            regNames.Add("DiscoTableBudget3", "");
            regNames.Add("DiscoTableBudget4", "");
            regNames.Add("DiscoTableBudget5", "");
            regNames.Add("DiscoTableBudget6", "");
            regNames.Add("DiscoTableBudget7", "");
            regNames.Add("ExtPMDiscoInd", "");
            regNames.Add("SysPowerBudget0", "");
            regNames.Add("SysPowerBudget1", "");
            regNames.Add("SysPowerBudget2", "");
            regNames.Add("SysPowerBudget3", "");
            regNames.Add("SysPowerBudget4", "");
            regNames.Add("SysPowerBudget5", "");
            regNames.Add("SysPowerBudget6", "");
            regNames.Add("SysPowerBudget7", "");
            regNames.Add("UpdateRLPMParams", "");
            regNames.Add("SW_ConfigReg", "");
            regNames.Add("UserStatusReg", "");
            regNames.Add("Ext_RPR_Ind", "");
            regNames.Add("IntOutEvEn", "");
            regNames.Add("IntOutPort", "");
            // SPI_ExtSyncType is the last key added, matching 0x13A8. After this call the table
            // holds the register names from initRegs, each with either field text or an empty
            // string.
            regNames.Add("SPI_ExtSyncType", "");
    }

    }

}
