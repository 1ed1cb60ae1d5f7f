/*
 * Wraps one shared web-service proxy for sending and receiving reported data. The static
 * constructor builds the proxy from the WSDefaltURL app setting before any member runs. Every
 * method then forwards to that same instance, so a URL set through UpdateServiceUri or TestConnect
 * applies to all later calls. Failures are handled per method: TestConnect and test turn
 * exceptions into false or an empty string, SendData and sendBzhzData log them and return "error",
 * SetFKState logs and returns "false", and the other calls let exceptions reach the caller.
 */
using System;
using System.Configuration;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Tools;
namespace OrgCertificate
{
    public static class DataTransfer
    {
        /// <summary>
        /// 申报状态(1 成功 2 异常)
        /// </summary>
        public enum ApplyState
        {
            /// <summary>
            /// The codes are explicit, so casts between ApplyState and int keep 1 for Success and 2
            /// for Error.
            /// </summary>
            Success = 1,
            Error = 2
        }


        #region 构造函数，防止第一次调用时初始Web服务
        //防止第一次调用时初始Web服务
        private static OrgCertificate.WebReference.DataTransferWS client = null;
        /// <summary>
        /// Runs once, before the first use of any member, so the proxy exists for every call. The
        /// WSDefaltURL setting must be present; otherwise the type initializer throws and
        /// DataTransfer cannot be used.
        /// </summary>
        static DataTransfer()
        {
            client = new OrgCertificate.WebReference.DataTransferWS();
            client.Url = ConfigurationManager.AppSettings["WSDefaltURL"].ToString();
            // A web-reference proxy counts Timeout in milliseconds, so 300000 allows each call
            // five minutes.
            client.Timeout = 300000;
        }
        #endregion

        #region 业务逻辑
        /// <summary>
        /// 测试数据库是否能连通
        /// </summary>
        /// <returns></returns>
        public static bool TestConnect()
        {
            try
            {
                sys_configureService scs = new sys_configureService();
                // The address stored under U_Address replaces the proxy URL before the test runs.
                // It stays in place even if the test then fails.
                Mimeza.OrgCertificate.Model.sys_configure sc = scs.GetConfigByType("U_Address");
                UpdateServiceUri(sc.SCONF_VALUE.Trim());
                // The check is a case-insensitive substring match, so a reply such as "Success:
                // ok" counts. The empty string that test returns on failure does not.
                if (test("TEST").ToLower().IndexOf("success") >= 0)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                // Any exception in these steps, including one from the configuration lookup, is
                // logged and reported as a failed connection.
                LogAccess.LogAppException("测试WebService异常:" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Changes the URL of the shared proxy, so every later call from any caller goes to the new
        /// address.
        /// </summary>
        public static void UpdateServiceUri(string url)
        {
            client.Url = url;
        }


        /// <summary>
        /// 测试数据库是否能连通
        /// </summary>
        /// <returns></returns>
        public static string test(string testURL)
        {
            try
            {
                return client.test(testURL);
            }
            catch
            {
                // Any failure, a timeout included, returns an empty string, which TestConnect
                // reads as no success.
                return "";
            }
        }

        /// <summary>
        /// 接收报送过来的数据
        /// </summary>
        /// <returns></returns>
        public static string AcceptData(string jgsy_code, string ywsb_id, string ftpFileName)
        {
            // Like GetServerDate, acceptBzhzData and checkBeforeAccept, this catches nothing, so
            // proxy exceptions reach the caller.
            return client.acceptData(Global.KeyCode, jgsy_code, ywsb_id, ftpFileName);
        }

        /// <summary>
        /// 取数据库服务器日期
        /// </summary>
        /// <returns></returns>
        public static string GetServerDate()
        {
            return client.getServerDate();
        }

        /// <summary>
        /// 接收备注汇总过来的数据
        /// </summary>
        /// <returns></returns>
        public static string acceptBzhzData(string jgsy_code, string ywsb_id, string ftpFileName)
        {
            return client.acceptBzhzData(Global.KeyCode, jgsy_code, ywsb_id, ftpFileName);
        }

        /// <summary>
        /// 接收审核前判断
        /// </summary>
        /// <returns></returns>
        public static string checkBeforeAccept(string jgsy_code)
        {
            return client.checkBeforeAccept(Global.DataVision,Global.KeyCode, jgsy_code);
        }        

        /// <summary>
        /// Web服务上传审核数据
        /// </summary>
        /// <returns></returns>
        public static string SendData(string jgsy_code)
        {
            try
            {
                return client.sendData(Global.DataVision, Global.KeyCode, jgsy_code);
            }
            catch (Exception e)
            {
                LogAccess.LogAppException("WebService连接失败" + e.Message);
                // On failure the message is logged and the literal "error" is returned in place of
                // a service reply.
                return "error";
            }
        }

        /// <summary>
        /// Web服务上传备注汇总数据
        /// </summary>
        /// <returns></returns>
        public static string sendBzhzData(string jgsy_code)
        {
            try
            {
                return client.sendBzhzData(Global.DataVision, Global.KeyCode, jgsy_code);
            }
            catch (Exception e)
            {
                LogAccess.LogAppException("WebService连接失败" + e.Message);
                return "error";
            }
        }

        /// <summary>
        /// 设置反馈已查看状态
        /// </summary>
        /// <param name="jgsyCode"></param>
        /// <returns></returns>
        public static string SetFKState(string jgsyCode)
        {
            // Starts as "false" so that, when the call throws before assigning, the catch branch
            // logs and returns that value.
            string ret = "false";
            try
            {
                ret = client.setFkState(Global.DataVision, Global.KeyCode, jgsyCode);
                LogAccess.LogAppException("调用WebService接口setFkState反馈记录:" + jgsyCode + "反馈结果:" + ret);
                return ret;
            }
            catch  
            {
                // Logs the same text as on success, so the log shows "false" as the result without
                // the exception message.
                LogAccess.LogAppException("调用WebService接口setFkState反馈记录:" + jgsyCode + "反馈结果:" + ret);
                return ret;
            }                    
        }
        #endregion        
    }
}
