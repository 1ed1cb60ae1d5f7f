/*
 * Wraps XtraMessageBox.Show so that callers pick a dialog by method instead of passing caption,
 * buttons and icon each time. The first five methods differ only in those three fixed values. The
 * last three build their text from the Description attributes of a handling type and a receiving
 * department through GetDescription, which comes in through the using static of Constant. Each
 * method returns the DialogResult of the box it shows for the caller to test.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using static Mimeza.OrgCertificate.BLL.Constant;

namespace OrgCertificate
{
    /// <summary>
    /// 信息框统一显示处理
    /// </summary>
    public class MessageBoxShow
    {
        #region MessageBox页面显示委托，各类信息框1：重载同时委托
        /// <summary>
        /// 警告窗体,同时委托
        /// </summary>
        /// <param name="warningText"></param>
        /// <returns></returns>
        public static DialogResult Warning(string warningText)
        {
            return XtraMessageBox.Show(warningText, "系统警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        /// <summary>
        /// 错误窗体,同时委托
        /// </summary>
        /// <param name="errorText"></param>
        /// <returns></returns>
        public static DialogResult Error(string errorText)
        {
            return XtraMessageBox.Show(errorText, "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        /// <summary>
        /// 信息窗体,同时委托
        /// </summary>
        /// <param name="infoText"></param>
        /// <returns></returns>
        public static DialogResult Info(string infoText)
        {
            return XtraMessageBox.Show(infoText, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// 确定取消窗体,同时委托
        /// </summary>
        /// <param name="infoText"></param>
        /// <returns></returns>
        public static DialogResult Confirm(string infoText)
        {
            // With OKCancel buttons the caller tells consent from refusal by comparing the result
            // with DialogResult.OK.
            return XtraMessageBox.Show(infoText, "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 是否窗体，同时委托
        /// </summary>
        /// <param name="infoText"></param>
        /// <returns></returns>
        public static DialogResult Choose(string infoText)
        {
            // This has the same caption and icon as Confirm, but the buttons are Yes and No, so
            // callers compare against DialogResult.Yes.
            return XtraMessageBox.Show(infoText, "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
        }
        #endregion

        /// <summary>
        /// 机构数据上访信息窗体
        /// </summary>
        /// <param name="result">执行结果</param>
        /// <param name="handleType">执行类型[注意外层提示不用*直接写计算用*]</param>
        /// <param name="sender">接收部门[主要是上访时候调用可以为空，计算不用给值，一般下访不用]</param>
        public static DialogResult InActualInfo(bool result, HandleType handleType, Sender sender)
        {
            // The message is built from the [Description] of handleType and sender.
            if (result)
            {
                // The result flag alone picks the wording, caption and icon: true gives the
                // handling description, then the department description, then 成功！ under 系统提示 with
                // an information icon.
                return XtraMessageBox.Show(string.Format("{0}{1}成功！", GetDescription(handleType), GetDescription(sender)), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // False keeps the same two descriptions but ends with 失败！ under 系统错误 with an error
                // icon; the failure branches of all three result methods produce the same box.
                return XtraMessageBox.Show(string.Format("{0}{1}失败！", GetDescription(handleType), GetDescription(sender)), "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 待审核机构数据上访信息窗体
        /// </summary>
        /// <param name="result"></param>
        /// <param name="handleType"></param>
        /// <param name="sender"></param>
        /// <returns></returns>
        public static DialogResult InActualInfoDsh(bool result, HandleType handleType, Sender sender)
        {
            if (result)
            {
                // Success adds a line telling the user to look under the pending-review
                // information; only this branch differs from InActualInfo.
                return XtraMessageBox.Show(string.Format("{0}{1}成功，请在待审核信息下查看！", GetDescription(handleType), GetDescription(sender)), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                return XtraMessageBox.Show(string.Format("{0}{1}失败！", GetDescription(handleType), GetDescription(sender)), "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 机构数据下访审核信息窗体
        /// </summary>
        /// <param name="result"></param>
        /// <param name="handletype"></param>
        /// <param name="sender"></param>
        /// <returns></returns>
        public static DialogResult InDSHInfo(bool result, HandleType handletype, Sender sender)
        {
            if (result)
            {
                // This is the same text as the success branch of InActualInfoDsh except for the
                // ASCII comma after 成功 and 中 in place of 下.
                return XtraMessageBox.Show(string.Format("{0}{1}成功,请在待审核信息中查看！", GetDescription(handletype), GetDescription(sender)), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                return XtraMessageBox.Show(string.Format("{0}{1}失败！", GetDescription(handletype), GetDescription(sender)), "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
