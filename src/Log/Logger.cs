/*
 * Provides a single shared logger that adds the caller's file and member name to each message and
 * passes it to the Serilog logger from an IQuavilorAnalyticsApplicationLogger. Initialize must run
 * once before Instance is read. Every message then goes through Log, which chooses the Serilog
 * method by level.
 */
using TalriTro.Domain.Entities.Log;
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;

namespace TalriTro.Domain.Log
{
    public class Logger
    {
        public static Logger Instance
        {
            get
            {
                // Reading Instance before Initialize has run fails at once instead of returning
                // null.
                if (instance == null)
                {
                    throw new InvalidOperationException("Logger can't be null");
                }

                return instance;
            }

            private set
            {
                instance = value;
            }
        }

        IQuavilorAnalyticsApplicationLogger logger;

        private static Logger instance;


        private Logger(IQuavilorAnalyticsApplicationLogger log)
        {
            this.logger = log;
        }

        /// <summary>
        /// Only the first call has any effect; later calls keep the existing wrapper and ignore
        /// their argument.
        /// </summary>
        public static void Initialize(IQuavilorAnalyticsApplicationLogger log)
        {
            if (instance == null)
            {
                instance = new Logger(log);
            }
        }

        public void Log(LogLevel logLevel, string log, [CallerMemberName] string memberName = "", [CallerFilePath] string file = "", [CallerLineNumber] int lineNumber = 0)
        {
            StringBuilder lb = new StringBuilder();
            String fileName = Path.GetFileNameWithoutExtension(file);
            lb.Append($"[{fileName}]");
            lb.Append($"[{memberName}]");
            if (logLevel == LogLevel.ERROR)
            {
                lb.Append($"[line: {lineNumber}]");
            }
            lb.Append($" {log}");

            var message = lb.ToString();
            switch (logLevel)
            {
                case LogLevel.INFOMATION:
                    // If the Serilog logger is null, the message is dropped without an error.
                    logger.GetLogger()?.Information(message);
                    break;
                case LogLevel.WARNING:
                    logger.GetLogger()?.Warning(message);
                    break;
                case LogLevel.ERROR:
                    logger.GetLogger()?.Error(message);
                    break;
                case LogLevel.DEBUG:
                    logger.GetLogger()?.Debug(message);
                    break;
                default:
                    break;
            }
        }
    }
}
