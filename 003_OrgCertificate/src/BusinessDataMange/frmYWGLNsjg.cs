/*
 * Edits an internal unit's name, staffing count, remark and main duties. It either updates the
 * pending records found by unit code and BNS_ID, or writes a new group of pending records that
 * share one DSH_ID under the organisation's unsubmitted business. The unit table, model type and
 * field names depend on the parent organisation's JGSY_TYPE: reflection reads and writes the
 * fields, and a set of dispatch methods picks the service. Load shows the data and keeps a copy of
 * the shown values. Save compares the current entries with that copy to build the change text.
 */
using System;
using System.Reflection;
using DevExpress.XtraEditors;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;
using OrgCertificate.CommonCtrl;

namespace OrgCertificate.BusinessDataMange
{
    /// <summary>
    /// 类名：frmYWGLNsjg
    /// 描述：业务管理-内设机构修改：修改现有内设机构时生成待审核信息，修改待审核信息时直接保存
    /// </summary>
    public partial class frmYWGLNsjg : XtraForm
    {
        #region 变量
        /// <summary>
        /// The parent organisation. JGSY_TYPE chooses the unit table and its field names, and
        /// JGSY_CODE selects the business used for new pending records.
        /// </summary>
        protected JGSYTree JgsyTree;
        /// <summary>
        /// 内设机构编码
        /// </summary>
        protected string nsjgCode = "";
        /// <summary>
        /// True: nsjgCode with BNS_ID identifies pending records to update. False: nsjgCode
        /// identifies the existing unit, and saving creates new pending records.
        /// </summary>
        private bool isDSHEdit = false;
        /// <summary>
        /// Read only in pending mode. False makes every field read-only and disables Save.
        /// </summary>
        private bool isCalEdit = true;
        /// <summary>
        /// In new-pending mode Save overwrites it with the business id from GetBusinessId.
        /// </summary>
        protected string BNS_ID = "";
        private BUSINESSService businessService = new BUSINESSService();

        // 原值，用于生成变更内容
        private string oldName = "";
        /// <summary>
        /// Parsed from the displayed text. ShowData writes "0" when the field has no value, so this
        /// is normally a number.
        /// </summary>
        private int? oldBz = null;
        private string oldZn = "";
        private string oldBz_Memo = "";

        // 待审核修改时加载的记录
        private JGSY_COMMON_DSH jgsyDsh = null;
        /// <summary>
        /// Typed as object because its class depends on the organisation type: SY_NSJG_DSH,
        /// JDXZ_NEXT_DSH or LO_NEXT_DSH, as GetNsjgDsh returns.
        /// </summary>
        private object nsjgDsh = null;
        private JGZN_DSH jgznDsh = null;
        #endregion

        /// <summary>
        /// For derived forms. It does not hook Load, so it loads no data and takes no snapshot of
        /// its own.
        /// </summary>
        protected frmYWGLNsjg()
        {
            InitializeComponent();
        }

        /// <param name="jgsyTree">当前机构</param>
        /// <param name="id">内设机构编码</param>
        /// <param name="isdshEdit">是否修改待审核信息</param>
        /// <param name="iscalEdit">业务单是否可编辑</param>
        /// <param name="bnsId">业务单编号</param>
        public frmYWGLNsjg(JGSYTree jgsyTree, string id, bool isdshEdit, bool iscalEdit, string bnsId)
        {
            InitializeComponent();
            JgsyTree = jgsyTree;
            nsjgCode = id;
            isDSHEdit = isdshEdit;
            isCalEdit = iscalEdit;
            // A null business id becomes "", so later lookups and comparisons never see null.
            BNS_ID = bnsId ?? "";
            this.Load += new EventHandler(frmYWGLNsjg_Load);
        }

        private void frmYWGLNsjg_Load(object sender, EventArgs e)
        {
            try
            {
                // Disabled when the organisation type has no remark field, as NsjgBeizhuField
                // returns null then.
                txt_BEIZHU.Enabled = NsjgBeizhuField != null;
                if (isDSHEdit)
                {
                    jgsyDsh = new JGSY_COMMON_DSHService().GetModel(nsjgCode, BNS_ID);
                    nsjgDsh = GetNsjgDsh(nsjgCode, BNS_ID);
                    jgznDsh = new JGZN_DSHService().GetModelbyDshId(nsjgCode, BNS_ID);
                    // When a record is missing, the name and duties show empty and the staffing
                    // count shows 0.
                    ShowData(jgsyDsh == null ? "" : jgsyDsh.JGSY_NAME, nsjgDsh, jgznDsh == null ? "" : jgznDsh.JGZN_DESP);
                    // 往期记录或已上报未更新的业务单只能查看
                    if (!isCalEdit)
                    {
                        SetReadOnly();
                    }
                }
                else
                {
                    JGSY_COMMON jgsy = new JGSY_COMMONService().GetModel(nsjgCode);
                    JGZN jgzn = new JGZNService().GetModel(nsjgCode);
                    ShowData(jgsy == null ? "" : jgsy.JGSY_NAME, GetNsjg(nsjgCode), jgzn == null ? "" : jgzn.JGZN_DESP);
                }
                // Taken after ShowData so the snapshot matches what was shown. GetChangeContent
                // depends on this order.
                oldName = txt_JGSY_NAME.Text;
                oldBz = ParseNum(txt_BZS.Text);
                oldZn = memo_JGZN.Text;
                oldBz_Memo = txt_BEIZHU.Text;
            }
            catch (Exception ex)
            {
                MessageBoxShow.Error("初始化信息过程中出现异常");
                LogAccess.LogAppException("加载内设机构信息失败!原因是:" + ex.Message);
            }
        }

        private void ShowData(string name, object nsjg, string jgzn)
        {
            txt_JGSY_NAME.Text = name;
            // GetValue returns null for a null model or an unknown property. Both cases display as
            // "0".
            object bz = GetValue(nsjg, NsjgBzField);
            txt_BZS.Text = bz == null ? "0" : bz.ToString();
            txt_BEIZHU.Text = NsjgBeizhuField == null ? "" : Convert.ToString(GetValue(nsjg, NsjgBeizhuField));
            memo_JGZN.Text = jgzn;
        }

        protected void SetReadOnly()
        {
            txt_JGSY_NAME.Properties.ReadOnly = true;
            txt_BZS.Properties.ReadOnly = true;
            txt_BEIZHU.Properties.ReadOnly = true;
            memo_JGZN.Properties.ReadOnly = true;
            btSave.Enabled = false;
        }

        #region 保存
        private void btSave_Click(object sender, EventArgs e)
        {
            // Name and staffing are checked before CheckBeforeSave. ParseNum treats blank as 0: ""
            // passes, "12 " becomes 12, and "abc" gives null and is rejected.
            if (txt_JGSY_NAME.Text.Trim() == "")
            {
                MessageBoxShow.Info("机构名称不能为空！");
                return;
            }
            if (ParseNum(txt_BZS.Text) == null)
            {
                MessageBoxShow.Info("编制数必须为整数！");
                return;
            }
            bool flg = false;
            try
            {
                // Returning here skips both the log entry and the result message.
                if (!CheckBeforeSave())
                    return;
                flg = Save();
                LogOperate.AddOperateLog(LogOperate.PropmptMessage(flg, SaveHandle, Constant.Sender.总体情况));
                MessageBoxShow.InActualInfoDsh(flg, SaveHandle, Constant.Sender.总体情况);
                if (flg)
                {
                    // OK is set only on success, so a caller using ShowDialog can tell a save from
                    // a close.
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                LogAccess.LogAppException("保存内设机构信息失败!原因是:" + ex.Message);
                MessageBoxShow.InActualInfoDsh(false, SaveHandle, Constant.Sender.总体情况);
            }
        }

        /// <summary>
        /// Virtual so derived forms can report a different operation type in the log and the
        /// message.
        /// </summary>
        protected virtual Constant.HandleType SaveHandle
        {
            get { return Constant.HandleType.修改; }
        }

        /// <summary>
        /// 修改现有内设机构时，已有其待审核信息则不再生成
        /// </summary>
        protected virtual bool CheckBeforeSave()
        {
            // Only the new-pending mode checks this. The unit code and the organisation code are
            // both passed to Exists.
            if (!isDSHEdit && NsjgDshExists(nsjgCode))
            {
                MessageBoxShow.Info("该记录已存在，请在待审核信息中继续修改！");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 修改待审核信息时更新待审核记录，修改现有信息时生成一组待审核记录（同一DSH_ID、BNS_ID）
        /// </summary>
        protected virtual bool Save()
        {
            string changeContent = GetChangeContent();
            if (isDSHEdit)
            {
                // Pending mode writes back only the name, the unit fields with the change text,
                // and the duties. The duties are skipped when jgznDsh is null, and && skips later
                // updates after a false.
                jgsyDsh.JGSY_NAME = txt_JGSY_NAME.Text.Trim();
                SetNsjgValues(nsjgDsh, changeContent);
                bool flg = new JGSY_COMMON_DSHService().Update(jgsyDsh) && UpdateNsjgDsh(nsjgDsh);
                if (flg && jgznDsh != null)
                {
                    jgznDsh.JGZN_DESP = memo_JGZN.Text;
                    flg = new JGZN_DSHService().Update(jgznDsh);
                }
                return flg;
            }

            // Every row written below shares this business id and the new dshId, which ties them
            // into one pending group.
            BNS_ID = GetBusinessId();
            string dshId = System.Guid.NewGuid().ToString().Replace("-", "");

            JGSY_COMMON_DSH jgsycommDshModel = new JGSY_COMMON_DSH();
            TransmitModelToModel.Transmit(new JGSY_COMMONService().GetModel(nsjgCode), jgsycommDshModel);
            jgsycommDshModel.JGSY_NAME = txt_JGSY_NAME.Text.Trim();
            jgsycommDshModel.DSH_ID = dshId;
            jgsycommDshModel.BNS_ID = BNS_ID;

            object nsjgDshModel = NewNsjgDsh();
            TransmitModelToModel.Transmit(GetNsjg(nsjgCode), nsjgDshModel);
            SetValue(nsjgDshModel, "DSH_ID", dshId);
            SetValue(nsjgDshModel, "BNS_ID", BNS_ID);
            // CHANGE_TYPE "2" is set on the unit and duties rows. SetValue silently skips
            // properties the model lacks.
            SetValue(nsjgDshModel, "CHANGE_TYPE", "2");
            SetNsjgValues(nsjgDshModel, changeContent);

            JGZN_DSH jgznDshModel = new JGZN_DSH();
            TransmitModelToModel.Transmit(new JGZNService().GetModel(nsjgCode), jgznDshModel);
            // Set explicitly after the copy, so the duties row is keyed by this unit whatever
            // Transmit filled in.
            jgznDshModel.JGSY_CODE = nsjgCode;
            jgznDshModel.JGZN_DESP = memo_JGZN.Text;
            jgznDshModel.DSH_ID = dshId;
            jgznDshModel.BNS_ID = BNS_ID;
            jgznDshModel.CHANGE_TYPE = "2";

            // 联系方式、部门领导职数随同一待审核记录一并带上（与撤销内设机构相同）
            LXFS_DSH lxfsDshModel = new LXFS_DSH();
            TransmitModelToModel.Transmit(new LXFSService().GetModel(nsjgCode), lxfsDshModel);
            lxfsDshModel.JGSY_CODE = nsjgCode;
            lxfsDshModel.DSH_ID = dshId;
            lxfsDshModel.BNS_ID = BNS_ID;
            BMLDZS_DSH bmldzsDshModel = new BMLDZS_DSH();
            TransmitModelToModel.Transmit(new BMLDZSService().GetModel(nsjgCode), bmldzsDshModel);
            bmldzsDshModel.JGSY_CODE = nsjgCode;
            bmldzsDshModel.DSH_ID = dshId;
            bmldzsDshModel.BNS_ID = BNS_ID;

            // The adds run in order, and && stops at the first one that returns false.
            return new JGSY_COMMON_DSHService().Add(jgsycommDshModel)
                && AddNsjgDsh(nsjgDshModel)
                && new JGZN_DSHService().Add(jgznDshModel)
                && new LXFS_DSHService().Add(lxfsDshModel)
                && new BMLDZS_DSHService().Add(bmldzsDshModel);
        }

        /// <summary>
        /// 机构已有未上报的业务单则沿用，否则新建一个
        /// </summary>
        protected string GetBusinessId()
        {
            // "" means the organisation has no unsubmitted business. A new one is then saved and
            // its id returned through the out parameter.
            string bnsId = businessService.ExistsByJgsyCode(JgsyTree.JGSY_CODE, false);
            if (bnsId == "")
            {
                new SystemConfigChange(JgsyTree).SaveBuessiness(out bnsId, "0");
            }
            return bnsId;
        }

        protected void SetNsjgValues(object nsjg, string changeContent)
        {
            SetValue(nsjg, NsjgNameField, txt_JGSY_NAME.Text.Trim());
            SetValue(nsjg, NsjgBzField, ParseNum(txt_BZS.Text));
            if (NsjgBeizhuField != null)
                SetValue(nsjg, NsjgBeizhuField, txt_BEIZHU.Text);
            SetValue(nsjg, "CHANGE_CONTENT", changeContent);
        }

        private string GetChangeContent()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Example: name A to B and staffing 5 to 6 give "机构名称由【A】变更为【B】;编制数由【5】变更为【6】" after
            // the trailing ';' is trimmed. A change in duties is only flagged. When nothing
            // changes, the result is "".
            if (oldName != txt_JGSY_NAME.Text.Trim())
                sb.AppendFormat("机构名称由【{0}】变更为【{1}】;", oldName, txt_JGSY_NAME.Text.Trim());
            // Compares int? values, so a null on either side against a number counts as a change.
            if (oldBz != ParseNum(txt_BZS.Text))
                sb.AppendFormat("编制数由【{0}】变更为【{1}】;", oldBz, ParseNum(txt_BZS.Text));
            if (oldZn != memo_JGZN.Text)
                sb.Append("主要职责变更;");
            if (oldBz_Memo != txt_BEIZHU.Text)
                sb.AppendFormat("备注由【{0}】变更为【{1}】;", oldBz_Memo, txt_BEIZHU.Text);
            return sb.ToString().TrimEnd(';');
        }
        #endregion

        #region 按机构类型区分内设机构表
        /// <summary>
        /// 内设机构类型：事业单位13、街道乡镇11、下设机构07、其他（主管部门）05
        /// </summary>
        protected string NsjgType
        {
            get
            {
                // Example: JGSY_TYPE "12" gives "13". Any type not listed falls to "05".
                switch (JgsyTree.JGSY_TYPE)
                {
                    case "12": return "13";
                    case "10": return "11";
                    case "06": return "07";
                    default: return "05";
                }
            }
        }

        private string NsjgNameField
        {
            // These field-name properties are passed to GetValue and SetValue, so the names must
            // match properties on the model that GetNsjg and GetNsjgDsh return.
            get { return JgsyTree.JGSY_TYPE == Constant.JGLX_SYDW ? "SLN_NAME" : "N_NAME"; }
        }

        private string NsjgBzField
        {
            get
            {
                if (JgsyTree.JGSY_TYPE == Constant.JGLX_SYDW) return "SLN_BZRS";
                if (JgsyTree.JGSY_TYPE == Constant.JGLX_JXZH) return "N_A_ST";
                return "N_A_OG2";
            }
        }

        private string NsjgBeizhuField
        {
            get { return JgsyTree.JGSY_TYPE == Constant.JGLX_SYDW ? null : "N_BEIZHU"; }
        }

        private object GetNsjg(string code)
        {
            // The same three-way branch appears in GetNsjgDsh, NewNsjgDsh and NsjgDshExists. Keep
            // them aligned, or reads and writes will hit different tables.
            if (JgsyTree.JGSY_TYPE == Constant.JGLX_SYDW) return new SY_NSJGService().GetModel(code);
            if (JgsyTree.JGSY_TYPE == Constant.JGLX_JXZH) return new JDXZ_NEXTService().GetModel(code);
            return new LO_NEXTService().GetModel(code);
        }

        private object GetNsjgDsh(string code, string bnsId)
        {
            if (JgsyTree.JGSY_TYPE == Constant.JGLX_SYDW) return new SY_NSJG_DSHService().GetModelbyDshId(code, bnsId);
            if (JgsyTree.JGSY_TYPE == Constant.JGLX_JXZH) return new JDXZ_NEXT_DSHService().GetModelbyDshID(code, bnsId);
            return new LO_NEXT_DSHService().GetModel(code, bnsId);
        }

        protected object NewNsjgDsh()
        {
            if (JgsyTree.JGSY_TYPE == Constant.JGLX_SYDW) return new SY_NSJG_DSH();
            if (JgsyTree.JGSY_TYPE == Constant.JGLX_JXZH) return new JDXZ_NEXT_DSH();
            return new LO_NEXT_DSH();
        }

        private bool NsjgDshExists(string code)
        {
            if (JgsyTree.JGSY_TYPE == Constant.JGLX_SYDW) return new SY_NSJG_DSHService().Exists(code, JgsyTree.JGSY_CODE);
            if (JgsyTree.JGSY_TYPE == Constant.JGLX_JXZH) return new JDXZ_NEXT_DSHService().Exists(code, JgsyTree.JGSY_CODE);
            return new LO_NEXT_DSHService().Exists(code, JgsyTree.JGSY_CODE);
        }

        protected bool AddNsjgDsh(object model)
        {
            // This branches on the runtime model type, not on JGSY_TYPE. Any other class reaching
            // the last line fails the cast to LO_NEXT_DSH.
            if (model is SY_NSJG_DSH) return new SY_NSJG_DSHService().Add((SY_NSJG_DSH)model);
            if (model is JDXZ_NEXT_DSH) return new JDXZ_NEXT_DSHService().Add((JDXZ_NEXT_DSH)model);
            return new LO_NEXT_DSHService().Add((LO_NEXT_DSH)model);
        }

        private bool UpdateNsjgDsh(object model)
        {
            if (model is SY_NSJG_DSH) return new SY_NSJG_DSHService().Update((SY_NSJG_DSH)model);
            if (model is JDXZ_NEXT_DSH) return new JDXZ_NEXT_DSHService().Update((JDXZ_NEXT_DSH)model);
            return new LO_NEXT_DSHService().Update((LO_NEXT_DSH)model);
        }

        private static object GetValue(object model, string field)
        {
            if (model == null) return null;
            // Looks up a public instance property by exact name. A missing property gives null
            // rather than an error.
            PropertyInfo p = model.GetType().GetProperty(field);
            return p == null ? null : p.GetValue(model, null);
        }

        protected static void SetValue(object model, string field, object value)
        {
            // An unknown property is ignored, and model must not be null.
            PropertyInfo p = model.GetType().GetProperty(field);
            if (p != null) p.SetValue(model, value, null);
        }

        protected static int? ParseNum(string text)
        {
            int n;
            // Blank text gives 0, an integer gives its value, and anything else gives null. text
            // itself must not be null.
            if (string.IsNullOrEmpty(text.Trim())) return 0;
            return int.TryParse(text.Trim(), out n) ? (int?)n : null;
        }
        #endregion

        private void btCancel_Click(object sender, EventArgs e)
        {
            // Closes without saving, leaving DialogResult unset.
            Close();
        }
    }
}
