/*
 * A form for one special-case note made of a category and a text body, tied to the organization
 * node passed to the constructor. On load it fills the category list from a dictionary and, unless
 * a new note is being added, reads either the approved note or the pending note whose key is the
 * given id. Saving first checks that both fields are filled, then writes a pending record in one
 * of three ways: a new note, a pending copy of an edited approved note with a change description,
 * or an in-place update of an existing pending note. The new-note and approved-edit paths reuse
 * the organization's existing business id, or create a business record when none is found.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using OrgCertificate.CommonCtrl;

namespace OrgCertificate.BusinessDataMange
{
    public partial class TSQKSM : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// 机构树节点 
        /// </summary>
        private JGSYTree jgsyTree;

        /// <summary>
        /// 单位说明对象
        /// </summary>
        private MEMO memo = null;

        /// <summary>
        /// 单位说明对象(待审核)
        /// </summary>
        private MEMO_DSH memodsh = null;

        /// <summary>
        /// 是否是待审核数据
        /// </summary>
        private bool isDsh = false;

        /// <summary>
        /// 是否可编辑
        /// </summary>
        private bool isEdit = false;
        /// <summary>
        /// 单位说明ID
        /// </summary>
        private string opID="";

        /// <summary>
        /// 单位说明BLL
        /// </summary>
        private MEMOService memoService = new MEMOService();
        /// <summary>
        /// 单位说明(待审核)BLL
        /// </summary>
        private MEMO_DSHService memoDshService = new MEMO_DSHService();

        /// <summary>
        /// 业务对象BLL
        /// </summary>
        private BUSINESSService businessService = new BUSINESSService();

        /// <summary>
        /// 业务ID
        /// </summary>
        private string BNS_ID = "";
        /// <summary>
        /// 是否是新增
        /// </summary>
        bool isNewAdd = false;
        /// <summary>
        /// The constructor only stores the mode flags and the tree node, and the load and save
        /// handlers branch on them. The id is the key for either the approved or the pending note.
        /// isNew skips loading entirely, and isedit is only consulted for pending notes.
        /// </summary>
        public TSQKSM(string id, bool ISDSH, bool isedit, JGSYTree jgsys,bool isNew)
        {
            InitializeComponent();
            isDsh = ISDSH;
            opID = id;
            isEdit = isedit;
            jgsyTree = jgsys;
            isNewAdd = isNew;
            this.Load += new EventHandler(TSQKSM_Load);
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TSQKSM_Load(object sender, EventArgs e)
        {
            // The list is bound before any EditValue is assigned, so that a loaded TYPE can be
            // matched to an entry of dictionary type "52048".
            LookUpEditAndComboBoxBinding.BindLookUp(this.lookUpLB, Global.GetDictByType("52048"));
            if (!isNewAdd)
            {
                if (!isDsh)
                {
                    // If no approved note is found, both controls stay empty and the save button
                    // stays visible.
                    memo = memoService.GetModel(opID);
                    if (memo != null)
                    {
                        this.lookUpLB.EditValue = memo.TYPE;
                        this.txtNR.Text = memo.CONTENT;

                    }
                }
                else
                {

                    memodsh = memoDshService.GetModel(opID);
                    if (memodsh != null)
                    {
                        this.lookUpLB.EditValue = memodsh.TYPE;
                        this.txtNR.Text = memodsh.CONTENT;
                    }
                    // Read-only mode applies only to pending notes. An approved note opened with
                    // isedit false can still be edited and saved.
                    if (!isEdit)
                    {
                        this.lookUpLB.Properties.ReadOnly = true;
                        this.txtNR.Properties.ReadOnly = true;
                        this.btnSave.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// 保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            
            
            //验证信息
            if (VerifyCtrlValidate())
            {
               
                // This is only used when no business record exists yet for the organization code.
                OrgCertificate.CommonCtrl.SystemConfigChange sysChange = new OrgCertificate.CommonCtrl.SystemConfigChange(jgsyTree);
                bool flag = false;
                if (isNewAdd)
                {
                    MEMO_DSH model = new MEMO_DSH();
                    
                    // Ids are GUIDs with the hyphens removed, which leaves 32 hex characters.
                    model.DSH_ID = System.Guid.NewGuid().ToString().Replace("-", "");

                    // VerifyCtrlValidate only checks that the display text is non-blank. This
                    // check also rejects a null EditValue and the "请选择" text before a value is
                    // read.
                    if (this.lookUpLB.EditValue!=null&&this.lookUpLB.Text!="请选择")
                    {
                        model.TYPE = this.lookUpLB.EditValue.ToString();
                    }
                    else
                    {
                        MessageBox.Show("请选择正确的类型！");
                        this.lookUpLB.Focus();
                        return;
                    }
                    
                    model.CONTENT = this.txtNR.Text;
                    model.CRTIME = DateTime.Now;
                    model.MEMO_ID = System.Guid.NewGuid().ToString().Replace("-","");
                    // CHANGE_TYPE "1" is set only on this new-note path. Both edit paths set "2".
                    model.CHANGE_TYPE = "1";

                    // An empty string from this lookup is treated as "no business record". In that
                    // case SaveBuessiness writes the new id into the BNS_ID field through its out
                    // parameter.
                    string bnsID = businessService.ExistsByJgsyCode(jgsyTree.JGSY_CODE, false);
                    if (bnsID != "")
                    {
                        BNS_ID = bnsID;
                    }
                    else
                    {
                        sysChange.SaveBuessiness(out BNS_ID, "0");
                    }
                    model.BNS_ID = BNS_ID;


                    model.JGSY_CODE = jgsyTree.JGSY_CODE;
                    // This path shows its own result message and writes no operation log. The form
                    // closes afterwards either way.
                    if (memoDshService.Add(model))
                    {

                        MessageBoxShow.Info("特殊情况说明新增成功，请在待审核信息中查看！");
                    }
                    else
                    {
                        MessageBoxShow.Info("特殊情况说明新增失败！");
                    }
                }
                else
                {
                    if (!isDsh)
                    {
                        // The approved note's fields are copied into the pending record first so
                        // that untouched fields carry over. TYPE, CONTENT, CRTIME and MEMO_ID are
                        // then overwritten from the form.
                        MEMO_DSH model = new MEMO_DSH();
                        //获取对象
                        
                        TransmitModelToModel.Transmit(memo, model);
                        model.DSH_ID = System.Guid.NewGuid().ToString().Replace("-", "");

                        if (this.lookUpLB.EditValue != null && this.lookUpLB.Text != "请选择")
                        {
                            model.TYPE = this.lookUpLB.EditValue.ToString();
                        }
                        else
                        {
                            MessageBox.Show("请选择正确的类型！");
                            this.lookUpLB.Focus();
                            return;
                        }
                       
                        model.CONTENT = this.txtNR.Text;
                        model.CRTIME = DateTime.Now;
                         // MEMO_ID links the pending record back to the approved note it modifies.
                         model.MEMO_ID=memo.ID;

                        StringBuilder sbContent = new StringBuilder();
                        // The comparison runs between the approved note and the edited copy. An
                        // empty result returns before any business record is created or anything
                        // is saved, and the form stays open.
                        sbContent.Append(TransmitModelToModel.CompareChangeInfo(memo, model, "86", jgsyTree.JGSY_TYPE));
                        model.CHANGE_CONTENT = sbContent.ToString();
                        model.CHANGE_TYPE = "2";
                        if (sbContent.ToString() == "")
                        {
                            MessageBoxShow.Info("没有改变任何的数据信息！");
                            return;
                        }

                        // The business id is looked up only after the no-change check, so an
                        // unchanged save creates nothing.
                        string bnsID = businessService.ExistsByJgsyCode(jgsyTree.JGSY_CODE, false);
                        if (bnsID != "")
                        {
                            BNS_ID = bnsID;
                        }
                        else
                        {
                            sysChange.SaveBuessiness(out BNS_ID, "0");
                        }
                        model.BNS_ID = BNS_ID;

                        // The DSH_ID written to the store is the one generated here.
                        model.DSH_ID = System.Guid.NewGuid().ToString().Replace("-", "");
                        flag = memoDshService.Add(model);
                    }
                    else if (isDsh)
                    {


                        // The loaded pending record is modified in place, so Update writes back to
                        // the same DSH_ID.
                        if (this.lookUpLB.EditValue != null && this.lookUpLB.Text != "请选择")
                        {
                            memodsh.TYPE = this.lookUpLB.EditValue.ToString();
                        }
                        else
                        {
                            MessageBox.Show("请选择正确的类型！");
                            this.lookUpLB.Focus();
                            return;
                        }


                        // The approved source is looked up by MEMO_ID. When none is found, for
                        // example for a note created on the new-note path with a fresh MEMO_ID,
                        // the comparison is skipped. CHANGE_CONTENT and CHANGE_TYPE then keep
                        // their loaded values.
                        MEMO jgmodel = memoService.GetModel(memodsh.MEMO_ID);
                        memodsh.CONTENT = this.txtNR.Text;
                        memodsh.CRTIME = DateTime.Now;
                        
                        StringBuilder sbContent = new StringBuilder();
                        if(jgmodel!=null)
                        {
                        sbContent.Append(TransmitModelToModel.CompareChangeInfo(jgmodel, memodsh, "86", jgsyTree.JGSY_TYPE));
                        memodsh.CHANGE_CONTENT = sbContent.ToString();
                            memodsh.CHANGE_TYPE="2";
                        if (sbContent.ToString() == "")
                        {
                            MessageBoxShow.Info("没有改变任何的数据信息！");
                            return;
                        }
                        }
                        flag = memoDshService.Update(memodsh);
                    }

                    // Only the two edit paths reach this point. The Add or Update result decides
                    // whether a success or a failure entry is logged and shown.
                    if (flag)
                    {
                        //记录操作日志
                        string message = LogOperate.PropmptMessage(true, Constant.HandleType.SHTG, Constant.Sender.TSQKSM);
                        LogOperate.AddOperateLog(message.ToString());
                        MessageBoxShow.InDSHInfo(true, Constant.HandleType.SHTG, Constant.Sender.TSQKSM);
                    }
                    else
                    {
                        //记录操作日志
                        string message = LogOperate.PropmptMessage(false, Constant.HandleType.SHTG, Constant.Sender.TSQKSM);
                        LogOperate.AddOperateLog(message.ToString());
                        MessageBoxShow.InDSHInfo(false, Constant.HandleType.SHTG, Constant.Sender.TSQKSM);

                        
                    } 
               }
                // The form closes after any completed save attempt. The early returns for a bad
                // category or for no changes leave it open for correction.
                this.Close();
            }            
        }

        /// <summary>
        /// 关闭按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Closes without saving anything.
            this.Close();
        }

        /// <summary>
        /// 验证控件非空
        /// </summary>
        /// <returns></returns>
        private bool VerifyCtrlValidate()
        {
            // validateCtrl remembers the first blank control. The category is checked before the
            // content, so when both are blank the focus goes to the category box. The message is
            // then "【类别】\r【内容】\r不能为空\r".
            Control validateCtrl = null;
            StringBuilder errMsg = new StringBuilder();
              // This checks the display text, not EditValue, and the actual selection is checked
              // again in btnSave_Click.
              if (string.IsNullOrWhiteSpace(this.lookUpLB.Text))
            {
                errMsg.Append("【类别】\r");
                if (validateCtrl == null)
                {
                    validateCtrl = this.lookUpLB;
                }
            }
            if (string.IsNullOrWhiteSpace(this.txtNR.Text))
            {
                errMsg.Append("【内容】\r");
                if (validateCtrl == null)
                {
                    validateCtrl = this.txtNR;
                }
            }
            if (validateCtrl != null)
            {
                errMsg.Append("不能为空\r");
            }
            if (validateCtrl != null)
            {
                validateCtrl.Focus();
                MessageBoxShow.Warning(errMsg.ToString());
                return false;
                
            }
            else
            {
                // True only when both the category text and the content are non-blank.
                return true;
            }
         
        }


      
    }
}
