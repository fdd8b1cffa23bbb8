/*
 * Tests the process-wide Logger from start to end in one method, because it can only be set once.
 * It checks that Instance throws before Initialize and that an ERROR record lands in a "logs"
 * subfolder of the given folder, with caller class, method and line. It also checks that
 * INFOMATION is not written and that a second Initialize leaves the first logger in place. Both
 * temporary folders are deleted in finally.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using TalriTro.Domain.Entities.Log;
using TalriTro.Domain.Log;
using Xunit;

namespace TalriTro.Domain.Tests
{
    // Logger is one instance per process: everything that touches it stays in this one test.
    public class LoggerTests
    {
        /// <summary>
        /// The compiler fills in the caller's line number, so the method returns the line it is
        /// called from.
        /// </summary>
        private static int Line([CallerLineNumber] int line = 0)
        {
            return line;
        }

        [Fact]
        public void LogsErrorsOnlyToTheFolderThroughTheFirstInitializedLogger()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            string otherFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            try
            {
                Assert.Throws<InvalidOperationException>(() => Logger.Instance);

                var applicationLogger = new QuavilorAnalyticsApplicationLogger(folder);
                Logger.Initialize(applicationLogger);
                // Line() sits on the same line as the Log call, so errorLine equals the line
                // number the logger records.
                int errorLine = Line(); Logger.Instance.Log(LogLevel.ERROR, "disk full");
                Logger.Instance.Log(LogLevel.INFOMATION, "started");
                ((IDisposable)applicationLogger.GetLogger()).Dispose();

                // Exactly one file matching sa_log-*.log must exist under the "logs" subfolder.
                string text = File.ReadAllText(Assert.Single(Directory.GetFiles(Path.Combine(folder, "logs"), "sa_log-*.log")));
                Assert.Contains("[ERR] [LoggerTests][LogsErrorsOnlyToTheFolderThroughTheFirstInitializedLogger][line: " + errorLine + "] disk full", text);
                // The INFOMATION message must not appear in the file.
                Assert.DoesNotContain("started", text);

                var first = Logger.Instance;
                // A second Initialize is ignored, and Instance still returns the first logger.
                Logger.Initialize(new QuavilorAnalyticsApplicationLogger(otherFolder));
                Assert.Same(first, Logger.Instance);
            }
            finally
            {
                // This runs whether the test passes or fails, and deletes only the folders that
                // were actually created.
                foreach (string created in new[] { folder, otherFolder })
                {
                    if (Directory.Exists(created))
                    {
                        Directory.Delete(created, true);
                    }
                }
            }
        }
    }
}
