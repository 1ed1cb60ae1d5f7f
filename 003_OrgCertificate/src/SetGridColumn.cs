/*
 * Sets a grid column's in-place editor and appearance from a type name read from layout XML.
 * SetGridColumnType maps the names Text, HyperLink, SpecialHyperLink, CheckBox, Memo and Image
 * onto the static methods here. Unknown names get the Text setup, and "None" leaves the column
 * untouched. Most setups centre and wrap cell and header text and block moving, sorting and
 * filtering. They differ in the editor they assign and in whether editing is allowed.
 */
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using Mimeza.OrgCertificate.BLL;
namespace OrgCertificate
{
    /// <summary>
    /// 设置Column的格式
    /// </summary>
   public class SetGridColumn
   {
        #region 设置Column显示的控件类型Text HyperLink CheckBox Memo 等控件 
        /// <summary>
        /// 设置gridcolumn的显示类型
        /// </summary>
        /// <param name="column"></param>
        /// <param name="type"></param>
       public static void SetGridColumnType(GridColumn column, string type)
       {
           // Names are matched exactly. A null or unknown name takes the Text setup, while only
           // "None" leaves the column as it came.
           switch (type)
           {
               case "Text":
                   SetGridColumn.Text(column);
                   break;
               case "HyperLink":
                   SetGridColumn.HyperLink(column);
                   break;
               case "SpecialHyperLink":
                   SetGridColumn.SpecialHyperLink(column);
                   break;
               case "CheckBox":
                   SetGridColumn.CheckBox(column);
                   break;
               case "Memo":
                   SetGridColumn.Memo(column);
                   break;
               case "Image":
                   SetGridColumn.Image(column);
                   break;
               case "None":
                   break;
               default:
                   SetGridColumn.Text(column);
                   break;
           }
       }
        /// <summary>
       /// Text类型Column
        /// </summary>
        /// <param name="column">需要设置格式的对象</param>
       public static void Text(GridColumn column)
       {
           #region Column
           column.AppearanceCell.Options.UseTextOptions = true;
           column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
           column.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
           column.AppearanceHeader.Options.UseTextOptions = true;
           column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
           column.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
           // Text columns use no repository editor, and editing is off, so their cells only
           // display values.
           column.OptionsColumn.AllowEdit = false;
           column.OptionsColumn.AllowMove = false;
           column.OptionsColumn.AllowSort = DefaultBoolean.False;
           column.OptionsFilter.AllowFilter = false;
           #endregion

       }
        /// <summary>
        /// 设置HyperLink类型
        /// </summary>
        /// <param name="column">需要设置格式的对象</param>
       public static void HyperLink(GridColumn column)
       {
           // Each column gets its own new editor, so a setting such as the NullText written by
           // SpecialHyperLink affects only that column.
           column.ColumnEdit = new RepositoryItemHyperLinkEdit();
           #region Column
           column.AppearanceCell.Options.UseTextOptions = true;
           column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
           column.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
           column.AppearanceHeader.Options.UseTextOptions = true;
           column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
           column.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;

           // Unlike Text, editing stays enabled for hyperlink columns.
           column.OptionsColumn.AllowEdit = true;
           column.OptionsColumn.AllowMove = false;
           column.OptionsColumn.AllowSort = DefaultBoolean.False;
           column.OptionsFilter.AllowFilter = false;
           #endregion
       }
        /// <summary>
       /// 设置特殊HyperLink类型
        /// 对于限价类型的特殊HyperLink类型，其单个字符链接会引起界面的变化，因此在HyperLink的情况下 将图片的Column设置为NullText
        /// </summary>
        /// <param name="column">需要设置格式的对象</param>
       public static void SpecialHyperLink(GridColumn column)
       {
           // HyperLink must run first because it creates the ColumnEdit written to next; in the
           // other order the editor would be replaced afterwards. Caption must already be set, and
           // both SetBandedGridView and SetGridView assign it before calling SetGridColumnType.
           SetGridColumn.HyperLink(column);
           //在HyperLink的情况下将图片的Column设置为NullText
           column.ColumnEdit.NullText = column.Caption;
       }
        /// <summary>
        /// 设置CheckBox类型
        /// </summary>
        /// <param name="column">需要设置格式的对象</param>
       public static void CheckBox(GridColumn column)
       {
           column.ColumnEdit = new RepositoryItemCheckEdit();
           #region Column
           column.AppearanceCell.Options.UseTextOptions = true;
           column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
           column.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
           column.AppearanceHeader.Options.UseTextOptions = true;
           column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
           column.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;

           column.OptionsColumn.AllowEdit = true;
           column.OptionsColumn.AllowMove = false;
           column.OptionsColumn.AllowSort = DefaultBoolean.False;
           column.OptionsFilter.AllowFilter = false;
           // Besides being editable, checkbox columns also cannot be resized, unlike the other
           // types.
           column.OptionsColumn.AllowSize = false;
           #endregion
       }
        /// <summary>
        /// 设置Memo类型
        /// </summary>
        /// <param name="column">需要设置格式的对象</param>
       public static void Memo(GridColumn column)
       {
           column.ColumnEdit = new RepositoryItemMemoEdit();
           #region Column
           column.AppearanceCell.Options.UseTextOptions = true;
           // Memo cells keep the default horizontal alignment instead of being centred. Headers
           // are still centred.
           column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
           column.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
           column.AppearanceHeader.Options.UseTextOptions = true;
           column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
           column.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;

           // With editing off, the memo editor only displays and wraps the text.
           column.OptionsColumn.AllowEdit = false;
           column.OptionsColumn.AllowMove = false;
           column.OptionsColumn.AllowSort = DefaultBoolean.False;
           column.OptionsFilter.AllowFilter = false;
           
           #endregion
       }
        /// <summary>
        /// 无特殊设置
        /// </summary>
        /// <param name="column">需要设置格式的对象</param>
       public static void None(GridColumn column)
       {
           
       }
        /// <summary>
        /// 设置Image类型
        /// </summary>
        /// <param name="column">需要设置格式的对象</param>
       public static void Image(GridColumn column)
       {
           // Only the picture editor is set here. Appearance and column options keep their
           // defaults, so sorting, moving and filtering are not turned off as they are for the
           // other types.
           column.ColumnEdit = new RepositoryItemPictureEdit();
       }
        #endregion
   }
}
