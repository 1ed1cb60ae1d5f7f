/*
 * Applies appearance to a GridBand chosen by a type name. Every name, known or not, gets the same
 * default setup: a 9-point Tahoma header font, centred and wrapping header text, and bands that
 * cannot be moved.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.BandedGrid;
using Mimeza.OrgCertificate.BLL;
namespace OrgCertificate
{
    /// <summary>
    /// 设置gridBand的格式
    /// </summary>
    public class SetGridBand
    {
        #region 设置GrigBand的分类函数
        /// <summary>
        /// 设置GridBand类型
        /// </summary>
        /// <param name="gridBand"></param>
        /// <param name="type"></param>
        public static void SetGridBandType(GridBand gridBand, string type)
        {
            // BandDefaultType is the only named type. Any other string, null included, takes the
            // default branch with the same result.
            switch (type)
            {
                case "BandDefaultType":
                    BandDefaultType(gridBand);
                    break;
                default:
                    BandDefaultType(gridBand);
                    break;
            }
        }
        /// <summary>
        /// BandDefaultType
        /// </summary>
        /// <param name="gridBand"></param>
        public static void BandDefaultType(GridBand gridBand)
        {
            gridBand.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The UseFont and UseTextOptions flags make the header apply the font and text options
            // set here instead of inherited appearance.
            gridBand.AppearanceHeader.Options.UseFont = true;
            gridBand.AppearanceHeader.Options.UseTextOptions = true;
            gridBand.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridBand.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            // Moving is disabled for the band only; its columns are set up separately by
            // SetGridColumn.
            gridBand.OptionsBand.AllowMove = false;
        }
        #endregion
    }
}
