/*
 * The library's one example: what a calling application does with the logger and a log record.
 */
using System;
using TalriTro.Domain.Base;
using TalriTro.Domain.Entities.Log;
using TalriTro.Domain.Log;

namespace TalriTro.Domain.Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            // The tracking id and device model are required, while the OS version is optional and
            // is passed on as null when it is missing.
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- <log folder> <tracking id> <device model> [OS version]");
                return 1;
            }

            var applicationLogger = new QuavilorAnalyticsApplicationLogger(args[0]);
            // Logger.Instance throws InvalidOperationException until Initialize has run, as
            // LoggerTests checks, so this call has to come before the loop that logs.
            Logger.Initialize(applicationLogger);
            // One message is sent for each LogLevel value, but not every level reaches the file:
            // LoggerTests finds ERROR written and INFOMATION left out.
            foreach (LogLevel level in Enum.GetValues(typeof(LogLevel)))
            {
                Logger.Instance.Log(level, "example message at " + level);
            }

            var deviceCommonInfo = new DeviceCommonInfo()
                .WithDeviceModel(args[2])
                .WithDeviceOSVersion(args.Length > 3 ? args[3] : null);
            var applicationData = new ApplicationData().WithTrackingId(args[1]);

            // NullLog returns the same shared record on every call, so these setters change it for
            // all other code in the process.
            var log = BaseLog.NullLog().SetApplicationData(applicationData);
            log.SetCommonDeviceInfo(deviceCommonInfo);

            Console.WriteLine(log.ToString());
            Console.WriteLine("Device model: " + log.DeviceCommonInfo.DeviceModel);
            Console.WriteLine("Device OS version: " + log.DeviceCommonInfo.DeviceOSVersion);
            Console.WriteLine("Message log: " + log.ToMessageLog());
            // This prints true for a non-null id of up to 1024 characters.
            Console.WriteLine("Tracking id valid: " + log.isValidValueAsStringLength(args[1]));

            ((IDisposable)applicationLogger.GetLogger()).Dispose();
            return 0;
        }
    }
}
