/*
 * Holds the manager's per-user settings as typed properties over ApplicationSettingsBase, each
 * read and written through the base indexer under its own name. Until a value is stored for the
 * user, the getter returns the DefaultSettingValue text converted to the property's type. One
 * synchronized instance is shared through Default.
 */
using System.Configuration;

namespace PoEManagerEnhancedMode_ns.Properties
{
    /// <summary>
    /// The PoE manager's user settings: the link the model copies into its active parameters on the first run
    /// (bREGISTERY_INITIALIZED), the display formats and the script folder ("NULL" for the built-in one).
    /// </summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized marks this instance so access to its values is locked, letting every caller
        /// use the same object through Default.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Defaults to false, so a fresh user starts uninitialized; a change lasts across runs only
        /// once Save is called on the instance.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool bREGISTERY_INITIALIZED
        {
            get { return (bool)this["bREGISTERY_INITIALIZED"]; }
            set { this["bREGISTERY_INITIALIZED"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("3")]
        public int iCOMM_TYPE
        {
            get { return (int)this["iCOMM_TYPE"]; }
            set { this["iCOMM_TYPE"] = value; }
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
            // Empty by default, so no serial port is named until one is set.
            get { return (string)this["sUART_COM"]; }
            set { this["sUART_COM"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("100")]
        public int iI2C_RATE
        {
            get { return (int)this["iI2C_RATE"]; }
            set { this["iI2C_RATE"] = value; }
        }

        /// <summary>
        /// The default "0" converts to byte 0; the getter's cast expects the stored value as a
        /// byte, matching the property type.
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

        /// <summary>
        /// Defaults to the loopback address, so the server is looked for on this machine until the
        /// setting is changed.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("127.0.0.1")]
        public string sRemoteServerAddress
        {
            get { return (string)this["sRemoteServerAddress"]; }
            set { this["sRemoteServerAddress"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("5015")]
        public int iServersPort
        {
            get { return (int)this["iServersPort"]; }
            set { this["iServersPort"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool b15bytesDataFormat_Hex
        {
            get { return (bool)this["b15bytesDataFormat_Hex"]; }
            set { this["b15bytesDataFormat_Hex"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool bShowInternalStatusNumbers
        {
            get { return (bool)this["bShowInternalStatusNumbers"]; }
            set { this["bShowInternalStatusNumbers"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool bPresentPortsStatusFormatHex
        {
            get { return (bool)this["bPresentPortsStatusFormatHex"]; }
            set { this["bPresentPortsStatusFormatHex"] = value; }
        }

        /// <summary>
        /// The default is the four-letter text "NULL", not a null reference, so a check for the
        /// built-in folder has to compare against that string.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("NULL")]
        public string sSCRIPT_FILES_DIRECTORY
        {
            get { return (string)this["sSCRIPT_FILES_DIRECTORY"]; }
            set { this["sSCRIPT_FILES_DIRECTORY"] = value; }
        }
    }
}
