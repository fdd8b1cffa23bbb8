/*
 * Checks the shared null log record, which has LogType None. The tests cover how it takes tracking
 * and device data, its two string forms, and its length check. They assert exact text, including
 * separators and computed time values, so any change to a format has to be made here too.
 */
using System;
using TalriTro.Domain.Base;
using Xunit;

namespace TalriTro.Domain.Tests
{
    // NullLog() is one shared record: every test that changes it stays in this class, so they run one at a time.
    public class BaseLogTests
    {
        [Fact]
        public void NullLogIsOneRecordOfTypeNone()
        {
            // Both calls return one and the same instance.
            Assert.Same(BaseLog.NullLog(), BaseLog.NullLog());
            Assert.Equal(LogTypes.None, BaseLog.NullLog().LogType);
        }

        [Fact]
        public void SetApplicationDataCopiesTheTrackingIdAndIgnoresNull()
        {
            var log = BaseLog.NullLog();

            // The second WithTrackingId gets null and keeps "track-1", so the copied id is
            // "track-1".
            log.SetApplicationData(new ApplicationData().WithTrackingId("track-1").WithTrackingId(null));
            Assert.Equal("track-1", log.ApplicationData.TrackingId);

            // Passing null data leaves the tracking id from the earlier call in place.
            log.SetApplicationData(null);
            Assert.Equal("track-1", log.ApplicationData.TrackingId);
        }

        [Fact]
        public void SetCommonDeviceInfoCopiesTheDeviceFields()
        {
            var log = BaseLog.NullLog();

            log.SetCommonDeviceInfo(new DeviceCommonInfo().WithDeviceModel("model").WithDeviceOSVersion("14").WithLanguage("en"));

            Assert.Equal("model", log.DeviceCommonInfo.DeviceModel);
            // The stored OS version is not the raw input: for "14" the expected value is "03:14".
            Assert.Equal("03:14", log.DeviceCommonInfo.DeviceOSVersion);
            Assert.Equal("en", log.DeviceCommonInfo.Language);
        }

        [Fact]
        public void ToStringNamesUserTrackingIdAndTypes()
        {
            var log = BaseLog.NullLog().SetApplicationData(new ApplicationData().WithTrackingId("track-2"));

            Assert.Equal("User_Id:" + log.UserId + "; Tracking_Id:track-2; LogType:None; UsageType:None", log.ToString());
        }

        [Fact]
        public void ToMessageLogGivesUnixMillisecondsAndUtcOffset()
        {
            var log = BaseLog.NullLog();
            // The expected value is worked out from the record's own Timestamp, so the test does
            // not depend on when it runs; the cast to long drops any fractional milliseconds.
            long milliseconds = (long)(log.Timestamp - DateTime.UnixEpoch).TotalMilliseconds;
            double offset = TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).TotalMinutes;

            // The key and value are joined by U+0003 and the two pairs by U+0002, for example
            // "ts", U+0003, the milliseconds, U+0002, "tz", U+0003, the offset in minutes.
            Assert.Equal("ts\u0003" + milliseconds + "\u0002tz\u0003" + offset, log.ToMessageLog());
        }

        [Fact]
        public void ValueIsValidUpTo1024Characters()
        {
            var log = BaseLog.NullLog();

            Assert.False(log.isValidValueAsStringLength(null));
            // 1024 characters is the largest valid length, 1025 is rejected, and null is invalid.
            Assert.True(log.isValidValueAsStringLength(new string('a', 1024)));
            Assert.False(log.isValidValueAsStringLength(new string('a', 1025)));
        }
    }
}
