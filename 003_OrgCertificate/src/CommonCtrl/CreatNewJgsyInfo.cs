/*
 * Builds the next hyphen-separated unit code under a given parent code. SetCodeValue hands off to
 * Set_SYDW_Value, which looks up existing codes through the first service and picks one of two
 * builders. Both builders take the numeric last segment of a found code and add one. They then
 * left-pad it behind a type digit ("6" when the type is "12", otherwise "1") and put the earlier
 * segments back in front. The builder for existing codes also reads the second service's max code,
 * so its result is higher than both sources.
 */
using System;
using System.Data;

namespace OrgCertificate.CommonCtrl
{
    /// <summary>
    /// 创建新单元编码类
    /// </summary>
    class CreatNewJgsyInfo
    {
         #region 公共变量

        /// <summary>
        /// 声明业务逻辑对象
        /// </summary>
        Mimeza.OrgCertificate.BLL.JGSY_COMMONService jgsy_common_service = new Mimeza.OrgCertificate.BLL.JGSY_COMMONService();

        /// <summary>
        /// Both builders use this service's GetMaxCode as the other source for the highest code
        /// already issued.
        /// </summary>
        Mimeza.OrgCertificate.BLL.JGSY_COMMON_DSHService jgsy_common_dsh_Service = new Mimeza.OrgCertificate.BLL.JGSY_COMMON_DSHService();

        #endregion

        #region 公共方法
        /// <summary>
        /// 设置单位代码方法
        /// </summary>
        /// <param name="JgsyCode">事业单位编码</param>
        /// <returns>返回单位编码</returns>
        public string SetCodeValue(string JgsyCode,string jgsyType)
        {
            string tmpReturnCode = string.Empty;
            // The result comes entirely from Set_SYDW_Value; jgsyType is passed through only to
            // choose the type digit.
            tmpReturnCode = Set_SYDW_Value(JgsyCode, jgsyType);

            return tmpReturnCode;
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// 设置事业单位编码方法
        /// </summary>
        /// <param name="JgsyCode">机构事业编码</param>
        /// <returns>返回事业单位编码</returns>
        private string Set_SYDW_Value(string JgsyCode,string jgsyType)
        {
            string tmpReturnCode = string.Empty;

            DataTable dt = new DataTable();
            // Only the first table of the returned set is read, so the query must return at least
            // one table.
            dt = jgsy_common_service.Get_NSJG_Code(JgsyCode, jgsyType).Tables[0];
           //!判断是否有内设单位编码！根据人社部统一核发的编码进行操作
            //! 有内设单位：直接顺延后取最大值
            if (dt.Rows.Count == 0)
            {
                // No existing internal-unit code was found, so the new code is based on the second
                // service's max, or starts at 0001.
                tmpReturnCode = SetJgsyCodeOfNonNS(JgsyCode, jgsyType);
            }
            else
            {
                // Existing codes were found; the builder takes its base from the table's first
                // row.
                tmpReturnCode = SetJGSYCODEValue(dt, JgsyCode, jgsyType);
            }

            return tmpReturnCode;
        }
        /// <summary> 
        /// 根据已有内设单位编码创建下一个编码
        /// </summary> 
        /// <param name="jgsyType">编码类型，12表示机构编码，其余表示事业单位编码</param> 
        /// <returns>返回新编码</returns> 
        private string SetJGSYCODEValue(DataTable dtSource, string jgsyCode, string jgsyType)
        {
            string tmpJgsyCode = string.Empty;

            string tmpReturnCode = string.Empty;

            string tmpType = string.Empty;

            if (jgsyType == "12")
                tmpType = "6";
            else
                tmpType = "1";

            int i = 0;

            // Only row 0, column 0 is used, so the query's row order decides which code is the
            // base.
            string tmp = dtSource.Rows[0][0].ToString();

            String[] keyTemp = tmp.Split(new char[] { '-' });
            // int.Parse throws if the last segment is not numeric. For example, a base of
            // "ABC-60001" gives codeTemp 60002.
            int codeTemp = int.Parse(keyTemp[keyTemp.Length - 1].ToString()) + 1;

           

            // A null result is treated as empty, which skips the comparison below.
            string tempMax = jgsy_common_dsh_Service.GetMaxCode(jgsyCode, jgsyType) == null ? "" : jgsy_common_dsh_Service.GetMaxCode(jgsyCode, jgsyType);

            if (tempMax != "")
            {
                String[] keyTempMax = tempMax.Split(new char[] { '-' });
                int codeTempMax = int.Parse(keyTempMax[keyTempMax.Length - 1].ToString());
                // Keeps the larger candidate. With codeTemp 60002 and a max of 60005, codeTemp
                // becomes 60006.
                if (codeTempMax >= codeTemp)
                {
                    codeTemp = codeTempMax + 1;
                }
                
            
            }
            tmpJgsyCode = codeTemp.ToString();
            i = tmpJgsyCode.Length;
            string tmpCodeString = string.Empty;
            // Numbers of 1 to 4 digits are padded to four digits behind the type digit, so 7
            // becomes "60007". A five-digit number already carries its type digit from an earlier
            // code and is used unchanged.
            switch (i)
            {
                case 1:
                    tmpCodeString = tmpType + "000" + tmpJgsyCode;
                    break;
                case 2:
                    tmpCodeString = tmpType + "00" + tmpJgsyCode;
                    break;
                case 3:
                    tmpCodeString = tmpType + "0" + tmpJgsyCode;
                    break;
                case 4:
                    tmpCodeString = tmpType + tmpJgsyCode;
                    break;
                case 5:
                    tmpCodeString = tmpJgsyCode;
                    break;
            }

            // Rejoins every segment except the last, each followed by a hyphen, so "ABC-60001"
            // yields "ABC-". A code with no hyphen yields an empty prefix.
            for (int j = 0; j < keyTemp.Length - 1; j++)
            {
                tmpReturnCode = tmpReturnCode + keyTemp[j] + "-";
            }
            tmpReturnCode = tmpReturnCode+tmpCodeString;


            return tmpReturnCode;
        }

        private string SetJgsyCodeOfNonNS(string jgsyCode, string jgsyType)
        {
            string tmp_ReturnCode = string.Empty;
            string tmpType=string.Empty;
            if (jgsyType == "12")
                tmpType = "6";
            else
                tmpType = "1";
            //!查询出此分支机构的最大值+1
            string tmpMaxValue = jgsy_common_dsh_Service.GetMaxCode(jgsyCode, jgsyType);
            // A null or empty max means no code has been recorded yet for this parent.
            if (!string.IsNullOrEmpty(tmpMaxValue))
            {
                //! 取最后一段决定下一个值
                String[] keyTemp = tmpMaxValue.Split(new char[] { '-' });
                // The last segment includes the type digit, so a max of "ABC-60004" gives 60005,
                // which the five-digit case keeps as is.
                int codeTemp = int.Parse(keyTemp[keyTemp.Length - 1].ToString());
                codeTemp++;
                string tmpJgsyCode = codeTemp.ToString();
                int i = tmpJgsyCode.Length;
                string tmpCodeString = string.Empty;
                switch (i)
                {
                    case 1:
                        tmpCodeString = tmpType + "000" + tmpJgsyCode;
                        break;
                    case 2:
                        tmpCodeString = tmpType + "00" + tmpJgsyCode;
                        break;
                    case 3:
                        tmpCodeString = tmpType + "0" + tmpJgsyCode;
                        break;
                    case 4:
                        tmpCodeString = tmpType + tmpJgsyCode;
                        break;
                    case 5:
                        tmpCodeString = tmpJgsyCode;
                        break;
                }
                // The prefix is rebuilt by the same rule as in SetJGSYCODEValue.
                for (int j = 0; j < keyTemp.Length - 1; j++)
                {
                    tmp_ReturnCode = tmp_ReturnCode + keyTemp[j] + "-";
                }
                tmp_ReturnCode = tmp_ReturnCode + tmpCodeString;
            }
            else
            {
                //! 第一次生成编码
                tmp_ReturnCode = jgsyCode + "-" + tmpType + "0001";
            }

            return tmp_ReturnCode;
        }

        #endregion

    }

   
}
