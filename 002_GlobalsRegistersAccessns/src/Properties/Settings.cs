/*
 * Each property reads and writes one entry of the base class's indexer, keyed by a string equal to
 * the property's own name, and casts the stored object back to the property's type. When nothing
 * is stored, the DefaultSettingValue text is converted to that type on first read, so "115200"
 * becomes the int 115200 and "False" the bool false. Assignments change only the in-memory values
 * until the base class's Save method is called.
 */
using System.Configuration;

namespace General_ns.Properties
{
    /// <summary>
    /// User settings of the communication parameters (CommunicationParameters_t), kept between
    /// sessions by the standard settings provider. Each value starts at its default until saved.
    /// </summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Created once, when the class is first used; Synchronized wraps it so that its members
        /// are synchronized across threads, and every caller shares this single instance through
        /// Default.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int iREGISTERS_ACCESS_PRODUCT_TYPE
        {
            // The key string must match the property name exactly, because the indexer throws
            // SettingsPropertyNotFoundException for a name it does not know; the unboxing cast
            // also needs the stored object to be exactly an int.
            get { return (int)this["iREGISTERS_ACCESS_PRODUCT_TYPE"]; }
            set { this["iREGISTERS_ACCESS_PRODUCT_TYPE"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string sFILE_NAME
        {
            get { return (string)this["sFILE_NAME"]; }
            set { this["sFILE_NAME"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int iCOMM_TYPE
        {
            get { return (int)this["iCOMM_TYPE"]; }
            set { this["iCOMM_TYPE"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int iPROG_PRODUCT_TYPE
        {
            get { return (int)this["iPROG_PRODUCT_TYPE"]; }
            set { this["iPROG_PRODUCT_TYPE"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int iFirmwareDownload_PRODUCT_TYPE
        {
            get { return (int)this["iFirmwareDownload_PRODUCT_TYPE"]; }
            set { this["iFirmwareDownload_PRODUCT_TYPE"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("100")]
        public int iI2C_RATE
        {
            get { return (int)this["iI2C_RATE"]; }
            set { this["iI2C_RATE"] = value; }
        }

        /// <summary>
        /// A byte setting, so only values 0 to 255 can be stored, and the getter's cast unboxes to
        /// byte, not int.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public byte byI2C_ADDRESS
        {
            get { return (byte)this["byI2C_ADDRESS"]; }
            set { this["byI2C_ADDRESS"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("1000")]
        public int iSPI_RATE
        {
            get { return (int)this["iSPI_RATE"]; }
            set { this["iSPI_RATE"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public byte bySPI_ADDRESS
        {
            get { return (byte)this["bySPI_ADDRESS"]; }
            set { this["bySPI_ADDRESS"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("115200")]
        public int iUART_RATE
        {
            get { return (int)this["iUART_RATE"]; }
            set { this["iUART_RATE"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string sUART_COM
        {
            get { return (string)this["sUART_COM"]; }
            set { this["sUART_COM"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public byte bySUB20_CONNECTOR_TYPE
        {
            get { return (byte)this["bySUB20_CONNECTOR_TYPE"]; }
            set { this["bySUB20_CONNECTOR_TYPE"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public byte byAdapterType
        {
            get { return (byte)this["byAdapterType"]; }
            set { this["byAdapterType"] = value; }
        }

        /// <summary>
        /// The text "False" is parsed into the bool false, so this flag reads as off until it is
        /// set.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool bHS
        {
            get { return (bool)this["bHS"]; }
            set { this["bHS"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int iSPI_MODE
        {
            get { return (int)this["iSPI_MODE"]; }
            set { this["iSPI_MODE"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("127.0.0.1")]
        public string sRemoteServerAddress
        {
            get { return (string)this["sRemoteServerAddress"]; }
            set { this["sRemoteServerAddress"] = value; }
        }

        /// <summary>
        /// Defaults to 0, and nothing here checks the range, so whatever reads it gets 0 until a
        /// port is stored.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int iServersPort
        {
            get { return (int)this["iServersPort"]; }
            set { this["iServersPort"] = value; }
        }
    }
}
