/*
 * Device description entity linked to a BaseLog. Its text fields are set through chainable With
 * methods, each of which returns this object and ignores a null argument, so a null leaves the
 * earlier value in place.
 */
using TalriTro.Domain.Base;

namespace TalriTro.Domain.Base
{
    public class DeviceCommonInfo : Entity
    {
        public string DMAVersion { get; protected set; }
        public string DeviceModel { get; protected set; }
        public string DeviceOSVersion { get; protected set; }
        public string FirmwareVersion { get; protected set; }
        public string Language { get; protected set; }

        public string BaseLogId { get; private set; }

        public virtual BaseLog BaseLog { get; private set; }

        /// <summary>
        /// These empty defaults mean an unset field reads as an empty string rather than null.
        /// </summary>
        public DeviceCommonInfo()
        {
            DMAVersion = "";
            DeviceModel = "";
            DeviceOSVersion = "";
            FirmwareVersion = "";
            Language = "";
        }

        public DeviceCommonInfo WithDMAVersion(string value)
        {
            if (value != null)
            {
                DMAVersion = value;
            }
            return this;
        }

        public DeviceCommonInfo WithDeviceModel(string value)
        {
            if (value != null)
            {
                DeviceModel = value;
            }
            return this;
        }

        public DeviceCommonInfo WithDeviceOSVersion(string value)
        {
            if (value != null)
            {
                // The value is stored with a 03: prefix, so 10.0 becomes 03:10.0; the other With
                // methods store the value unchanged.
                DeviceOSVersion = "03:" + value;
            }
            return this;
        }

        public DeviceCommonInfo WithFirmwareVersion(string value)
        {
            if (value != null)
            {
                FirmwareVersion = value;
            }
            return this;
        }

        public DeviceCommonInfo WithLanguage(string value)
        {
            if (value != null)
            {
                Language = value;
            }

            return this;
        }
    }
}
