using System;

namespace Mimeza.OrgCertificate.Model
{
	/// <summary>
	/// 证据材料信息
	/// </summary>
	[Serializable]
	public class ZJ_WJYS
	{
		public ZJ_WJYS()
		{}
		#region Model
		private string _ysbh_pk;
		private string _cclbbh_pk;
		private string _wybs;
		private string _wjmc;
		/// <summary>
		/// Defaults to "0" so a newly built record counts as a normal file unless it is marked
		/// deleted with "1".
		/// </summary>
		private string _wjzt = "0";
		private string _cclj;
		/// <summary>
		/// Times are held as strings, so their format is whatever the writer supplies and they do
		/// not sort as dates unless that format sorts.
		/// </summary>
		private string _cjsj;
		private string _scxgsj;
		private int? _iszip;
		private int? _isencrypt;
		private string _bz;
		private string _ywbz;
		private string _xm_fk;
		/// <summary>
		/// 用印编号pk
		/// </summary>
		public string YSBH_PK
		{
			set{ _ysbh_pk=value;}
			get{return _ysbh_pk;}
		}
		/// <summary>
		/// 材料类别
		/// </summary>
		public string CCLBBH_PK
		{
			set{ _cclbbh_pk=value;}
			get{return _cclbbh_pk;}
		}
		/// <summary>
		/// 唯一标识符
		/// </summary>
		public string WYBS
		{
			set{ _wybs=value;}
			get{return _wybs;}
		}
		/// <summary>
		/// 文件名称
		/// </summary>
		public string WJMC
		{
			set{ _wjmc=value;}
			get{return _wjmc;}
		}
		/// <summary>
		/// 文件状态（0：正常，1：删除）
		/// </summary>
		public string WJZT
		{
			set{ _wjzt=value;}
			get{return _wjzt;}
		}
		/// <summary>
		/// 文件路径(系统还是按照每一个业务的相关目录来进行存储的)
		/// </summary>
		public string CCLJ
		{
			set{ _cclj=value;}
			get{return _cclj;}
		}
		/// <summary>
		/// 创建时间
		/// </summary>
		public string CJSJ
		{
			set{ _cjsj=value;}
			get{return _cjsj;}
		}
		/// <summary>
		/// 删除修改时间
		/// </summary>
		public string SCXGSJ
		{
			set{ _scxgsj=value;}
			get{return _scxgsj;}
		}
		/// <summary>
		/// 是否压缩
		/// </summary>
		public int? ISZIP
		{
			set{ _iszip=value;}
			get{return _iszip;}
		}
		/// <summary>
		/// 是否加密
		/// </summary>
		public int? ISENCRYPT
		{
			set{ _isencrypt=value;}
			get{return _isencrypt;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string BZ
		{
			set{ _bz=value;}
			get{return _bz;}
		}
		/// <summary>
		/// 业务编号
		/// </summary>
		public string YWBZ
		{
			set{ _ywbz=value;}
			get{return _ywbz;}
		}
		/// <summary>
		/// 项目ID
		/// </summary>
		public string XM_FK
		{
			set{ _xm_fk=value;}
			get{return _xm_fk;}
		}
		#endregion Model

	}
}
