/*
 * Wraps Sys_PacketCtrlDAO for Sys_PacketCtrl records: the existence, add, update, delete and
 * DataSet query calls pass straight through, while GetModelList, GetLastPacket and DataTableToList
 * turn the first table of a DataSet into typed models. Conversion copies a column into the model
 * only when its text is non-empty, so DBNull cells leave the model's defaults in place.
 * GetLastPacket builds a filter that sorts by POrder descending and returns only the first
 * converted row, or null when nothing matches.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model; 
using Mimeza.OrgCertificate.DAL;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	///报文控制
	/// </summary>
	public class Sys_PacketCtrlService
	{
        /// <summary>
        /// Created with each service and shared by every method below.
        /// </summary>
        private readonly Sys_PacketCtrlDAO dal = new Sys_PacketCtrlDAO();
        public Sys_PacketCtrlService()
		{}
        	
		
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string ID)
        {
            return dal.Exists(ID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Sys_PacketCtrl model)
        {
            dal.Add(model);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Sys_PacketCtrl model)
        {
            return dal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string ID)
        {

            return dal.Delete(ID);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string IDlist)
        {
            // The whole set of IDs travels as one string; its separator and quoting are whatever
            // the DAO expects.
            return dal.DeleteList(IDlist);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Sys_PacketCtrl GetModel(string ID)
        {
            
            return dal.GetModel(ID);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }

        public DataSet GetListLog(string strWhere)
        {
            // Takes the same kind of filter string as GetList but is answered by the DAO's
            // separate log query.
            return dal.GetListLog(strWhere);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Sys_PacketCtrl> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            // Only the first table of the DataSet is read; a DataSet with no tables would throw
            // here.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 数据表DataTable转换成List<Sys_PacketCtrl>
        /// </summary>
        public List<Sys_PacketCtrl> DataTableToList(DataTable dt)
        {
            // An empty table yields an empty list, never null, so callers can iterate without a
            // check.
            List<Sys_PacketCtrl> modelList = new List<Sys_PacketCtrl>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                Sys_PacketCtrl model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new Sys_PacketCtrl();
                    // DBNull.ToString() returns an empty string, so the empty-text test skips both
                    // null-valued cells and blank strings and leaves the model's default for that
                    // property; a column missing from the table makes the indexer throw instead.
                    if (dt.Rows[n]["ID"] != null && dt.Rows[n]["ID"].ToString() != "")
                    {
                        model.ID = dt.Rows[n]["ID"].ToString();
                    }
                    if (dt.Rows[n]["JGSY_CODE"] != null && dt.Rows[n]["JGSY_CODE"].ToString() != "")
                    {
                        model.JGSY_CODE = dt.Rows[n]["JGSY_CODE"].ToString();
                    }
                    if (dt.Rows[n]["RePortedState"] != null && dt.Rows[n]["RePortedState"].ToString() != "")
                    {
                        // int.Parse throws FormatException if the column holds non-numeric text,
                        // which aborts the whole conversion and loses the rows already built.
                        model.RePortedState = int.Parse(dt.Rows[n]["RePortedState"].ToString());
                    }
                    if (dt.Rows[n]["RePortedDateStamp"] != null && dt.Rows[n]["RePortedDateStamp"].ToString() != "")
                    {
                        // DateTime.Parse uses the current culture, so the stored text must be in a
                        // format that culture can read.
                        model.RePortedDateStamp = DateTime.Parse(dt.Rows[n]["RePortedDateStamp"].ToString());
                    }
                    if (dt.Rows[n]["IssuedState"] != null && dt.Rows[n]["IssuedState"].ToString() != "")
                    {
                        model.IssuedState = int.Parse(dt.Rows[n]["IssuedState"].ToString());
                    }
                    if (dt.Rows[n]["IssuedDateStamp"] != null && dt.Rows[n]["IssuedDateStamp"].ToString() != "")
                    {
                        model.IssuedDateStamp = DateTime.Parse(dt.Rows[n]["IssuedDateStamp"].ToString());
                    }

                    if (dt.Rows[n]["ReceiveState"] != null && dt.Rows[n]["ReceiveState"].ToString() != "")
                    {
                        model.ReceiveState = int.Parse(dt.Rows[n]["ReceiveState"].ToString());
                    }
                    if (dt.Rows[n]["ReceiveDateStamp"] != null && dt.Rows[n]["ReceiveDateStamp"].ToString() != "")
                    {
                        model.ReceiveDateStamp = DateTime.Parse(dt.Rows[n]["ReceiveDateStamp"].ToString());
                    }
                    if (dt.Rows[n]["ExportState"] != null && dt.Rows[n]["ExportState"].ToString() != "")
                    {
                        model.ExportState = int.Parse(dt.Rows[n]["ExportState"].ToString());
                    }
                    if (dt.Rows[n]["ExportDateStamp"] != null && dt.Rows[n]["ExportDateStamp"].ToString() != "")
                    {
                        model.ExportDateStamp = DateTime.Parse(dt.Rows[n]["ExportDateStamp"].ToString());
                    }
                    if (dt.Rows[n]["POrder"] != null && dt.Rows[n]["POrder"].ToString() != "")
                    {
                        model.POrder = int.Parse(dt.Rows[n]["POrder"].ToString());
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
        public Sys_PacketCtrl GetLastPacket(string strWhere)
        {
            // With strWhere "JGSY_CODE='A1'" the string becomes " and JGSY_CODE='A1' order by
            // POrder desc", so the caller's condition is joined with a leading and, and the rows
            // come back with the highest POrder first.
            DataSet ds = dal.GetList(string.Format(" and {0} order by POrder desc",strWhere));
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Every matching row is converted even though only the first one, the row with the
                // largest POrder, is returned.
                List<Sys_PacketCtrl> list = DataTableToList(ds.Tables[0]);
                return list[0];
            }
            else
                return null;
        }
        #endregion  BasicMethod
    }
}
