/*
 * Sets up DevExpress LookUpEdit and ComboBoxEdit controls so that the dropdown shows a text column
 * and stores a hidden value column. Each LookUpEdit binder sets the display and value members,
 * hides the header and footer, adds a visible display column and a hidden value column, then
 * assigns the data source. Most of them also set an initial EditValue. The DataTable and
 * DICT_CODE_LIB binders may rewrite the first row or the placeholder entry before binding.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Data;
using DevExpress.XtraEditors.Repository;
using Mimeza.OrgCertificate.Model;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;

namespace OrgCertificate
{
    public class LookUpEditAndComboBoxBinding
    {
        /// <summary>
        /// 绑定数据源，并设置存储与显示属性(值不为数据表中的某一列，而转化成-1)
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="dt"></param>
        public static void BindDataTable(LookUpEdit ctrl, DataTable dt)
        {
            // The table must have columns named text and value. Columns are appended without being
            // cleared, so this overload expects a control that has no columns yet.
            ctrl.Properties.DisplayMember = "text";
            ctrl.Properties.ValueMember = "value";
            ctrl.Properties.ShowHeader = false;
            ctrl.Properties.ShowFooter = false;
            ctrl.Properties.Columns.Add(new LookUpColumnInfo("text"));
            ctrl.Properties.Columns.Add(new LookUpColumnInfo("value"));
            ctrl.Properties.Columns["text"].Width = 40;
            ctrl.Properties.Columns["value"].Visible = false;
            ctrl.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            ctrl.Properties.DataSource = dt;
            // EditValue -1 is assigned before ItemIndex 0, which then selects the table's first
            // row as the initial choice.
            ctrl.EditValue = -1;
            ctrl.ItemIndex = 0;
        }

        /// <summary>
        /// 绑定数据源，并设置存储与显示属性
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="dt"></param>
        /// <param name="colDisplayName">显示值的列</param>
        /// <param name="colValueName">真实存下来的值的列</param>
        public static void BindDataTable(LookUpEdit ctrl, DataTable dt, string colDisplayName, string colValueName)
        {
            // The first row is read unconditionally, so an empty table throws here. If that row's
            // value is empty (a DBNull cell also converts to an empty string), it is overwritten
            // with -1 in the caller's table, so the column must accept that number.
            DataRow row = dt.Rows[0];
            string strValue = row[colValueName].ToString();
            if (String.IsNullOrEmpty(strValue))
            {
                row[colValueName] = -1;
            }

            if (ctrl.Properties.Columns.Count >= 2)
            {
                // Index 1 is removed before index 0 because removing 0 first would shift the
                // second column down, and Columns[1] would no longer exist. Only the first two
                // columns are removed.
                ctrl.Properties.Columns.Remove(ctrl.Properties.Columns[1]);
                ctrl.Properties.Columns.Remove(ctrl.Properties.Columns[0]);
            }
            ctrl.Properties.DisplayMember = colDisplayName;
            ctrl.Properties.ValueMember = colValueName;
            ctrl.Properties.ShowHeader = false;
            ctrl.Properties.ShowFooter = false;
            ctrl.Properties.Columns.Add(new LookUpColumnInfo(colDisplayName));
            ctrl.Properties.Columns.Add(new LookUpColumnInfo(colValueName));
            ctrl.Properties.Columns[colDisplayName].Width = 40;
            ctrl.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            ctrl.Properties.Columns[colValueName].Visible = false;
            ctrl.Properties.NullText = "请选择";
            ctrl.Properties.DataSource = dt;
            // A null EditValue makes the control show the NullText prompt until the user picks a
            // row.
            ctrl.EditValue = null;
        }

        /// <summary>
        /// 绑定数据源，并设置存储与显示属性
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="dictCodeLibList"></param>
        /// <param name="colDisplayName">显示值的列</param>
        /// <param name="colValueName">真实存下来的值的列</param>
        public static void BindList(LookUpEdit ctrl, List<DICT_CODE_LIB> dictCodeLibList, string colDisplayName, string colValueName)
        {
            // The placeholder is found by its display text. Its CODE_VALUE is nulled on the
            // caller's own object, so the list keeps that null after the call.
            DICT_CODE_LIB match = dictCodeLibList.Find(match1 => match1.CODE_CHIN_NAME == "请选择");
            if (match != null)
            {
                match.CODE_VALUE = null;//防止代码表中的第一个代码值为<空串>,则该值将被忽略，不能正确返回；
            }

            if (ctrl.Properties.Columns.Count >= 2)
            {
                ctrl.Properties.Columns.Remove(ctrl.Properties.Columns[1]);
                ctrl.Properties.Columns.Remove(ctrl.Properties.Columns[0]);
            }
            ctrl.Properties.DisplayMember = colDisplayName;
            ctrl.Properties.ValueMember = colValueName;
            ctrl.Properties.ShowHeader = false;
            ctrl.Properties.ShowFooter = false;
            ctrl.Properties.Columns.Add(new LookUpColumnInfo(colDisplayName));
            ctrl.Properties.Columns.Add(new LookUpColumnInfo(colValueName));
            ctrl.Properties.Columns[colDisplayName].Width = 40;
            ctrl.Properties.PopupSizeable = true;
            ctrl.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            ctrl.Properties.Columns[colValueName].Visible = false;
            ctrl.Properties.DataSource = dictCodeLibList;
            ctrl.Properties.NullText = "请选择";
            // With a placeholder the control starts empty and shows the prompt. Otherwise it
            // preselects the first entry, so [{A,"01"},{B,"02"}] starts on "01". In that case an
            // empty list throws at index 0.
            if (match != null)
            {
                ctrl.EditValue = null;
            }
            else
            {
                ctrl.EditValue = dictCodeLibList[0].CODE_VALUE;
            }




        }

        /// <summary>
        /// 绑定代码表 System_Code_Lib (注：lookupedit 控件)
        /// </summary>
        /// <param name="lookUpEditCtrl">控件</param>
        public static void BindLookUp(LookUpEdit lookUpEditCtrl, List<DICT_CODE_LIB> listSource)
        {
            // All columns are cleared first, so repeated calls do not pile up columns. EditValue
            // is left as it was.
            lookUpEditCtrl.Properties.Columns.Clear();
            lookUpEditCtrl.Properties.ShowHeader = false;
            lookUpEditCtrl.Properties.ShowFooter = false;
            lookUpEditCtrl.Properties.Columns.Add(new LookUpColumnInfo("CODE_CHIN_NAME"));
            lookUpEditCtrl.Properties.Columns.Add(new LookUpColumnInfo("CODE_VALUE"));
            lookUpEditCtrl.Properties.Columns["CODE_CHIN_NAME"].Width = 40;
            lookUpEditCtrl.Properties.Columns["CODE_VALUE"].Visible = false;
            lookUpEditCtrl.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            lookUpEditCtrl.Properties.DisplayMember = "CODE_CHIN_NAME";
            lookUpEditCtrl.Properties.ValueMember = "CODE_VALUE";
            lookUpEditCtrl.Properties.NullText = "请选择";
            lookUpEditCtrl.Properties.DataSource = listSource;
        }
        /// <summary>
        /// 绑定数据表 SYSTEMCODE (注：lookupedit 控件)  机关编码与代码的绑定
        /// </summary>
        /// <param name="lookUpEditCtrl">控件</param>
        public static void BindLookUp(LookUpEdit lookUpEditCtrl, List<SYSTEMCODE> list)
        {
            lookUpEditCtrl.Properties.Columns.Clear();
            lookUpEditCtrl.Properties.ShowHeader = false;
            lookUpEditCtrl.Properties.ShowFooter = false;
            lookUpEditCtrl.Properties.Columns.Add(new LookUpColumnInfo("SYSTEM_CODE_NAME"));
            lookUpEditCtrl.Properties.Columns.Add(new LookUpColumnInfo("SYSTEM_CODE"));
            lookUpEditCtrl.Properties.Columns["SYSTEM_CODE_NAME"].Width = 40;
            lookUpEditCtrl.Properties.Columns["SYSTEM_CODE"].Visible = false;
            lookUpEditCtrl.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            lookUpEditCtrl.Properties.DisplayMember = "SYSTEM_CODE_NAME";
            lookUpEditCtrl.Properties.ValueMember = "SYSTEM_CODE";
            // Unlike the DICT_CODE_LIB overload, no NullText is set here.
            lookUpEditCtrl.Properties.DataSource = list;
        }

        /// <summary>
        /// 绑定代码表 System_Code_Lib (注：combobox 控件)
        /// </summary>
        /// <param name="ctrl">控件</param>
        public static void BindComboBox(ComboBoxEdit ctrl, List<String> ListSource)
        {
            ctrl.Properties.Items.Clear();
            // A null or empty list leaves the items cleared and SelectedIndex unchanged. Otherwise
            // the strings are added in order and the first one becomes selected.
            if (ListSource != null && ListSource.Count > 0)
            {
                for (int i = 0; i < ListSource.Count; i++)
                {
                    ctrl.Properties.Items.Add(ListSource[i]);
                }
                ctrl.SelectedIndex = 0;
            }
            ctrl.Properties.PopupSizeable = false;
        }

    }
}
