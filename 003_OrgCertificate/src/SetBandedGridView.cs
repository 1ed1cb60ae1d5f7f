/*
 * Configures a DevExpress BandedGridView from an XML layout file under the application path. The
 * constructor finds the first BandedGridViews/BandedGridView element whose Name matches and
 * applies a view style. It then adds the columns before building the bands, because each band
 * attaches its column by looking it up by name in the view. Bands nest recursively through child
 * elements, and column and band appearance is delegated to SetGridColumn and SetGridBand. When the
 * layout asks for it, an instance handler numbers the rows from 1 and labels the indicator header
 * and band cells.
 */
using System;
using System.Xml;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
namespace OrgCertificate
{
    /// <summary>
    /// 设置bandedGridView的格式
    /// </summary>
    public class SetBandedGridView
    {
        #region 主函数
        /// <summary>
        /// All work happens in the constructor. Calling it twice on one view adds the columns,
        /// bands and indicator handler a second time. Every attribute read below must exist in the
        /// XML element, because a missing one leaves Attributes[...] null and the Value access
        /// throws.
        /// </summary>
        public SetBandedGridView(BandedGridView bandedGridView, string fieldPath, string nodeName)
        {
            // fieldPath is taken relative to Global.AppPath, so "Layouts\Grid.xml" becomes AppPath
            // + "\Layouts\Grid.xml".
            string xmlPath = Global.AppPath + string.Format(@"\{0}", fieldPath);
            XmlDocument doc = new XmlDocument();
            doc.Load(xmlPath);
            XmlNodeList xmlNodeList = doc.SelectNodes("BandedGridViews/BandedGridView");
            foreach (XmlNode xmlnode in xmlNodeList)
            {
                // The match is exact and case-sensitive, and the break below keeps only the first
                // match. If no element matches, the view is left unchanged.
                if (xmlnode.Attributes["Name"].Value.Equals(nodeName))
                {
                    SetBandedGridView.SetBandGridViewStyle(bandedGridView, xmlnode.Attributes["Style"].Value);  //设置bandview的样式

                    XmlNodeList xmlColumnList = xmlnode.SelectNodes("Columns/Column");
                    // An element without Columns yields an empty list, and no columns are added.
                    if (xmlColumnList != null)
                    {
                        // Columns must be added before bands, because BindBands finds a band's
                        // column by name in the view's Columns.
                        BindColumn(bandedGridView, xmlColumnList);
                    }
                    XmlNodeList xmlBandList = xmlnode.SelectNodes("GridBands/GridBand");
                    if (xmlBandList != null)
                    {
                        BindBands(bandedGridView, xmlBandList);
                    }
                    // The RowIndicator element and its Visible attribute are required. bool.Parse
                    // accepts "true" or "false" in any letter case and throws on anything else, an
                    // empty value included.
                    if (bool.Parse(xmlnode.SelectSingleNode("RowIndicator").Attributes["Visible"].Value))
                    {
                        // The handler is an instance method, so the view holds a reference to this
                        // SetBandedGridView for as long as it stays subscribed.
                        bandedGridView.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(DefaultBandIndicator);
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// 绑定GridColum到视图
        /// </summary>
        /// <param name="bgv">BandedGridView</param>
        /// <param name="columnList">要绑定的列</param>
        private void BindColumn(BandedGridView bgv, XmlNodeList columnList)
        {
            BandedGridColumn column;
            foreach (XmlNode xml in columnList)
            {
                column = new BandedGridColumn();
                // Name is set from FieldName, and that is the key BindBands uses later to look the
                // column up.
                bgv.Columns.Add(column);
                column.VisibleIndex = Convert.ToInt32(xml.Attributes["VisibleIndex"].Value);
                column.Name = xml.Attributes["FieldName"].Value;
                column.Caption = xml.Attributes["Caption"].Value;
                column.FieldName = xml.Attributes["FieldName"].Value;
                // Empty Visible or Width values fall back to a visible column and a minimum width
                // of 75. The attributes themselves must still be present.
                column.Visible = string.IsNullOrEmpty(xml.Attributes["Visible"].Value) ? true : bool.Parse(xml.Attributes["Visible"].Value);
                SetGridColumn.SetGridColumnType(column, xml.Attributes["ColumnType"].Value);     // 设置该Column的类型
                // Width sets the minimum width, not the width: Width="120" gives MinWidth 120.
                column.MinWidth = string.IsNullOrEmpty(xml.Attributes["Width"].Value) ? 75 : int.Parse(xml.Attributes["Width"].Value);
            }
        }
        /// <summary>
        /// 绑定Band到视图
        /// </summary>
        /// <param name="bandedGridView">BandedGridView视图控件</param>
        /// <param name="bandList">要绑定的Band组</param>
        private void BindBands(BandedGridView bandedGridView, XmlNodeList bandList)
        {
            GridBand gridBand;
            foreach (XmlNode xml in bandList)
            {
                gridBand = new GridBand();
                bandedGridView.Bands.Add(gridBand);
                gridBand.Name = xml.Attributes["Name"].Value;
                gridBand.Caption = xml.Attributes["Caption"].Value;
                // Columns names at most one column, and an empty value leaves the band without
                // one.
                if (!string.IsNullOrEmpty(xml.Attributes["Columns"].Value))
                {
                    gridBand.Columns.Add(bandedGridView.Columns[xml.Attributes["Columns"].Value]);
                }
                SetGridBand.SetGridBandType(gridBand, xml.Attributes["BandType"].Value);// 设置grid band类型
                // Any child node, including a comment or text node, counts here; only element
                // nodes are then read as bands.
                if (xml.HasChildNodes)
                {
                    BindChildBand(bandedGridView, gridBand, xml);
                }
            }
        }
        /// <summary>
        /// 绑定子Band到视图
        /// </summary>
        /// <param name="node">XML file node</param>
        private void BindChildBand(BandedGridView bgv, GridBand gridBand, XmlNode node)
        {
            // Recursion depth follows the XML nesting. Each child element needs Name, Caption and
            // Columns attributes, and the parent node needs BandType.
            GridBand gb;
            foreach (XmlNode xml in node.ChildNodes)
            {
                if (xml.NodeType != XmlNodeType.Element) continue;
                gb = new GridBand();
                gridBand.Children.Add(gb);
                gb.Name = xml.Attributes["Name"].Value;
                gb.Caption = xml.Attributes["Caption"].Value;
                if (!string.IsNullOrEmpty(xml.Attributes["Columns"].Value))
                {
                    gb.Columns.Add(bgv.Columns[xml.Attributes["Columns"].Value]);
                }
                // The type is read from the parent node's BandType, not from the child element, so
                // every child band gets its parent's type.
                SetGridBand.SetGridBandType(gb, node.Attributes["BandType"].Value);// 设置grid band类型
                if (xml.HasChildNodes)
                {
                    BindChildBand(bgv, gb, xml);
                }
            }
        }
        /// <summary>
        ///  设置bandgridview的样式
        /// </summary>
        /// <param name="bandedGridview">BandedGridView视图控件</param>
        /// <param name="style">样式字段</param>
        public static void SetBandGridViewStyle(BandedGridView bandedGridView, string style)
        {
            // Any unrecognised style, including an empty or null string, falls through to the
            // default style.
            switch (style)
            {
                case "BandViewDefaultStyle":
                    BandViewDefaultStyle(bandedGridView);
                    break;
                case "BandViewHideHead":
                    BandViewHideHead(bandedGridView);
                    break;
                default:
                    BandViewDefaultStyle(bandedGridView);
                    break;
            }
        }
        /// <summary>
        /// 样式默认为最基本的样式设置
        /// </summary>
        /// <param name="bandedGridView">BandedGridView视图控件</param>
        public static void BandViewDefaultStyle(BandedGridView bandedGridView)
        {
            bandedGridView.IndicatorWidth = 40;
            // Unlike the flat view's default in SetGridView, sorting is disabled here and the
            // filter panel is never shown.
            bandedGridView.OptionsCustomization.AllowSort = false;
            bandedGridView.OptionsMenu.EnableColumnMenu = false;
            bandedGridView.OptionsSelection.MultiSelect = true;
            bandedGridView.OptionsView.RowAutoHeight = true;
            bandedGridView.FocusRectStyle = DrawFocusRectStyle.None;
            bandedGridView.OptionsView.ShowGroupPanel = false;
            bandedGridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;

            #region BandGridView Style样式
            bandedGridView.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            bandedGridView.Appearance.HorzLine.Options.UseBackColor = true;
            bandedGridView.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            bandedGridView.Appearance.VertLine.Options.UseBackColor = true;
            bandedGridView.Appearance.Row.BackColor = System.Drawing.Color.White;
            bandedGridView.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            bandedGridView.Appearance.Row.Options.UseBackColor = true;
            bandedGridView.Appearance.Row.Options.UseForeColor = true;
            bandedGridView.Appearance.SelectedRow.BackColor = System.Drawing.Color.Khaki;
            bandedGridView.Appearance.SelectedRow.Options.UseBackColor = true;
            bandedGridView.Appearance.SelectedRow.Options.UseForeColor = true;
            bandedGridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.Khaki;
            bandedGridView.Appearance.FocusedRow.Options.UseBackColor = true;
            bandedGridView.Appearance.FocusedRow.Options.UseForeColor = true;
            bandedGridView.Appearance.Preview.BackColor = System.Drawing.Color.Khaki;
            bandedGridView.Appearance.Preview.Options.UseBackColor = true;
            bandedGridView.Appearance.Preview.Options.UseForeColor = true;
            bandedGridView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Khaki;
            bandedGridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            bandedGridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            #endregion
        }
        /// <summary>
        /// 隐去视图表头
        /// </summary>
        /// <param name="bandedGridView">BandedGridView视图控件</param>
        public static void BandViewHideHead(BandedGridView bandedGridView)
        {
            // Headers are hidden first and the default style is applied after. The default style
            // never sets ShowColumnHeaders, so the headers stay hidden.
            bandedGridView.OptionsView.ShowColumnHeaders = false;
            BandViewDefaultStyle(bandedGridView);
        }
        /// <summary>
        /// 自定义GridView的Indicator
        /// </summary>
        /// <param name="sender">引发事件的控件</param>
        /// <param name="e">RowIndicatorCustomDrawEventArgs事件参数</param>
        private void DefaultBandIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // RowHandle is zero-based for data rows, so handle 0 shows "1". Negative handles are
            // not numbered.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
            if (e.Info.Kind == IndicatorKind.Header)
            {
                e.Info.DisplayText = "合计";
            }
            if (e.Info.Kind == IndicatorKind.Band)
            {
                e.Info.DisplayText = "序号";
                // Only the band indicator cell gets this font and centred text.
                e.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }
        }
        #endregion
    }
}
