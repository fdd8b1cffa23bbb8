/*
 * Base log record. Each new instance is stamped with its UTC creation time, the user profile
 * folder name, and fresh device and application sub-entities. The setters copy values into those
 * existing sub-entities. ToMessageLog writes the time fields as key/value pairs, and NullLog hands
 * out one shared placeholder.
 */
using System;
using System.IO;
using TalriTro.Domain.Base;

namespace TalriTro.Domain.Base
{
    public class BaseLog : Entity
    {
        private static BaseLog nullLog = null;
        public string UserId { get; protected set; }
        public DateTime Timestamp { get; protected set; }
        public LogTypes LogType { get; protected set; }
        public UsageTypes UsageType { get; protected set; }

        public virtual ApplicationData ApplicationData { get; protected set; }

        public virtual DeviceCommonInfo DeviceCommonInfo { get; protected set; }

        protected BaseLog()
        {
            this.Timestamp = DateTime.UtcNow;

            var uiDir = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile));
            this.UserId = uiDir.Name;

            this.DeviceCommonInfo = new DeviceCommonInfo();
            this.ApplicationData = new ApplicationData();
        }


        public BaseLog SetApplicationData(ApplicationData appData)
        {
            if (appData != null)
            {
                // Values are copied into the existing object, so the reference held here never
                // changes.
                this.ApplicationData.CopyFrom(appData);
            }
            return this;
        }

        public bool isValidValueAsStringLength(string value)
        {
            // Empty strings pass; null or strings of 1025 or more characters fail.
            return (value != null && value.Length <= 1024);
        }

        public virtual String ToMessageLog()
        {
            String result;
            // Timestamp has UTC kind, so the offset is zero and this is plain Unix milliseconds.
            long timestamp = new DateTimeOffset(Timestamp).ToUnixTimeMilliseconds();

            result = String.Format("ts{0}{1}", "\u0003", timestamp);
            result += String.Format("{0}tz{1}{2}", "\u0002", "\u0003", TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).TotalMinutes);
            return result;
        }

        public void SetCommonDeviceInfo(DeviceCommonInfo deviceCommonInfo)
        {
            // The argument must be non-null, since CopyFrom calls GetType on it.
            this.DeviceCommonInfo.CopyFrom(deviceCommonInfo);
        }

        public override String ToString()
        {
            return "User_Id:" + UserId +
                    "; Tracking_Id:" + ApplicationData.TrackingId +
                    "; LogType:" + LogType.ToString() +
                    "; UsageType:" + UsageType.ToString();
        }

        public static BaseLog NullLog()
        {
            if (nullLog == null)
            {
                nullLog = new BaseLog();
                nullLog.LogType = LogTypes.None;
            }

            return nullLog;
        }
    }
}
