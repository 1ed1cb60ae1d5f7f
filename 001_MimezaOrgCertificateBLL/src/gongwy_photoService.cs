/*
 * Business logic over a photo table keyed by an id string. Each basic method forwards to one DAO
 * instance held in a field, and list queries go through the DAO's photo list query before
 * DataTableToList turns the rows into models. SaveGWYPicture builds on these: it looks up a record
 * with GetModel, then either updates it or adds a new one. GetImageFromAccess decodes a model's
 * stored bytes into a thumbnail image. Both of these catch failures and report them as false or
 * null instead of throwing.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using System.IO;


namespace Mimeza.OrgCertificate.BLL
{
    /// <summary>
    /// gongwy_photoService
    /// </summary>
    public class gongwy_photoService
    {
        /// <summary>
        /// One DAO instance is created per service object and shared by every data method below.
        /// </summary>
        private readonly Mimeza.OrgCertificate.DAL.gongwy_photoDAO dal = new Mimeza.OrgCertificate.DAL.gongwy_photoDAO();
        public gongwy_photoService()
        { }
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string GONGWY_ID)
        {
            return dal.Exists(GONGWY_ID);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Mimeza.OrgCertificate.Model.gongwy_photo model)
        {
            dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Mimeza.OrgCertificate.Model.gongwy_photo model)
        {
            return dal.Update(model);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string GONGWY_ID)
        {

            return dal.Delete(GONGWY_ID);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string GONGWY_IDlist)
        {
            return dal.DeleteList(GONGWY_IDlist);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Mimeza.OrgCertificate.Model.gongwy_photo GetModel(string GONGWY_ID)
        {

            return dal.GetModel(GONGWY_ID);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return dal.GetGONGWYPhoto_List(strWhere);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Mimeza.OrgCertificate.Model.gongwy_photo> GetModelList(string strWhere)
        {

            DataSet ds = dal.GetGONGWYPhoto_List(strWhere);
            // Only the first table of the returned DataSet is converted; strWhere is passed to the
            // DAO unchanged.
            return DataTableToList(ds.Tables[0]);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Mimeza.OrgCertificate.Model.gongwy_photo> DataTableToList(DataTable dt)
        {
            List<Mimeza.OrgCertificate.Model.gongwy_photo> modelList = new List<Mimeza.OrgCertificate.Model.gongwy_photo>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                Mimeza.OrgCertificate.Model.gongwy_photo model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new Mimeza.OrgCertificate.Model.gongwy_photo();
                    // A column is copied only when the cell is not null and its string form is
                    // non-empty. A DBNull cell converts to "", so a database null leaves that
                    // model property at its default; for example, a row with a null time leaves
                    // GONGWY_PHOTO_TIME unset.
                    if (dt.Rows[n]["GONGWY_ID"] != null && dt.Rows[n]["GONGWY_ID"].ToString() != "")
                    {
                        model.GONGWY_ID = dt.Rows[n]["GONGWY_ID"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_PHOTO_FILE"] != null && dt.Rows[n]["GONGWY_PHOTO_FILE"].ToString() != "")
                    {
                        // The cell is cast directly to byte[], so the column must hold binary
                        // data; the string check above only filters out null cells.
                        model.GONGWY_PHOTO_FILE = (byte[])dt.Rows[n]["GONGWY_PHOTO_FILE"];
                    }
                    if (dt.Rows[n]["GONGWY_PHOTO_EXT"] != null && dt.Rows[n]["GONGWY_PHOTO_EXT"].ToString() != "")
                    {
                        model.GONGWY_PHOTO_EXT = dt.Rows[n]["GONGWY_PHOTO_EXT"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_PHOTO_TIME"] != null && dt.Rows[n]["GONGWY_PHOTO_TIME"].ToString() != "")
                    {
                        // The time is turned into a string and parsed back with the current
                        // culture's date rules.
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
            // An empty filter string is sent through GetList to the DAO's list query.
            return GetList("");
        }

        #endregion  BasicMethod
        #region  ExtensionMethod
        /// <summary>
        /// 从图像实体中读取缩略图
        /// </summary>
        public System.Drawing.Image GetImageFromAccess(Mimeza.OrgCertificate.Model.gongwy_photo model,int width,int height)
        {
            System.Drawing.Image image = null;
            byte[] content = null;
            MemoryStream ms = null;
            try
            {
                content = model.GONGWY_PHOTO_FILE;
                if (content != null)
                {
                    ms = new MemoryStream(content);
                    // The bytes are decoded with embedded colour management and image validation
                    // on, then scaled to exactly width by height. The aspect ratio is not
                    // preserved. getTure is passed as the required abort callback. The thumbnail
                    // is created before the finally block closes the stream.
                    image = System.Drawing.Image.FromStream(ms, true, true).GetThumbnailImage(width, height, new System.Drawing.Image.GetThumbnailImageAbort(getTure), IntPtr.Zero);
                    return image;
                }
                return null;
            }
            catch
            {
                // Any decoding error, such as bytes that are not an image, gives null, the same
                // result as a model with no content.
                return null;
            }
            finally
            {
                if (ms != null)
                    ms.Close();
            }
        }
        /// <summary>
        /// 保存职员个人图片
        /// </summary>
        public bool SaveGWYPicture(byte[] imgBytes, string photo_ID)
        {
            try {
            Model.gongwy_photo gwyPhotoModel=new Model.gongwy_photo ();
                Model.gongwy_photo oldGwyPhotoModel=null;
            // A null id skips the lookup, so a new record is added with a null id.
            if(photo_ID !=null)
            {
                oldGwyPhotoModel=GetModel(photo_ID);
            }
            if(oldGwyPhotoModel !=null)
            {
                oldGwyPhotoModel.GONGWY_PHOTO_FILE = imgBytes; 
                oldGwyPhotoModel.GONGWY_ID = photo_ID;
                oldGwyPhotoModel.GONGWY_PHOTO_TIME = DateTime.Now;
                // Update's boolean result is ignored, so the method returns true whenever no
                // exception is thrown, even if no row changed.
                Update (oldGwyPhotoModel);
            
            }else{
                gwyPhotoModel=new gongwy_photo();
                gwyPhotoModel.GONGWY_PHOTO_FILE = imgBytes;
            gwyPhotoModel.GONGWY_ID = photo_ID;
            gwyPhotoModel.GONGWY_PHOTO_TIME = DateTime.Now;
                Add (gwyPhotoModel);
            }
            return true ;
            }catch{
                // Any exception from the lookup, the update or the add is turned into false.
                return false;
            }

        }

        /// <summary>
        /// Used only as the thumbnail abort callback in GetImageFromAccess; it returns true
        /// unconditionally.
        /// </summary>
        public bool getTure()
        {
            return true;
        }
        #endregion  ExtensionMethod
    }
}
