namespace TotalPhase
{
    /// <summary>
    /// Bit 0 selects SPI and bit 1 selects I2C, so AA_CONFIG_SPI_I2C (0x03) equals SPI_GPIO |
    /// GPIO_I2C. 0x80 lies outside both bits.
    /// </summary>
    public enum AardvarkConfig
    {
        AA_CONFIG_GPIO_ONLY     = 0x00, /*!< GPIO only, no additonal peripherals. */
        AA_CONFIG_SPI_GPIO      = 0x01, /*!< SPI controller and GPIO. */
        AA_CONFIG_GPIO_I2C      = 0x02, /*!< I2C controller and GPIO. */
        AA_CONFIG_SPI_I2C       = 0x03,  /*!< SPI and I2C controllers. */
        AA_CONFIG_QUERY			= 0x80
    }
    ;

    /// <summary>
    /// Each pin is a single bit, so a set of pins is an OR of members, e.g. SCL | SDA is 0x03. The
    /// enum has no [Flags], so ToString on such a mask prints a number.
    /// </summary>
    public enum AardvarkGpioBits
    {
        AA_GPIO_SCL  = 0x01, /*!< SCL */
        AA_GPIO_SDA  = 0x02, /*!< SDA */
        AA_GPIO_MISO = 0x04, /*!< MISO */
        AA_GPIO_SCK  = 0x08, /*!< SCLK */
        AA_GPIO_MOSI = 0x10, /*!< MOSI */
        AA_GPIO_SS   = 0x20  /*!< SS */
    }
    ;

    /// <summary>
    /// Each flag is a single bit, so flags can be combined with OR.
    /// </summary>
    public enum AardvarkI2cFlags
    {
        AA_I2C_NO_FLAGS       = 0x00, /*!< no flags */
        AA_I2C_10_BIT_ADDR    = 0x01, /*!< 10-bit addressing */
        AA_I2C_COMBINED_FMT   = 0x02, /*!< Combined format:
                                           i2c_write_read() should be used
                                           instead. */
        AA_I2C_NO_STOP        = 0x04, /*!< No stop bit after write, only
                                           used with aa_i2c_write(). */
        AA_I2C_SIZED_READ     = 0x10, /*!< Sized read, the first byte is the
                                           length of the remaining read */
        AA_I2C_SIZED_READ_EXTRA1  = 0x20  /*!< Sized read, but add one more
                                           byte for length if EXTRA1 is sent
                                           from the firmware */
    }
    ;

    /// <summary>
    /// These are status codes, not bits, so compare them for equality.
    /// </summary>
    public enum AardvarkI2cStatus
    {
        AA_I2C_STATUS_OK              = 0,  /*!< successful */
        AA_I2C_STATUS_BUS_ERROR       = 1,  /*!< Bus error due to illegal program. 
                                                 This should not happen for the Aardvark device. */
        AA_I2C_STATUS_SLA_ACK         = 2,  /*!< Slave address was ACKed */
        AA_I2C_STATUS_SLA_NACK        = 3,  /*!< Slave address was NACKed */
        AA_I2C_STATUS_DATA_NACK       = 4,  /*!< Data byte was NACKed */
        AA_I2C_STATUS_ARB_LOST        = 5,  /*!< Arbitration to another bus master */
        AA_I2C_STATUS_BUS_LOCKED      = 6,  /*!< Bus not free. Cannot generate start 
                                                 condition. */
        AA_I2C_STATUS_LAST_DATA_ACK   = 7   /*!< Last byte that was sent from the master 
                                                 to the slave was ACKed. */
    }
    ;

    public enum AardvarkSpiBitorder
    {
        AA_SPI_BITORDER_MSB = 0, /*!< D7 D6 D5 D4 D3 D2 D1 D0. */
        AA_SPI_BITORDER_LSB = 1  /*!< D0 D1 D2 D3 D4 D5 D6 D7. */
    }
    ;

    public enum AardvarkSpiPhase
    {
        AA_SPI_PHASE_SAMPLE_SETUP = 0,  /*!< Sample leading, setup trailing. */
        AA_SPI_PHASE_SETUP_SAMPLE = 1   /*!< Setup leading, sample trailing. */
    }
    ;

    public enum AardvarkSpiPolarity
    {
        AA_SPI_POL_RISING_FALLING = 0, /*!< Leading edge rising (low->high). */
        AA_SPI_POL_FALLING_RISING = 1  /*!< Leading edge falling (high->low). */
    }
    ;

    public enum AardvarkSpiSSPolarity
    {
        AA_SPI_SS_ACTIVE_LOW  = 0,  /*!< SS active low. */
        AA_SPI_SS_ACTIVE_HIGH = 1   /*!< SS active high. */
    }
    ;
}
