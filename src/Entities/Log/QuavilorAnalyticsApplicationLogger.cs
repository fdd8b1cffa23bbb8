/*
 * Builds one Serilog logger per instance that writes every level from Debug up to the console, and
 * only errors to rolling files under the given folder.
 */
using Serilog;
using Serilog.Sinks.SystemConsole.Themes;
using System;
using System.IO;

namespace TalriTro.Domain.Entities.Log {
	public class QuavilorAnalyticsApplicationLogger:IQuavilorAnalyticsApplicationLogger {
        private ILogger  seriLog;

        public QuavilorAnalyticsApplicationLogger(string path)
        {
            // Creates the base folder if it is missing and leaves an existing folder unchanged.
            createFolder(path);
            seriLog = new LoggerConfiguration()
            .MinimumLevel.Debug()
                 .WriteTo.Console(theme: AnsiConsoleTheme.Code)
                .WriteTo.File(Path.Combine(path, "logs", "sa_log-.log"), Serilog.Events.LogEventLevel.Error,
                outputTemplate: "{Timestamp:yyyy-MM-dd HH:mm:ss.fff zzz} [{Level:u3}] {Message:lj}{NewLine}{Exception}",
                fileSizeLimitBytes: 1000000,
                rollOnFileSizeLimit: true,
                shared: false,
                flushToDiskInterval:TimeSpan.FromSeconds(10),
                rollingInterval: RollingInterval.Day,
                retainedFileCountLimit : 5)
                .CreateLogger();
        }

        private void createFolder(string path)
        {
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
        }

        public ILogger GetLogger() {
            return seriLog;
        }
    }
}
