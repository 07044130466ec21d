/*
 * Checks static conversion and framing helpers against fixed inputs whose expected outputs are
 * written out by hand. It covers backlight register scaling and colour-temperature maths,
 * checksums of the backlight frame and three PoE frame formats, hex text parsed into byte arrays,
 * products mapped to IC generations, and general number, string and bit-packing routines. Each
 * test calls the helpers directly and compares their results, so the tests open nothing and share
 * no state.
 */
using System;
using Accessories_ns;
using AccessoriesDraverexPoE_ns;
using AccessoriesVelvonoPoE_ns;
using Global_ns;
using Globals_PoE_Enhanced_ns;
using SeltaLin;
using Xunit;

public class AccessoriesTests
{
    [Fact]
    public void BacklightRegistersConvertToUnits()
    {
        // Full scale 4095 reads as 100 percent.
        Assert.Equal(100, AccessoriesBL.getPwmUnitValue(4095, PWN_UNIT_e.Precentage));
        // 50 percent of 4095 is 2047.5, and the expected 2047 shows that the fraction is dropped.
        Assert.Equal(2047, AccessoriesBL.getPwmRegisterUnitValue(50, PWN_UNIT_e.Precentage));
        // The mA conversion and its inverse must agree: register 100 gives 139.508984375 mA (to 9
        // decimals), and that current maps back to exactly 100.
        Assert.Equal(139.508984375, AccessoriesBL.calculateCurrentRegisterTo_mA(100, 1, 0, 0), 9);
        Assert.Equal(100, AccessoriesBL.calculateCurrent_mAToRegister(139.508984375, 1, 0, 0));
        Assert.Equal(282.86, AccessoriesBL.calculateTemperature_RegisterToCels(127), 2);
        Assert.Equal(64, AccessoriesBL.CalculateAdcUnderVoltageToRegister(2.5, 5));

        // Converting colour temperature to CIE x,y and back must return the same 6500 K.
        AccessoriesBL.calculateCIE_xy_From_CT(6500, out double x, out double y);
        AccessoriesBL.CalculateCT_from_CIE_xy(out int ct, x, y);
        Assert.Equal(6500, ct);

        // The last byte is the checksum slot: 0x10 + 0x20 = 0x30, and the expected 0xCF is 0xFF
        // minus 0x30.
        byte[] frame = { 0x10, 0x20, 0 };
        int length = 3;
        AccessoriesBL.setCheckSum(ref frame, ref length);
        Assert.Equal(0xCF, frame[2]);
    }

    [Fact]
    public void BacklightConversionsRefuseBadInput()
    {
        // The CT-to-xy conversion refuses 3000 K. The mA conversion refuses a zero second
        // argument, though it accepted 1 above. Both throw a plain Exception.
        Assert.Throws<Exception>(() => AccessoriesBL.calculateCIE_xy_From_CT(3000, out _, out _));
        Assert.Throws<Exception>(() => AccessoriesBL.calculateCurrentRegisterTo_mA(100, 0, 0, 0));
    }

    [Fact]
    public void PoEFramesGetChecksumAndDataFromHexText()
    {
        byte[] velvono = new byte[15], rons = new byte[15], obraRix = new byte[15];
        // Bytes 0..12 get 0xF0..0xFC, and bytes 13..14 are left for the checksum.
        for (int i = 0; i < 13; i++)
            velvono[i] = rons[i] = obraRix[i] = (byte)(0xF0 + i);
        AccessoriesVelvonoPoE.setCheckSum(ref velvono);
        AccessorieRonsPoE.SetCheckSum(ref rons);
        AccessoriesObraRix.setCheckSum(ref obraRix);
        // The expected 0x0C7E is the sum of bytes 0..12, high byte first: 13*0xF0 + (0+...+12) =
        // 3120 + 78 = 3198 = 0x0C7E.
        Assert.Equal(new byte[] { 0x0C, 0x7E }, new[] { velvono[13], velvono[14] });
        Assert.True(AccessoriesVelvonoPoE.CheckSumTest(ref velvono));
        Assert.True(AccessorieRonsPoE.CheckSumTest(ref rons));
        Assert.True(AccessoriesObraRix.CheckSumTest(ref obraRix));
        // Changing one data byte after the checksum was set must make the test fail.
        rons[3]++;
        Assert.False(AccessorieRonsPoE.CheckSumTest(ref rons));

        // data starts null, and each build_data call leaves it sized to the requested count. The
        // space is skipped and the lone trailing digit E becomes 0x0E.
        byte[] data = null;
        AccessoriesVelvonoPoE.build_data("AABB CCDD E", 5, ref data, 0);
        Assert.Equal(new byte[] { 0xAA, 0xBB, 0xCC, 0xDD, 0x0E }, data);
        AccessorieRonsPoE.build_data("0102 03", 3, ref data, 0);
        Assert.Equal(new byte[] { 1, 2, 3 }, data);
        // Text holding fewer bytes than the count (2 of 3) throws.
        Assert.Throws<Exception>(() => AccessorieRonsPoE.build_data("0102", 3, ref data, 0));
    }

    [Fact]
    public void ProductsMapToTheirICGeneration()
    {
        // Each call overwrites the same ref variable, and PoE_API shares GEN_3 with PD63000.
        PoE_PRODUCT_IC_BASED_e ic = PoE_PRODUCT_IC_BASED_e.ePRODUCT_IC_BASED_NOT_SET;
        AccessorieRonsPoE.SetProductIC_Based(ref ic, PoE_PRODUCTS_e.PD69200_BT);
        Assert.Equal(PoE_PRODUCT_IC_BASED_e.eGEN_6_BT, ic);
        AccessorieRonsPoE.SetProductIC_Based(ref ic, PoE_PRODUCTS_e.PD63000);
        Assert.Equal(PoE_PRODUCT_IC_BASED_e.eGEN_3, ic);
        AccessorieRonsPoE.SetProductIC_Based(ref ic, PoE_PRODUCTS_e.PoE_API);
        Assert.Equal(PoE_PRODUCT_IC_BASED_e.eGEN_3, ic);
    }

    [Fact]
    public void GlobalConversionsAndBytePacking()
    {
        Assert.Equal("FF", AccessoriesGlobal.DecToHex(255));
        Assert.Equal(26UL, AccessoriesGlobal.HextoDec("0x1A"));
        // The extension form pads on the right, while the static form with true as its last
        // argument pads on the left.
        Assert.Equal("AB00", "AB".AddZero(4));
        Assert.Equal("07", AccessoriesGlobal.AddZero("7", 2, '0', true));
        // Decimal text 26 becomes 0x1A when the second argument is true and stays as it is when
        // that argument is false.
        Assert.Equal("0x1A", AccessoriesGlobal.GetDataInProperFormat("26", true, true));
        Assert.Equal("26", AccessoriesGlobal.GetDataInProperFormat("26", false, true));
        // Runs of spaces and tabs collapse to one space, and both ends are trimmed.
        Assert.Equal("a b c", AccessoriesGlobal.Normalize("  a  b\t c "));
        Assert.Equal(0x1234, AccessoriesGlobal.Assemble_Word(AccessoriesGlobal.GetHighByte(0x1234), AccessoriesGlobal.GetLowByte(0x1234)));
        // 0xF7 differs from 0xFF only in bit 3.
        Assert.Equal(0xF7U, AccessoriesGlobal.ExtractRegisterData(2, 2, 0xFF, 1));

        byte[] bits = new byte[10];
        // Bit i of 0x05 lands in bits[2 + i]: bits 0 and 2 are set, giving ones at indices 2 and
        // 4, across 8 entries.
        AccessoriesGlobal.GetDataPerBit(ref bits, 2, 0x05, 8);
        Assert.Equal(new byte[] { 0, 0, 1, 0, 1, 0, 0, 0, 0, 0 }, bits);

        byte[] dword = new byte[6];
        // The value is written from index 1, least significant byte first, and Assemble reads the
        // same four bytes back.
        AccessoriesGlobal.Extract_DWord_varible_to_ByteArr_LSB_first(0x12345678, ref dword, 1);
        Assert.Equal(new byte[] { 0, 0x78, 0x56, 0x34, 0x12, 0 }, dword);
        Assert.Equal(0x12345678U, AccessoriesGlobal.Assemble_DWord_LSB_first(ref dword, 1));

        byte[] tx = new byte[8];
        // The expected array holds 01 02 03 04 two places in. Each word is split high byte first,
        // and the shift moves the returned length of bytes right by 2.
        int length = AccessoriesGlobal.deploy_bytes_array_from_uint_array(ref tx, new uint[] { 0x0102, 0x0304 }, 2, 2, false);
        AccessoriesGlobal.shiftedArray(ref tx, length, AccessoriesGlobal.rightOrleft_e.right, 2);
        Assert.Equal(new byte[] { 0, 0, 1, 2, 3, 4, 0, 0 }, tx);

        // Little-endian 0x34 0x12 gives 0x1234. The 8-bit field from bit 4 is (0x1234 >> 4) & 0xFF
        // = 0x23, reported as hex text.
        Node_t msg = new Node_t { byArrRxData = new byte[] { 0x34, 0x12 } };
        OriPacket_t packet = new OriPacket_t { iNumberOfRegistersToRead = 1, byRegisterDataSizeInBytes = 2, bIsLittleIndian = true, byField_start_bit = 4, byField_number_of_bits = 8 };
        AccessoriesGlobal.ExtarctRecievedData(ref msg, ref packet);
        Assert.Equal(0x1234U, packet.uiArrRegData[0]);
        Assert.Equal("23", packet.sDataHex);
    }

    [Fact]
    public void InputChecksRefuseWrongText()
    {
        // Valid text returns its number. Out-of-range text, non-numeric text, and 0 with the
        // fourth argument false all throw, and the range message names the bounds.
        Assert.Equal(12.5, AccessoriesGlobal.CheckInputText("12.5", 0, 100));
        Assert.Contains("between 0 and 100", Assert.Throws<Exception>(() => AccessoriesGlobal.CheckInputText("150", 0, 100)).Message);
        Assert.Throws<Exception>(() => AccessoriesGlobal.CheckInputText("abc", 0, 100));
        Assert.Throws<Exception>(() => AccessoriesGlobal.CheckInputText("0", 0, 100, false));
        // Hex text is checked against the bounds: 0x1FFFF is over the maximum, and the message
        // shows that maximum as 0xFFFF.
        Assert.Equal(0xFFFFUL, "FFFF".check_Hex_valid_data(0, 0xFFFF, MESSAGE_FORMAT_e.HEX));
        Assert.Contains("0xFFFF", Assert.Throws<Exception>(() => "1FFFF".check_Hex_valid_data(0, 0xFFFF, MESSAGE_FORMAT_e.HEX)).Message);
    }
}
