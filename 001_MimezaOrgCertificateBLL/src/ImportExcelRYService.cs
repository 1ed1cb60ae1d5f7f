/*
 * Turns person rows from an Excel import into GONGWY_DSH records and matching gongwy_photo_dsh
 * records. importGongwysInfo inserts each pair at once. GetHashSql instead adds each pair's insert
 * SQL to a caller-held Hashtable, which ImportRY later passes to the data layer. converGongwyInfo
 * builds the record and returns null on any error; when the import type is "1" it starts from an
 * existing GONGWY found by GONGWY_SFZH and JGSY_CODE. converGongwyPhotoInfo must run on that
 * result, because it reads the DSH_ID and AUDITING_ZTBG set there.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;

namespace Mimeza.OrgCertificate.BLL
{
    /*******************/
    /*说明：这个是ImportExcelService的子服务，用于导入Excel数据时，生成人员审核表的语句*/
    /*此类并非数据库表映射类*/
    /*******************/
    public class ImportExcelRYService
    {
        /// <summary>
        /// Used only to look up an existing GONGWY when the import type is "1".
        /// </summary>
        private readonly GONGWYService gwyService = new GONGWYService();
        /// <summary>
        /// Inserts GONGWY_DSH rows directly, builds their insert SQL, or runs a collected batch,
        /// depending on the caller's path.
        /// </summary>
        private readonly  GONGWY_DSHDAO dal = new GONGWY_DSHDAO();
        /// <summary>
        /// Supplies the unit's current highest GONGWY_ORDER when a built record has no order yet.
        /// </summary>
        private readonly GONGWYDAO gongwyDAO = new GONGWYDAO();        
        /// <summary>
        /// Reused across calls: holds the stored photo last loaded by converGongwyPhotoInfo, or
        /// null when none was found.
        /// </summary>
        private Mimeza.OrgCertificate.Model.gongwy_photo gwyPhotoModel = new Mimeza.OrgCertificate.Model.gongwy_photo();
        /// <summary>
        /// Replaced with a new object on every converGongwyPhotoInfo call, so a model returned for
        /// one row is not changed by the next row.
        /// </summary>
        private Mimeza.OrgCertificate.Model.gongwy_photo_dsh gwyPhotoDshModel = new Mimeza.OrgCertificate.Model.gongwy_photo_dsh();
        private readonly  gongwy_photoDAO  gongwy_photoDAO=new gongwy_photoDAO();
        private readonly gongwy_photo_dshDAO gongwy_photo_dshDAO = new gongwy_photo_dshDAO();
        /// <summary>
        /// Written into AUDITING_SBRY and UPDATE_UNIT of every record this instance builds.
        /// </summary>
        private string Name = string.Empty;
        public ImportExcelRYService(string name)
        {
            Name = name;
        }
        /// <summary>
        /// 获得公务员审核表Model 并插入表中 返回导入结果
        /// </summary>
        /// <param name="listZGBMGongwy"></param>
        /// <returns></returns>
        public string importGongwysInfo( List<ExcelGongwy> listZGBMGongwy,string ImportGWYType)
        {
            string returnResult = "导入人员信息成功";
            bool result = true;
            GONGWY_DSH gwyDSHModel=null;
            Model.gongwy_photo_dsh gwyPhotoDSH=null;           
            // Each row is converted and written on its own; a row that fails conversion is skipped
            // and the loop goes on, so the other rows are still inserted.
            for (int i = 0; i < listZGBMGongwy.Count; i++)
            {
                gwyDSHModel = converGongwyInfo(listZGBMGongwy[i], ImportGWYType);
                if (gwyDSHModel == null)
                {
                    result = false;

                }
                else
                {
                    // The photo record is built after conversion because it takes the new DSH_ID
                    // and, for an existing person, looks up the stored photo by GONGWY_ID.
                    gwyPhotoDSH = converGongwyPhotoInfo(gwyDSHModel);
                    dal.Add(gwyDSHModel);
                    gongwy_photo_dshDAO.Add(gwyPhotoDSH);
                }
            }            
            // The message only tells whether every row converted: 10 rows with one unparsable date
            // still insert 9 pairs but return the failure text.
            if (!result)
            {
                returnResult = "导入人员失败！";
            }
            return returnResult;
        }
        /// <summary>
        /// 转换人员信息成公务员审核表model
        /// </summary>
        /// <param name="excelZGBMGongwy"></param>
        /// <returns></returns>
        public GONGWY_DSH converGongwyInfo(ExcelGongwy excelZGBMGongwy,string ImportGWYType)
        {
            // Created before the try so the catch can replace it; any exception in the lookup,
            // date parsing or order query makes the method return null.
            GONGWY_DSH gwyDSHModel = new GONGWY_DSH();
           try
            {
                Model.GONGWY gongwyModel = null;
                // Type "1" searches existing GONGWY records; any other value, such as "2", builds
                // the record as a new person.
                if (ImportGWYType=="1")//当导入类型为1的时候  是根据身份证检索  2的时候是新建一个人员
                {
                    // Null values become empty text and single quotes are doubled, so ab'c is
                    // placed in the filter as ab''c and stays inside its quoted literal.
                    String strWhere = " and GONGWY_SFZH = '" + (excelZGBMGongwy.GONGWY_SFZH ?? "").Replace("'", "''") + "' and JGSY_CODE='" + (excelZGBMGongwy.JGSY_CODE ?? "").Replace("'", "''") + "'";
                    System.Collections.Generic.List<Model.GONGWY> gongwyModels = gwyService.GetModelList(strWhere);
                    if (gongwyModels != null && gongwyModels.Count > 0)
                    {
                        // When several records match, only the first one returned is used.
                        gongwyModel = gongwyModels[0];
                    }
                }
                //如果数据库中存在改人员信息
                if (gongwyModel != null)
                {
                    // Stored values are copied first so the sheet's fields below overwrite them,
                    // while fields the guards skip keep the stored values.
                    TransmitModelToModel.Transmit(gongwyModel,gwyDSHModel);                   
                }
                // Fields assigned without a check are always overwritten, even with null; guarded
                // fields change only when the sheet gives a value, some checked against null only
                // and some against null and empty text.
                gwyDSHModel.GONGWY_NAME = excelZGBMGongwy.GONGWY_NAME;
                if (excelZGBMGongwy.GONGWY_FORMER != null)
                    gwyDSHModel.GONGWY_FORMER = excelZGBMGongwy.GONGWY_FORMER;
                gwyDSHModel.GONGWY_SFZH = excelZGBMGongwy.GONGWY_SFZH;
                if (excelZGBMGongwy.GONGWY_JIGUAN != null)
                    gwyDSHModel.GONGWY_JIGUAN = excelZGBMGongwy.GONGWY_JIGUAN;
                if (excelZGBMGongwy.GONGWY_BZLB != null && excelZGBMGongwy.GONGWY_BZLB!="")
                    gwyDSHModel.GONGWY_BZLB = excelZGBMGongwy.GONGWY_BZLB;
                if (excelZGBMGongwy.GONGWY_ZSJB != null && excelZGBMGongwy.GONGWY_ZSJB != "")
                    gwyDSHModel.GONGWY_ZSJB = excelZGBMGongwy.GONGWY_ZSJB;
                if (excelZGBMGongwy.GONGWY_ZSJB2 != null && excelZGBMGongwy.GONGWY_ZSJB2 != "")
                    gwyDSHModel.GONGWY_ZSJB2 = excelZGBMGongwy.GONGWY_ZSJB2;
                if (excelZGBMGongwy.GONGWY_RYFL != null && excelZGBMGongwy.GONGWY_RYFL != "")
                    gwyDSHModel.GONGWY_RYFL = excelZGBMGongwy.GONGWY_RYFL;
                if (excelZGBMGongwy.GONGWY_ZW != null && excelZGBMGongwy.GONGWY_ZW != "")
                    gwyDSHModel.GONGWY_ZW = excelZGBMGongwy.GONGWY_ZW;
                gwyDSHModel.GONGWY_SZJG = excelZGBMGongwy.GONGWY_SZJG;
                gwyDSHModel.GONGWY_SFZG = excelZGBMGongwy.GONGWY_SFZG;
                gwyDSHModel.GONGWY_POST = excelZGBMGongwy.GONGWY_POST;
                if (excelZGBMGongwy.GONGWY_XZZW != "")
                    gwyDSHModel.GONGWY_XZZW = excelZGBMGongwy.GONGWY_XZZW;
                if (excelZGBMGongwy.GONGWY_RBWH != null)
                    gwyDSHModel.GONGWY_RBWH = excelZGBMGongwy.GONGWY_RBWH;
                if (excelZGBMGongwy.GONGWY_RYBH != null)
                    gwyDSHModel.GONGWY_RYBH = excelZGBMGongwy.GONGWY_RYBH;
                gwyDSHModel.GONGWY_ZJYY = excelZGBMGongwy.GONGWY_ZJYY;
                if (excelZGBMGongwy.GONGWY_ZJLY != null)
                    gwyDSHModel.GONGWY_ZJLY = excelZGBMGongwy.GONGWY_ZJLY;
                if (excelZGBMGongwy.GONGWY_YILBX != null)
                    gwyDSHModel.GONGWY_YILBX = excelZGBMGongwy.GONGWY_YILBX;
                if (excelZGBMGongwy.GONGWY_SYBX != null)
                    gwyDSHModel.GONGWY_SYBX = excelZGBMGongwy.GONGWY_SYBX;
                if (excelZGBMGongwy.GONGWY_GSBX != null)
                    gwyDSHModel.GONGWY_GSBX = excelZGBMGongwy.GONGWY_GSBX;
                if (excelZGBMGongwy.GONGWY_SHENGYBX != null)
                    gwyDSHModel.GONGWY_SHENGYBX = excelZGBMGongwy.GONGWY_SHENGYBX;
                if (excelZGBMGongwy.GONGWY_YLBX != null)
                    gwyDSHModel.GONGWY_YLBX = excelZGBMGongwy.GONGWY_YLBX;
                if (excelZGBMGongwy.GONGWY_XL != null)
                    gwyDSHModel.GONGWY_XL = excelZGBMGongwy.GONGWY_XL;
                if (excelZGBMGongwy.GONGWY_XW != null)
                    gwyDSHModel.GONGWY_XW = excelZGBMGongwy.GONGWY_XW;
                if (excelZGBMGongwy.GONGWY_ZHUANYE != null)
                    gwyDSHModel.GONGWY_ZHUANYE = excelZGBMGongwy.GONGWY_ZHUANYE;
                if (excelZGBMGongwy.GONGWY_XL2 != null)
                    gwyDSHModel.GONGWY_XL2 = excelZGBMGongwy.GONGWY_XL2;
                if (excelZGBMGongwy.GONGWY_XW2 != null)
                    gwyDSHModel.GONGWY_XW2 = excelZGBMGongwy.GONGWY_XW2;
                if (excelZGBMGongwy.GONGWY_ZHUANYE2 != null)
                    gwyDSHModel.GONGWY_ZHUANYE2 = excelZGBMGongwy.GONGWY_ZHUANYE2;
                if (excelZGBMGongwy.GONGWY_BZ != null)
                    gwyDSHModel.GONGWY_BZ = excelZGBMGongwy.GONGWY_BZ;
                gwyDSHModel.GONGWY_XB = excelZGBMGongwy.GONGWY_XB;
                if (excelZGBMGongwy.GONGWY_MZ != null)
                    gwyDSHModel.GONGWY_MZ = excelZGBMGongwy.GONGWY_MZ;
                if (excelZGBMGongwy.GONGWY_ZHZMM != null)
                    gwyDSHModel.GONGWY_ZHZMM = excelZGBMGongwy.GONGWY_ZHZMM;
                gwyDSHModel.GONGWY_RYSF = excelZGBMGongwy.GONGWY_RYSF;
                // Dates go through Convert.ToDateTime with the current culture; text it cannot
                // parse throws, and the whole row comes back as null.
                if (excelZGBMGongwy.GONGWY_CSNY != "")
                    gwyDSHModel.GONGWY_CSNY = Convert.ToDateTime(excelZGBMGongwy.GONGWY_CSNY);
                if (excelZGBMGongwy.GONGWY_CJGZSJ != null && excelZGBMGongwy.GONGWY_CJGZSJ != "")
                    gwyDSHModel.GONGWY_CJGZSJ = Convert.ToDateTime(excelZGBMGongwy.GONGWY_CJGZSJ);
                if (excelZGBMGongwy.GONGWY_RDSJ != null && excelZGBMGongwy.GONGWY_RDSJ!="")
                    gwyDSHModel.GONGWY_RDSJ = Convert.ToDateTime(excelZGBMGongwy.GONGWY_RDSJ);
                if (!System.String.IsNullOrEmpty(excelZGBMGongwy.GONGWY_RUBIANDJSJ))
                    gwyDSHModel.GONGWY_RUBIANDJSJ = Convert.ToDateTime(excelZGBMGongwy.GONGWY_RUBIANDJSJ);
                if (excelZGBMGongwy.GONGWY_ZJSJ != "")
                    gwyDSHModel.GONGWY_ZJSJ = Convert.ToDateTime(excelZGBMGongwy.GONGWY_ZJSJ);
                if (excelZGBMGongwy.GONGWY_RENXIANZHISJ != null && excelZGBMGongwy.GONGWY_RENXIANZHISJ != "")
                    gwyDSHModel.GONGWY_RENXIANZHISJ = Convert.ToDateTime(excelZGBMGongwy.GONGWY_RENXIANZHISJ);
                if (excelZGBMGongwy.GONGWY_BYSJ != null && excelZGBMGongwy.GONGWY_BYSJ != "")
                    gwyDSHModel.GONGWY_BYSJ = Convert.ToDateTime(excelZGBMGongwy.GONGWY_BYSJ);
                if (excelZGBMGongwy.GONGWY_BYSJ2 != null && excelZGBMGongwy.GONGWY_BYSJ2 != "")
                    gwyDSHModel.GONGWY_BYSJ2 = Convert.ToDateTime(excelZGBMGongwy.GONGWY_BYSJ2);
                gwyDSHModel.GONGWY_ISGWY = excelZGBMGongwy.GONGWY_ISGWY;
                gwyDSHModel.GONGWY_ISGP = excelZGBMGongwy.GONGWY_ISGP;
                if (!String.IsNullOrEmpty(excelZGBMGongwy.GONGWY_BZJFXS))
                    gwyDSHModel.GONGWY_BZJFXS = excelZGBMGongwy.GONGWY_BZJFXS;
                if (!String.IsNullOrEmpty(excelZGBMGongwy.GONGWY_ISPY))
                    gwyDSHModel.GONGWY_ISPY = excelZGBMGongwy.GONGWY_ISPY;
                if (!String.IsNullOrEmpty(excelZGBMGongwy.GONGWY_GW))
                    gwyDSHModel.GONGWY_GW = excelZGBMGongwy.GONGWY_GW;
                //该人员生成审核表数据                
                if (gwyDSHModel.EDITION == null)
                    gwyDSHModel.EDITION = 0;
                gwyDSHModel.JGSY_TYPE = excelZGBMGongwy.JGSY_TYPE;
                gwyDSHModel.JGSY_CODE = excelZGBMGongwy.JGSY_CODE;
                string sbr = Name;
                gwyDSHModel.AUDITING_SBRY = sbr; //审核申报人
                // One timestamp is read so AUDITING_SBSJ and UPDATE_TIME hold the same value.
                DateTime ctime = DateTime.Now;
                gwyDSHModel.AUDITING_SBSJ = ctime; //审核申报时间
                gwyDSHModel.UPDATE_TIME = ctime; 
                gwyDSHModel.UPDATE_UNIT = sbr; 
                // A record with no edition was set to 0 above and so gets 1 here; one already
                // holding 3 becomes 4.
                gwyDSHModel.EDITION += 1;
                gwyDSHModel.AUDITING_SJ = int.Parse(Constant.GONGWY_DSH_AUDITING_SJ_NOT);//审核状态
                // A 32-character hex id without hyphens; converGongwyPhotoInfo also uses it as the
                // photo record's key.
                gwyDSHModel.DSH_ID = Guid.NewGuid().ToString("N");//审核表ID
                gwyDSHModel.GONGWY_STATES = "1";
                gwyDSHModel.JGSY_TYPE = excelZGBMGongwy.JGSY_TYPE;//机构类别
                // AUDITING_ZTBG is 1 for a new person and becomes 4 below when a stored record was
                // found; converGongwyPhotoInfo reads the 4 to decide whether to copy the stored
                // photo.
                gwyDSHModel.AUDITING_ZTBG = int.Parse("1");//状态
                if (gongwyModel != null)
                {
                    gwyDSHModel.AUDITING_ZTBG = int.Parse("4");
                    //变化情况
                    string xglb = "";
                    // Compares the stored record with the merged one; only a non-empty result is
                    // written, otherwise GONGWY_XGLB is left as it is.
                    xglb = TransmitModelToModel.CompareChangeInfo(gongwyModel, gwyDSHModel, "8", gwyDSHModel.JGSY_TYPE);
                    if (xglb != null && xglb.Length > 0)
                        gwyDSHModel.GONGWY_XGLB = xglb;
                }
                else
                {
                    // A new person gets a fresh id only if none is set, so an id already present
                    // is kept.
                    if (String.IsNullOrEmpty(gwyDSHModel.GONGWY_ID))
                     gwyDSHModel.GONGWY_ID = Guid.NewGuid().ToString("N");//公务员ID
                }
                // Without an order, the unit's maximum plus one is used: a maximum of 7 gives 8,
                // no rows give 1, and a row with an empty value leaves 0.
                if (gwyDSHModel.GONGWY_ORDER == null)
                {
                    #region 获取公务员排序
                    int geshu = 0;
                    DataTable dt = gongwyDAO.GetMaxGONGWY_ORDER(gwyDSHModel.JGSY_CODE).Tables[0];
                    if (dt.Rows.Count == 0)
                    {
                        geshu = 1;
                    }
                    if (dt.Rows.Count >= 1 && dt.Rows[0][0].ToString().Length > 0)
                    {
                        geshu = int.Parse(dt.Rows[0][0].ToString()) + 1;
                    }
                    gwyDSHModel.GONGWY_ORDER = geshu;
                    #endregion
                }
                else
                {
                    // A record that already has an order, such as one copied from the stored
                    // person, is moved up by one: 5 becomes 6.
                    gwyDSHModel.GONGWY_ORDER += 1;
                }       
            }
            catch
            {
                gwyDSHModel = null;
            }
            return gwyDSHModel;
        }
        /// <summary>
        ///  转换人员信息成公务员审核表照片model
        /// </summary>
        /// <param name="gwyDSHModel"></param>
        /// <returns></returns>
        public Mimeza.OrgCertificate.Model.gongwy_photo_dsh converGongwyPhotoInfo(Mimeza.OrgCertificate.Model.GONGWY_DSH gwyDSHModel)
        {
            gwyPhotoDshModel = new Mimeza.OrgCertificate.Model.gongwy_photo_dsh();
            // Only records marked 4, built from a stored person, try to carry over the stored
            // photo; new people get an empty photo model.
            if(gwyDSHModel.AUDITING_ZTBG==4)
            {
                gwyPhotoModel= gongwy_photoDAO.GetModel(gwyDSHModel.GONGWY_ID);               
                if(gwyPhotoModel!=null)
                    TransmitModelToModel.Transmit(gwyPhotoModel, gwyPhotoDshModel);
            }
            // The photo is keyed by the new DSH_ID, overwriting any GONGWY_ID copied above, so it
            // pairs with this record rather than with the person.
            gwyPhotoDshModel.GONGWY_ID = gwyDSHModel.DSH_ID;
            // The photo time is always the moment of conversion, even when the image bytes were
            // copied.
            gwyPhotoDshModel.GONGWY_PHOTO_TIME = DateTime.Now;
            return gwyPhotoDshModel;
        }
        /// <summary>
        /// 获得玩哟执行的sql语句 
        /// </summary>
        /// <param name="excelGongwy"></param>
        /// <param name="hashSql"></param>
        /// <returns></returns>
        public bool GetHashSql(ExcelGongwy excelGongwy,String ImportGWYType ,ref  Hashtable hashSql)
        {            
            bool result = true;
            GONGWY_DSH gwyDSHModel = null;
            Model.gongwy_photo_dsh gwyPhotoDSH=null;
            // On conversion failure it returns false before touching hashSql, so a bad row adds
            // nothing to the batch.
            gwyDSHModel = converGongwyInfo(excelGongwy, ImportGWYType);
            if (gwyDSHModel == null)
                return false;
            gwyPhotoDSH = converGongwyPhotoInfo(gwyDSHModel);
            // Statements are only added here; the caller repeats this per row and then passes the
            // same Hashtable to ImportRY.
            dal.GetAddSql(gwyDSHModel, ref hashSql);
            gongwy_photo_dshDAO.GetAddSql(gwyPhotoDSH, ref hashSql);
            
            return result;
        }
        /// <summary>
        /// 插入公务员审核表
        /// </summary>
        /// <param name="hashSql">公务员审核表存储支撑sql</param>
        /// <returns></returns>
        public bool ImportRY(Hashtable hashSql)
        {          
            // Hands every statement collected through GetHashSql to the data layer and returns its
            // result.
            return dal.ImportGongwyDSH(hashSql);
        }
    }
}
