/*
 * Wraps the photo data access object: most members pass straight through, while the rest turn
 * result tables into models, render a stored photo as a thumbnail, and insert or update a photo by
 * its id. SaveGWYPicture chooses between insert and update by first calling GetModel, and GetList,
 * GetModelList and GetAllList all use the same list query.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// gongwy_photo_dsh
	/// </summary>
	public class gongwy_photo_dshService
	{
		/// <summary>
		/// The single data access object behind every database call in this class.
		/// </summary>
		private readonly Mimeza.OrgCertificate.DAL.gongwy_photo_dshDAO dal=new Mimeza.OrgCertificate.DAL.gongwy_photo_dshDAO();
		public gongwy_photo_dshService()
		{}
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string GONGWY_DSH_ID)
        {
            return dal.Exists(GONGWY_DSH_ID);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Mimeza.OrgCertificate.Model.gongwy_photo_dsh model)
        {
            dal.Add(model);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Mimeza.OrgCertificate.Model.gongwy_photo_dsh model)
        {
            return dal.Update(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="picByte">照片</param>
        /// <returns></returns>
        public bool Update(Mimeza.OrgCertificate.Model.gongwy_photo_dsh model, byte[] picByte)
        {
            return dal.Update(model, picByte);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string GONGWY_DSH_ID)
        {

            return dal.Delete(GONGWY_DSH_ID);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string GONGWY_DSH_IDlist)
        {
            return dal.DeleteList(GONGWY_DSH_IDlist);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Mimeza.OrgCertificate.Model.gongwy_photo_dsh GetModel(string GONGWY_DSH_ID)
        {

            return dal.GetModel(GONGWY_DSH_ID);
        }

       
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // GetModelList uses the same query, so a filter gives the same rows here as a DataSet
            // and there as models.
            return dal.GetGONGWYPhotDsh_List(strWhere);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Mimeza.OrgCertificate.Model.gongwy_photo_dsh> GetModelList(string strWhere)
        {
            DataSet ds= dal.GetGONGWYPhotDsh_List(strWhere);
            // Only the first table of the result set is converted.
            return DataTableToList(ds.Tables[0]);
        }
       
        /// <summary>
        /// Builds one model per row; null or empty cells leave the property at its default, and an
        /// empty table yields an empty list, not null.
        /// </summary>
        public List<Mimeza.OrgCertificate.Model.gongwy_photo_dsh> DataTableToList(DataTable dt)
        {
            List<Mimeza.OrgCertificate.Model.gongwy_photo_dsh> modelList = new List<Mimeza.OrgCertificate.Model.gongwy_photo_dsh>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                Mimeza.OrgCertificate.Model.gongwy_photo_dsh model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new Mimeza.OrgCertificate.Model.gongwy_photo_dsh();
                    // The GONGWY_DSH_ID column goes into the model's GONGWY_ID, matching how
                    // ImportExcelRYService keys photo models by DSH_ID.
                    if (dt.Rows[n]["GONGWY_DSH_ID"] != null && dt.Rows[n]["GONGWY_DSH_ID"].ToString() != "")
                    {
                        model.GONGWY_ID = dt.Rows[n]["GONGWY_DSH_ID"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_PHOTO_FILE"] != null && dt.Rows[n]["GONGWY_PHOTO_FILE"].ToString() != "")
                    {
                        // The cell is cast straight to a byte array, so the column must come back
                        // as binary data.
                        model.GONGWY_PHOTO_FILE = (byte[])dt.Rows[n]["GONGWY_PHOTO_FILE"];
                    }
                    if (dt.Rows[n]["GONGWY_PHOTO_EXT"] != null && dt.Rows[n]["GONGWY_PHOTO_EXT"].ToString() != "")
                    {
                        model.GONGWY_PHOTO_EXT = dt.Rows[n]["GONGWY_PHOTO_EXT"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_PHOTO_TIME"] != null && dt.Rows[n]["GONGWY_PHOTO_TIME"].ToString() != "")
                    {
                        // Parsed from its text form with the current culture.
                        model.GONGWY_PHOTO_TIME = DateTime.Parse(dt.Rows[n]["GONGWY_PHOTO_TIME"].ToString());
                    }

                    modelList.Add(model);
                }               
            }
            return modelList;
        }
       
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            return GetList("");
        }

        #endregion  BasicMethod
        #region   ExtensionMethod
        /// <summary>
        /// 从数据库中得到照片图像
        /// </summary>
        public Image GetImageFromAccess(Mimeza.OrgCertificate.Model.gongwy_photo_dsh model, int width, int height)
        {
            // Returns null for a missing model, missing bytes or any failure such as bytes that
            // are not an image; callers never see an exception.
            Image image = null;
            byte[] buffer = null;
            MemoryStream ms = null;
            try
            {
                buffer = model.GONGWY_PHOTO_FILE;//从对象中获得照片二进制数据
                if (buffer != null)//判断数据是否为空
                {
                    ms = new MemoryStream(buffer);
                    // Decodes the bytes and scales them to exactly width by height without keeping
                    // the aspect ratio; getTure is passed because the thumbnail call requires an
                    // abort callback.
                    image = Image.FromStream(ms, true, true).GetThumbnailImage(width, height, new Image.GetThumbnailImageAbort(getTure), IntPtr.Zero);//以这样的方式将数据进行还原
                    return image;
                }
                else
                    return null;
            }
            catch
            {
                return null;
            }
            finally
            {
                // The stream is closed on every exit, including the early returns.
                if (ms != null)
                    ms.Close();
            }
        }
        /// <summary>
        /// 写入照片
        /// </summary>
        /// <returns></returns>
        public bool SaveGWYPicture(byte[] imgBytes, string dsh_ID)
        {
            try
            {
                Mimeza.OrgCertificate.Model.gongwy_photo_dsh gwyPhotoModel = new Mimeza.OrgCertificate.Model.gongwy_photo_dsh();
                Mimeza.OrgCertificate.Model.gongwy_photo_dsh gwyPhotoModelGet = null;

                // A null dsh_ID skips the lookup and goes straight to inserting a row whose id is
                // null.
                if (dsh_ID != null)
                {
                   gwyPhotoModelGet = GetModel(dsh_ID);

                }
                // Calling twice with the same id updates the first row rather than adding a
                // second.
                if (gwyPhotoModelGet != null)//如果数据库中已有照片,则更新
                {
                    gwyPhotoModelGet.GONGWY_PHOTO_FILE = imgBytes;
                    gwyPhotoModelGet.GONGWY_ID = dsh_ID;
                    gwyPhotoModelGet.GONGWY_PHOTO_TIME = System.DateTime.Now;
                    // The Update result is not checked: the method reports true whenever no
                    // exception occurs.
                    Update(gwyPhotoModelGet, imgBytes);
                    return true;
                }
                else//如果数据库中无数据则新建
                {

                    gwyPhotoModel.GONGWY_PHOTO_FILE = imgBytes;
                    gwyPhotoModel.GONGWY_ID = dsh_ID;
                    gwyPhotoModel.GONGWY_PHOTO_TIME = System.DateTime.Now;
                    Add(gwyPhotoModel);
                    return true;
                }
            }
            catch
            {
                // Any exception from the lookup or the write becomes false.
                return false;
            }

        }
        /// <summary>
        /// 方法 GetThumbnailImageAbort 的类型
        /// </summary>
        /// <returns></returns>
        public bool getTure()
        {
            // Always true, as the abort callback expected by GetThumbnailImage.
            return true;
        }
        #endregion  ExtensionMethod
        }
}
