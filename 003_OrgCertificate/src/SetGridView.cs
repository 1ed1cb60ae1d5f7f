/*
 * Configures a flat DevExpress GridView from an XML layout file, the same way SetBandedGridView
 * does for banded views but without bands. The constructor finds the first GridViews/GridView
 * element whose Name matches and applies its style. It builds each column from a Column element
 * and hands the column's type name to SetGridColumn. When the layout asks for it, a static handler
 * numbers the rows from 1 and titles the indicator header.
 */
using System;
using System.Xml;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using Mimeza.OrgCertificate.BLL;
namespace OrgCertificate
{
    /// <summary>
    /// 设置GridView视图GridView Level平面视图
    /// </summary>
    public class SetGridView
    {
        /// <summary>
        /// Calling it twice on one view adds the columns and the indicator handler again. Every
        /// attribute read below must exist, or the Value access throws.
        /// </summary>
        public SetGridView(DevExpress.XtraGrid.Views.Grid.GridView gridView, string fieldPath, string nodeName)
        {
            // fieldPath is relative to Global.AppPath, so "Layouts\Grid.xml" becomes AppPath +
            // "\Layouts\Grid.xml".
            string xmlPath = Global.AppPath + string.Format(@"\{0}", fieldPath);
            XmlDocument doc = new XmlDocument();
            doc.Load(xmlPath);
            XmlNodeList xmlNodeList = doc.SelectNodes("GridViews/GridView");
            foreach (XmlNode xmlnode in xmlNodeList)
            {
                // The match is exact and case-sensitive, and the break below stops at the first
                // match. If no element matches, the view is left unchanged.
                if (xmlnode.Attributes["Name"].Value == nodeName)
                {
                    SetGridView.SetGridViewStyle(gridView, xmlnode.Attributes["Style"].Value);                                  // 设置使用的GridView的类型
                    XmlNodeList xmlColumnList = xmlnode.SelectNodes("Columns/Column");
                    GridColumn column;
                    foreach (XmlNode xml in xmlColumnList)
                    {
                        // Unlike the banded version, each column is fully configured before it is
                        // added to the view.
                        column = new GridColumn();
                        // VisibleIndex has no fallback: an empty value makes Convert.ToInt32
                        // throw.
                        column.VisibleIndex = Convert.ToInt32(xml.Attributes["VisibleIndex"].Value);
                        column.Name = xml.Attributes["FieldName"].Value;
                        column.Caption = xml.Attributes["Caption"].Value;
                        column.FieldName = xml.Attributes["FieldName"].Value;
                        // An empty Visible value means the column is visible.
                        column.Visible = string.IsNullOrEmpty(xml.Attributes["Visible"].Value) ? true : bool.Parse(xml.Attributes["Visible"].Value);
                        SetGridColumn.SetGridColumnType(column, xml.Attributes["ColumnType"].Value);                // 设置使用的GridColumn的类型
                        // An empty Width gives a minimum width of 75. Width="120" gives MinWidth
                        // 120; the actual width is not set.
                        column.MinWidth = string.IsNullOrEmpty(xml.Attributes["Width"].Value) ? 75 : int.Parse(xml.Attributes["Width"].Value);
                        gridView.Columns.Add(column);
                    }
                    // The RowIndicator element with a Visible attribute of "true" or "false" is
                    // required, or parsing throws.
                    if (bool.Parse(xmlnode.SelectSingleNode("RowIndicator").Attributes["Visible"].Value))
                        gridView.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(DefaultViewIndicator);//自定义GridView的序号
                    break;
                }
            }
        }
        #region 设置GridView的类型
        /// <summary>
        /// 设置GridViewStyle
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="style"></param>
        public static void SetGridViewStyle(DevExpress.XtraGrid.Views.Grid.GridView gridView, string style)
        {
            // Any unrecognised style, including an empty or null string, falls back to the default
            // style.
            switch (style)
            {
                case "ViewDefaultStyle":
                    ViewDefaultStyle(gridView);
                    break;
                case "ViewHeadWordWrap":
                    ViewHeadWordWrap(gridView);
                    break;
                default:
                    ViewDefaultStyle(gridView);
                    break;
            }
        }
        /// <summary>
        /// 设置默认展示
        /// </summary>
        /// <param name="gridView"></param>
        public static void ViewDefaultStyle(DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            #region GridView
            // IndicatorWidth 40 gives the indicator column room for the row numbers that
            // DefaultViewIndicator draws.
            gridView.IndicatorWidth = 40;
            gridView.OptionsSelection.MultiSelect = true;
            gridView.OptionsMenu.EnableColumnMenu = false;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsView.RowAutoHeight = true;
            gridView.FocusRectStyle = DrawFocusRectStyle.None;
            #endregion
            #region GridView Style
            gridView.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            gridView.Appearance.HorzLine.Options.UseBackColor = true;
            gridView.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            gridView.Appearance.VertLine.Options.UseBackColor = true;
            gridView.Appearance.Row.BackColor = System.Drawing.Color.White;
            gridView.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            gridView.Appearance.Row.Options.UseBackColor = true;
            gridView.Appearance.Row.Options.UseForeColor = true;
            gridView.Appearance.SelectedRow.BackColor = System.Drawing.Color.Khaki;
            gridView.Appearance.SelectedRow.Options.UseBackColor = true;
            gridView.Appearance.SelectedRow.Options.UseForeColor = true;
            gridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.Khaki;
            gridView.Appearance.FocusedRow.Options.UseBackColor = true;
            gridView.Appearance.FocusedRow.Options.UseForeColor = true;
            gridView.Appearance.Preview.BackColor = System.Drawing.Color.Khaki;
            gridView.Appearance.Preview.Options.UseBackColor = true;
            gridView.Appearance.Preview.Options.UseForeColor = true;
            gridView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Khaki;
            gridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            gridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            #endregion
        }
        /// <summary>
        /// 设置表头换行
        /// </summary>
        /// <param name="gridView"></param>
        public static void ViewHeadWordWrap(DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            // The header height is set before the default style runs. The default style never
            // touches ColumnPanelRowHeight, so the taller header stays.
            gridView.ColumnPanelRowHeight = 40;
            ViewDefaultStyle(gridView);
        }
        #endregion
        #region GridView自定义RowIndicator显示
        /// <summary>
        /// Static, so it can be subscribed without an instance. Data rows are numbered from handle
        /// 0 as "1", and negative handles are left unnumbered. Because of the else, the header text
        /// is set only when the cell is not a numbered row.
        /// </summary>
        public static void DefaultViewIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
            else if (e.Info.Kind == IndicatorKind.Header)
            {
                e.Info.DisplayText = "序号";
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }
        }
        #endregion
    }
}
