// Stand-in for DevExpress (DevExpress.Utils.FormatInfo): display/edit format of editor values.
using System;

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime, Custom }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        /// <summary>The value as text in this format ("" for null).</summary>
        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (!string.IsNullOrEmpty(FormatString) && FormatType != FormatType.None && value is IFormattable)
            {
                string fmt = FormatString;
                // "{0:...}" composite formats as well as bare ones.
                if (fmt.Contains("{0")) return string.Format(fmt, value);
                return ((IFormattable)value).ToString(fmt, null);
            }
            return Convert.ToString(value);
        }
    }
}
