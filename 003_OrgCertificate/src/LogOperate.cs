using System;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;

namespace OrgCertificate
{
    /// <summary>
    /// 日志操作类
    /// </summary>
    public class LogOperate
    {
        /// <summary>
        /// 添加操作日志
        /// </summary>
        /// <param name="logContent">添加的日志内容</param>
        /// <returns>true:添加成功.false:添加失败</returns>
        public static bool AddOperateLog(string logContent)
        {
            bool flag = false;

            // Any exception from the service, the order query or Global.User is swallowed here and
            // only reported as false, so callers must check the return value to know whether the
            // entry was written.
            try
            {
                //创建操作日志操作对象
                sys_logService ss = new sys_logService();

                //创建日志操作模型
                sys_log log = new sys_log();

                //获取日志ID
                log.LOG_ID = Guid.NewGuid().ToString("N");

                //添加操作日志时间
                log.LOG_TIME = DateTime.Now;

                //添加操作人
                log.LOG_USER =Global.User.JS_USER_NAME;

                //添加操作日志内容
                log.LOG_CONTENT = logContent;

                //获取系统操作日志中的最大排版顺序
                int maxOrder = ss.GetMaxSysLogOrder();

                // The value from GetMaxSysLogOrder is stored unchanged, with no increment here.
                log.LOG_ORDER = maxOrder;

                //添加日志
                ss.Add(log);

                //操作成功
                flag = true;

            }
            catch
            {
                //操作失败
                flag = false;
            }

            return flag;
        }

        /// <summary>
        /// 提示用户操作数据的信息
        /// </summary>
        /// <param name="IsSuccess">操作是否成功 true:成功 false:失败</param>
        /// <param name="handleType">操作类型</param>
        /// <param name="sender">操作对象</param>
        public static string PropmptMessage(bool IsSuccess, Constant.HandleType handleType,
            Constant.Sender sender)
        {
            string strMessage = "";

            if (IsSuccess)
            {
                // Both enums are shown by their [Description], placed directly before the
                // message text with no separator between them.
                strMessage = string.Format("{0}{1}信息成功。", Constant.GetDescription(handleType), Constant.GetDescription(sender));
            }
            else
            {
                strMessage = string.Format("{0}{1}信息失败。", Constant.GetDescription(handleType), Constant.GetDescription(sender));
            }

            return strMessage;
        }
    }
}
