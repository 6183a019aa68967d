using System;
using System.IO;
using log4net;
using log4net.Appender;
using log4net.Config;

namespace CalraNor.Logging
{
    /// <summary>
    /// The program's log on log4net. Init loads the log4net configuration that ships with the
    /// program (log4net.config beside the library); the instance methods write the program's
    /// messages to it.
    /// </summary>
    public class LogController
    {
        public const string ConfigFileName = "log4net.config";

        private static LogController instance;
        private static readonly ILog log = LogManager.GetLogger(typeof(LogController));

        public static LogController Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new LogController();
                }
                return instance;
            }
        }

        public static ILog Log
        {
            get
            {
                return log;
            }
        }

        /// <summary>
        /// Loads log4net.config from the folder of this library (the program folder).
        /// </summary>
        public static void Init()
        {
            var folder = Path.GetDirectoryName(typeof(LogController).Assembly.Location);
            XmlConfigurator.Configure(new FileInfo(Path.Combine(folder, ConfigFileName)));
        }

        /// <summary>
        /// Points the file appender with the given name at another file. The file is opened at
        /// once, so the next message goes there.
        /// </summary>
        public static void ChangeLogFileName(string appenderName, string file)
        {
            foreach (IAppender appender in LogManager.GetRepository().GetAppenders())
            {
                if (appender.Name == appenderName && appender is FileAppender fileAppender)
                {
                    fileAppender.File = file;
                    fileAppender.ActivateOptions();
                }
            }
        }

        public void ItemError(string message)
        {
            log.Error(message);
        }

        public void ItemError(string message, Exception ex)
        {
            log.Error(message, ex);
        }

        public void ItemInfo(string message)
        {
            log.Info(message);
        }

        public void NewMessage(string message)
        {
            log.Info(message);
        }

        public void AddEvent(string message)
        {
            log.Info(message);
        }

        public void AddEventDebug(string where, string message)
        {
            log.Debug(where + ": " + message);
        }

        public void OpenAdmin()
        {
            log.Info("Öppnar Visma Administration");
        }

        public void CloseAdmin()
        {
            log.Info("Stänger Visma Administration");
        }
    }
}
