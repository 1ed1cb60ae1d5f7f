/*
 * Turns rows read from Excel into BIANWRY personnel records and saves them through the data-access
 * layer, either updating a stored person or inserting a new one. ImportBIANWRYInfo drives the
 * loop: each row goes through ConverBIANWRYInfo, which in import type "1" reuses the stored record
 * matched by unit code and ID number, and in type "0" assigns the next display order within the
 * unit. A record that still has no id gets a new GUID and is inserted together with a default
 * photo row from ConverGongwyPhotoInfo. A row that fails to convert comes back as null and marks
 * the whole import as failed, but the remaining rows are still processed and saved.
 */
using Mimeza.OrgCertificate.DAL;
using Mimeza.OrgCertificate.Model;
using System;
using System.Collections.Generic;

namespace Mimeza.OrgCertificate.BLL
{
    public class ImportExcelBIANWRYService
    {
        /// <summary>
        /// Created once per service instance and shared by every row of an import.
        /// </summary>
        private readonly BIANWRYDAO dalBIANWRYDAO = new BIANWRYDAO();
        private readonly gongwy_photo_dshDAO dalGongwyPhotDsh = new gongwy_photo_dshDAO();
        /// <summary>
        /// 导入事业单位编制人员(返回成功或者失败)
        /// </summary>
        public string ImportBIANWRYInfo(List<ExcelBIANWRY> listExcelBIANWRY, string importType)
        {
            // Success text is kept unless at least one row fails to convert; it does not report
            // how many rows were saved or skipped.
            string returnCallBackInfo = "导入人员信息成功";
            bool valueReturn = true;
            foreach (ExcelBIANWRY excelBIANWRY in listExcelBIANWRY)
            {
                BIANWRY bianwry = ConverBIANWRYInfo(excelBIANWRY, importType);
                if (bianwry != null)
                {
                    // A non-null id means the record was loaded from the store by the type "1"
                    // lookup, so it is updated in place rather than inserted.
                    if (bianwry.bianwry_id != null)
                        dalBIANWRYDAO.Update(bianwry);
                    else
                    {
                        // "N" format yields 32 hex digits with no hyphens.
                        bianwry.bianwry_id = Guid.NewGuid().ToString("N");
                        // Must follow the id assignment, because the photo row copies bianwry_id
                        // as its GONGWY_ID.
                        gongwy_photo_dsh GongwyPhotoDsh = ConverGongwyPhotoInfo(bianwry);//生成默认的头像信息
                        dalBIANWRYDAO.Add(bianwry);
                        dalGongwyPhotDsh.Add(GongwyPhotoDsh);
                    }

                }
                else
                {
                    // The failed row is skipped and the loop goes on with the next one.
                    valueReturn = false;
                }
            }
            if (!valueReturn)
            {
                returnCallBackInfo = "导入人员失败！";
            }
            return returnCallBackInfo;
        }

        /// <summary>
        /// 转换传递过来的Excel数据类型
        /// </summary>
        /// <returns></returns>
        public BIANWRY ConverBIANWRYInfo(ExcelBIANWRY excelBIANWRY, string importType)
        {
            // Starts as a blank record; it is replaced by the stored record when the type "1"
            // lookup finds a match.
            BIANWRY bianwry = new BIANWRY();
            BIANWRYService dalBIANWRYService = new BIANWRYService();
            // Any exception in this block, such as an unparsable date or a failed query, is caught
            // below and turns into a null result.
            try
            {
                //防止机构人员名字重复出现
                BIANWRY BianwryInfo = null;
                // Only import type "1" looks up an existing person; type "0" always starts from
                // the blank record.
                if (importType == "1")
                    BianwryInfo = dalBIANWRYService.GetModelByJGSY_CODEAndSFZH(excelBIANWRY.JGSY_CODE, excelBIANWRY.bianwry_sfzh);
                if (BianwryInfo != null)
                    bianwry = BianwryInfo;
                // Text fields are copied unconditionally, so a null in the row replaces the value
                // on a matched stored record.
                bianwry.bianwry_name = excelBIANWRY.bianwry_name;
                bianwry.bianwry_former = excelBIANWRY.bianwry_former;
                bianwry.bianwry_xb = excelBIANWRY.bianwry_xb;
                bianwry.bianwry_mz = excelBIANWRY.bianwry_mz;
                bianwry.bianwry_jiguan = excelBIANWRY.bianwry_jiguan;
                // Dates are parsed only when the cell is non-null; a null leaves the record's
                // current value. Text that DateTime.Parse rejects, including an empty string,
                // throws and makes the whole row fail.
                if (excelBIANWRY.bianwry_csny != null)
                {
                    bianwry.bianwry_csny = DateTime.Parse(excelBIANWRY.bianwry_csny);
                }
                bianwry.bianwry_sfzh = excelBIANWRY.bianwry_sfzh;
                bianwry.bianwry_zhzmm = excelBIANWRY.bianwry_zhzmm;
                if (excelBIANWRY.bianwry_rdsj != null)
                {
                    bianwry.bianwry_rdsj = DateTime.Parse(excelBIANWRY.bianwry_rdsj);
                }
                if (excelBIANWRY.bianwry_cjgzsj != null)
                {
                    bianwry.bianwry_cjgzsj = DateTime.Parse(excelBIANWRY.bianwry_cjgzsj);
                }
                if (excelBIANWRY.bianwry_zjsj != null)
                {
                    bianwry.bianwry_zjsj = DateTime.Parse(excelBIANWRY.bianwry_zjsj);
                }
                bianwry.bianwry_zjyy = excelBIANWRY.bianwry_zjyy;
                bianwry.bianwry_rybh = excelBIANWRY.bianwry_rybh;
                bianwry.bianwry_rbwh = excelBIANWRY.bianwry_rbwh;
                bianwry.bianwry_szjg = excelBIANWRY.bianwry_szjg;
                bianwry.bianwry_rysf = excelBIANWRY.bianwry_rysf;
                bianwry.bianwry_bzlb = excelBIANWRY.bianwry_bzlb;
                bianwry.bianwry_isgwy = excelBIANWRY.bianwry_isgwy;
                bianwry.bianwry_ryfl = excelBIANWRY.bianwry_ryfl;
                bianwry.bianwry_zsjb = excelBIANWRY.bianwry_zsjb;
                bianwry.bianwry_zsjb2 = excelBIANWRY.bianwry_zsjb2;
                bianwry.bianwry_xzzw = excelBIANWRY.bianwry_xzzw;
                bianwry.bianwry_isgp = excelBIANWRY.bianwry_isgp;
                if (excelBIANWRY.bianwry_renxianzhisj != null)
                {
                    bianwry.bianwry_renxianzhisj = DateTime.Parse(excelBIANWRY.bianwry_renxianzhisj);
                }
                bianwry.bianwry_zw = excelBIANWRY.bianwry_zw;
                bianwry.bianwry_ylbx = excelBIANWRY.bianwry_ylbx;
                bianwry.bianwry_yilbx = excelBIANWRY.bianwry_yilbx;
                bianwry.bianwry_shengybx = excelBIANWRY.bianwry_shengybx;
                bianwry.bianwry_sybx = excelBIANWRY.bianwry_sybx;
                bianwry.bianwry_gsbx = excelBIANWRY.bianwry_gsbx;
                bianwry.bianwry_xl = excelBIANWRY.bianwry_xl;
                bianwry.bianwry_zhuanye = excelBIANWRY.bianwry_zhuanye;
                if (excelBIANWRY.bianwry_bysj != null)
                {
                    bianwry.bianwry_bysj = DateTime.Parse(excelBIANWRY.bianwry_bysj);
                }
                bianwry.bianwry_xw = excelBIANWRY.bianwry_xw;
                bianwry.bianwry_xl2 = excelBIANWRY.bianwry_xl2;
                bianwry.bianwry_zhuanye2 = excelBIANWRY.bianwry_zhuanye2;
                bianwry.bianwry_xw2 = excelBIANWRY.bianwry_xw2;
                if (excelBIANWRY.bianwry_bysj2 != null)
                {
                    bianwry.bianwry_bysj2 = DateTime.Parse(excelBIANWRY.bianwry_bysj2);
                }
                bianwry.bianwry_sfzg = excelBIANWRY.bianwry_sfzg;
                bianwry.bianwry_post = excelBIANWRY.bianwry_post;
                if (excelBIANWRY.bianwry_rubiandjsj != null)
                {
                    bianwry.bianwry_rubiandjsj = DateTime.Parse(excelBIANWRY.bianwry_rubiandjsj);
                }
                bianwry.bianwry_zjly = excelBIANWRY.bianwry_zjly;
                bianwry.bianwry_bz = excelBIANWRY.bianwry_bz;

                bianwry.jgsy_code = excelBIANWRY.JGSY_CODE;
                bianwry.jgsy_type = excelBIANWRY.JGSY_TYPE;

                bianwry.bianwry_ispy = excelBIANWRY.bianwry_ispy;//是否是派遣
                bianwry.bianwry_gw = excelBIANWRY.bianwry_gw;//岗位

                // Edition trace: null becomes 0 here and then 1 below; a stored record with
                // edition 3 ends at 4.
                if (null == bianwry.edition)
                    bianwry.edition = 0;
                // The update unit is always written as an empty string.
                string user_ID = "";
                bianwry.update_time = DateTime.Now;
                bianwry.update_unit = user_ID;
                bianwry.edition = (bianwry.edition == null ? 1 : (int)(bianwry.edition + 1));

                bianwry.bianwry_bzjfxs = excelBIANWRY.bianwry_bzjfxs;

                // Only type "0" assigns an order; type "1" keeps whatever order the matched record
                // already had.
                if (importType == "0")//0为添加模式进行的导入，1为增量的方式进行导入
                {
                    int maxBianwry_Order = 1;
                    // Reads the unit's current highest order from the first table of the result.
                    System.Data.DataTable dt = dalBIANWRYDAO.GetMaxBIANWRY_OrderByJgsyCode(bianwry.jgsy_code).Tables[0];

                    if (dt.Rows.Count == 0)
                        maxBianwry_Order = 1;//初始化的用户row为1


                    // An empty first cell leaves the order at 1; a maximum of 7 gives 8. Because
                    // ImportBIANWRYInfo adds each record before converting the next row,
                    // consecutive rows for one unit get 8, 9 and so on.
                    if (dt.Rows.Count >= 1 && dt.Rows[0][0].ToString().Length > 0)//返回最大值
                    {
                        maxBianwry_Order = int.Parse(dt.Rows[0][0].ToString()) + 1;
                    }
                    bianwry.bianwry_order = maxBianwry_Order;
                }



            }
            catch
            {
                // Null tells ImportBIANWRYInfo that this row could not be converted.
                bianwry = null;//数据转换不成功情况下 返回的null值 
            }
            return bianwry;
        }


        /// <summary>
        /// Builds a photo row holding only the person's id and the current time, so the caller must
        /// assign bianwry_id before calling it.
        /// </summary>
        public gongwy_photo_dsh ConverGongwyPhotoInfo(BIANWRY bianwry)
        {
            gongwy_photo_dsh GongwyPhotoDsh = new gongwy_photo_dsh()
            {
                GONGWY_ID = bianwry.bianwry_id,
                GONGWY_PHOTO_TIME = DateTime.Now,
            };
            return GongwyPhotoDsh;
        }
    }
}
