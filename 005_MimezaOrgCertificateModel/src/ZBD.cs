/*
 * Defines a serializable data holder for one application record: identifiers, the names of
 * applicant, reviewer and approver with their DateTime? stamps, state codes, and integer counts.
 * Each property simply stores or returns its private field, and no member reads another, so state
 * changes, dates and captions are not coordinated inside the class. Unlike SY_BD_DSH, the int?
 * fields here have no initializer and start null. The non-nullable short fields EDITION, ZYJS and
 * GQJN start at 0 and can never be null.
 */
using System;

namespace Mimeza.OrgCertificate.Model
{
	/// <summary>
	/// 组编单(ZBD)数据实体类。
	/// </summary>
	[Serializable]
	public class ZBD
	{
		public ZBD()
		{
		}

		#region Model
		private string _zbd_id;
		private string _jgsy_code;
		/// <summary>
		/// ZB_STATE accepts any int or null. The codes in its summary are not checked, so a value
		/// such as 5 is stored without error.
		/// </summary>
		private int? _zb_state;
		private string _sq_name;
		private DateTime? _sq_date;
		private string _sq_cause;
		private string _yx_name;
		private DateTime? _yx_date;
		private string _hz_name;
		private DateTime? _hz_date;
		private string _yx_dh;
		/// <summary>
		/// BZ_TYPE holds its codes as strings, so comparisons must use the text form such as "0",
		/// not the number 0; LDSQ likewise stores its codes as text.
		/// </summary>
		private string _bz_type;
		private string _zz_dh;
		private string _ldsq;
		private DateTime? _update_time;
		private string _update_unit;
		/// <summary>
		/// EDITION is a non-nullable short, so a new instance reports 0, which its summary maps to
		/// the old version, until a caller sets 1.
		/// </summary>
		private short _edition;
		private string _sq_phone;
		/// <summary>
		/// RYLB is an int? while RYLB_CAPTION is a string; the caption is never derived from this
		/// code.
		/// </summary>
		private int? _rylb;
		private DateTime? _add_date;
		private int? _xz_ls;
		private int? _glgw;
		private string _bbyj;
		private int? _xz_bz;
		private int? _xz_sy;
		private int? _xz_nz;
		/// <summary>
		/// ZYJS and GQJN are non-nullable shorts while the neighbouring counts are int?. These two
		/// read 0 rather than null when unset and cannot hold values above 32767.
		/// </summary>
		private short _zyjs;
		private short _gqjn;
		private int? _qtgw;
		/// <summary>
		/// HZ_NZ is a nullable short, unlike EDITION, so null is a valid unset state.
		/// </summary>
		private short? _hz_nz;
		/// <summary>
		/// The CHECK_ fields form a separate group of name, text and date alongside the SQ_, YX_
		/// and HZ_ groups. Setting one group leaves the others unchanged.
		/// </summary>
		private string _check_cbr;
		private string _check_ldsq;
		private DateTime? _check_date;
		private string _check_yj;
		/// <summary>
		/// _effective_state is a string while _zb_state is an int?. The two are stored
		/// independently, and nothing keeps them consistent.
		/// </summary>
		private string _effective_state;
		private DateTime? _effective_date;
		private string _ywsb_id;

		/// <summary>
		/// 主键
		/// </summary>
		public string ZBD_ID
		{
			set { _zbd_id = value; }
			get { return _zbd_id; }
		}

		/// <summary>
		/// 机构属院编码
		/// </summary>
		public string JGSY_CODE
		{
			set { _jgsy_code = value; }
			get { return _jgsy_code; }
		}

		/// <summary>
		/// 状态 0：暂存待上传；1：已上传；2：审核通过；3：审核不通过；10：不备案；11：已备案；12：备案中(批量备案时使用)；13：备案失败(批量备案时使用)
		/// </summary>
		public int? ZB_STATE
		{
			set { _zb_state = value; }
			get { return _zb_state; }
		}

		/// <summary>
		/// 申请单姓名
		/// </summary>
		public string SQ_NAME
		{
			set { _sq_name = value; }
			get { return _sq_name; }
		}

		/// <summary>
		/// 申请证件单时间
		/// </summary>
		public DateTime? SQ_DATE
		{
			set { _sq_date = value; }
			get { return _sq_date; }
		}

		/// <summary>
		/// 申请原因
		/// </summary>
		public string SQ_CAUSE
		{
			set { _sq_cause = value; }
			get { return _sq_cause; }
		}

		/// <summary>
		/// 院校姓名
		/// </summary>
		public string YX_NAME
		{
			set { _yx_name = value; }
			get { return _yx_name; }
		}

		/// <summary>
		/// 院校斧帆时间
		/// </summary>
		public DateTime? YX_DATE
		{
			set { _yx_date = value; }
			get { return _yx_date; }
		}

		/// <summary>
		/// 核准姓名
		/// </summary>
		public string HZ_NAME
		{
			set { _hz_name = value; }
			get { return _hz_name; }
		}

		/// <summary>
		/// 核准审批时间
		/// </summary>
		public DateTime? HZ_DATE
		{
			set { _hz_date = value; }
			get { return _hz_date; }
		}

		/// <summary>
		/// 院校电话
		/// </summary>
		public string YX_DH
		{
			set { _yx_dh = value; }
			get { return _yx_dh; }
		}

		/// <summary>
		/// 编制类型 0：政府机关 1：参照参公管理事业单位 2：公务员管理的群团机关 3：企业单位 9：共享公务员
		/// </summary>
		public string BZ_TYPE
		{
			set { _bz_type = value; }
			get { return _bz_type; }
		}

		/// <summary>
		/// 组织code（中组备案发文号）
		/// </summary>
		public string ZZ_DH
		{
			set { _zz_dh = value; }
			get { return _zz_dh; }
		}

		/// <summary>
		/// 人员类型 1：行政 2：事业
		/// </summary>
		public string LDSQ
		{
			set { _ldsq = value; }
			get { return _ldsq; }
		}

		/// <summary>
		/// 修改时间
		/// </summary>
		public DateTime? UPDATE_TIME
		{
			set { _update_time = value; }
			get { return _update_time; }
		}

		public string UPDATE_UNIT
		{
			set { _update_unit = value; }
			get { return _update_unit; }
		}

		/// <summary>
		/// 版本：0：旧版    1：新版（之前使用的版本为旧版）
		/// </summary>
		public short EDITION
		{
			set { _edition = value; }
			get { return _edition; }
		}

		/// <summary>
		/// 领导申请电话
		/// </summary>
		public string SQ_PHONE
		{
			set { _sq_phone = value; }
			get { return _sq_phone; }
		}

		/// <summary>
		/// 人员类别  0：正式工作人员 1：聘用工作人员 2：工勤人员(技术工人)
		/// </summary>
		public int? RYLB
		{
			set { _rylb = value; }
			get { return _rylb; }
		}

		/// <summary>
		/// 保存时间(系统时间)
		/// </summary>
		public DateTime? ADD_DATE
		{
			set { _add_date = value; }
			get { return _add_date; }
		}

		/// <summary>
		/// 行政领导职数
		/// </summary>
		public int? XZ_LS
		{
			set { _xz_ls = value; }
			get { return _xz_ls; }
		}

		/// <summary>
		/// 处级领导职数
		/// </summary>
		public int? GLGW
		{
			set { _glgw = value; }
			get { return _glgw; }
		}

		/// <summary>
		/// 备办意见
		/// </summary>
		public string BBYJ
		{
			set { _bbyj = value; }
			get { return _bbyj; }
		}

		/// <summary>
		/// 一级编制数
		/// </summary>
		public int? XZ_BZ
		{
			set { _xz_bz = value; }
			get { return _xz_bz; }
		}

		/// <summary>
		/// 二级编制数
		/// </summary>
		public int? XZ_SY
		{
			set { _xz_sy = value; }
			get { return _xz_sy; }
		}

		/// <summary>
		/// 三级编制数
		/// </summary>
		public int? XZ_NZ
		{
			set { _xz_nz = value; }
			get { return _xz_nz; }
		}

		/// <summary>
		/// 专用技术人员(兼科级)
		/// </summary>
		public short ZYJS
		{
			set { _zyjs = value; }
			get { return _zyjs; }
		}

		/// <summary>
		/// 工勤技能人员
		/// </summary>
		public short GQJN
		{
			set { _gqjn = value; }
			get { return _gqjn; }
		}

		/// <summary>
		/// 协理员编制
		/// </summary>
		public int? QTGW
		{
			set { _qtgw = value; }
			get { return _qtgw; }
		}

		/// <summary>
		/// 核准年月
		/// </summary>
		public short? HZ_NZ
		{
			set { _hz_nz = value; }
			get { return _hz_nz; }
		}

		public string CHECK_CBR
		{
			set { _check_cbr = value; }
			get { return _check_cbr; }
		}

		public string CHECK_LDSQ
		{
			set { _check_ldsq = value; }
			get { return _check_ldsq; }
		}

		public DateTime? CHECK_DATE
		{
			set { _check_date = value; }
			get { return _check_date; }
		}

		public string CHECK_YJ
		{
			set { _check_yj = value; }
			get { return _check_yj; }
		}

		public string EFFECTIVE_STATE
		{
			set { _effective_state = value; }
			get { return _effective_state; }
		}

		public DateTime? EFFECTIVE_DATE
		{
			set { _effective_date = value; }
			get { return _effective_date; }
		}

		/// <summary>
		/// 业务申报ID
		/// </summary>
		public string YWSB_ID
		{
			set { _ywsb_id = value; }
			get { return _ywsb_id; }
		}
		#endregion Model
        #region 最终方案中增加部分

        /// <summary>
        /// The caption fields are plain strings filled from outside; assigning BZ_TYPE, RYLB or
        /// EFFECTIVE_STATE does not update them. A caption reflects whatever was last set: for
        /// example, changing BZ_TYPE from "0" to "1" leaves BZ_TYPE_CAPTION as it was.
        /// </summary>
        private string _bz_type_caption;
        private string _rylb_caption;
        private string _effective_state_caption;


        /// <summary>
        /// 编制类型
        /// </summary>
        public string BZ_TYPE_CAPTION
        {
            get { return _bz_type_caption; }
            set { _bz_type_caption = value; }
        }

        /// <summary>
        /// 人员类别  0：正式工作人员 1：聘用工作人员 2：工勤人员(技术工人)
        /// </summary>
        public string RYLB_CAPTION
        {
            get { return _rylb_caption; }
            set { _rylb_caption = value; }
        }

        /// <summary>
        /// 状态
        /// </summary>
        public string EFFECTIVE_STATE_CAPTION
        {
            // Read back exactly as assigned; null on a new instance.
            get { return _effective_state_caption; }
            set { _effective_state_caption = value; }
        }

        #endregion
    }
}
