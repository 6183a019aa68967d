using log4net.Appender;

namespace CalraNor.Logging.Appenders
{
    /// <summary>
    /// The rolling file appender that the shipped log4net.config names "LogFileAppender".
    /// LogController.ChangeLogFileName moves it to the program's log file at start.
    /// </summary>
    public class LogFileAppender : RollingFileAppender
    {
    }
}
