/*
 * Writes application messages through a single log4net logger, with each kind of message gated by
 * an on/off switch read from appSettings. The static constructor reads the switches with
 * bool.Parse, so a missing or non-boolean setting throws and makes the first use of the class
 * fail. The switches are read only once, so later configuration changes take effect only in a new
 * process. It then configures log4net from the application configuration and logs an
 * initialization message. Every public method writes at Info level.
 */
using System.Configuration;

namespace Mimeza.OrgCertificate.Tools
{
    public class LogAccess
    {
        const string INIT_MSG = "初始化";
        static log4net.ILog log;
        static LogAccess()
        {
            log = log4net.LogManager.GetLogger("RollingLogFileAppender");
            AppExceptionLog=bool.Parse(ConfigurationManager.AppSettings["LogAppException"]);
            SqlLog =bool.Parse(ConfigurationManager.AppSettings["LogSql"]);
            SqlExceptionLog=bool.Parse( ConfigurationManager.AppSettings["LogSqlException"]);
            LogEnable=bool.Parse(ConfigurationManager.AppSettings["LogSqlException"]);
            log4net.Config.XmlConfigurator.Configure();
            log.Info(INIT_MSG);
        }
        static bool AppExceptionLog;
        /// <summary>
        /// 记录SQL执行异常
        /// </summary>
        /// <param name="strSql"></param>
        public static void LogSqlException(string strSql)
        {
            if (SqlExceptionLog)
            {
                log.Info( strSql);
            }
        }
        static bool SqlLog;
        /// <summary>
        /// 记录SQL执行信息
        /// </summary>
        /// <param name="strSql"></param>
        public static void LogSql(string strSql)
        {
            if (SqlLog)
            {
                log.Info(strSql);
            }
        }

        static bool SqlExceptionLog;
        /// <summary>
        /// 记录程序异常
        /// </summary>
        /// <param name="strSql"></param>
        public static void LogAppException(string strSql)
        {
            if (AppExceptionLog)
            {
                log.Info(strSql);
            }
        }

        static bool LogEnable;
        /// <summary>
        /// 测试记录程序日志
        /// </summary>
        /// <param name="strSql"></param>
        public static void Log(string strSql)
        {
            if (LogEnable)
            {
                log.Info(strSql);
            }
        }
    }
}
