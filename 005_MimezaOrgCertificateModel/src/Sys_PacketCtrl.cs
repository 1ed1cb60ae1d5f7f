/*
 * Tracks one data packet for an organization code through four stages, each a nullable int state
 * paired with a nullable timestamp, plus an id and an ordering number. None of the eleven fields
 * has an initializer and the constructor sets nothing, so a new instance holds null everywhere.
 * Setting a state never sets its timestamp, so callers update both together.
 */
using System;

namespace Mimeza.OrgCertificate.Model
{    
    /// <summary>
    /// Sys_PacketCtrl数据实体
    /// </summary>
    [Serializable]
    public class Sys_PacketCtrl
    {
        /// <summary>
        /// Public and parameterless, so object initializers and serializers that need such a
        /// constructor, such as XmlSerializer, can create instances.
        /// </summary>
        public Sys_PacketCtrl()
        { }
        #region Model
        
        private string _id;
        private string _jgsy_code;
        private int? _reportedstate;
        private DateTime? _reporteddatestamp;
        private int? _issuedstate;
        private DateTime? _issueddatestamp;
        private int? _receivestate;
        private DateTime? _receivedatestamp;
        private int? _exportstate;
        private DateTime? _exportdatestamp;
        private int? _porder;
        public string ID
        {
            set{ _id=value;}
            get{return _id;}
        }
        /// <summary>
        /// 机构识别代码
        /// </summary>
        public string JGSY_CODE
        {
            set{ _jgsy_code=value;}
            get{return _jgsy_code;}
        }
        /// <summary>
        /// 上报状态（0未上报，1已经上报）
        /// </summary>
        public int? RePortedState
        {
            // The 0/1 meaning in its summary is not enforced; any int or null is stored. Because
            // null differs from 0, RePortedState == 0 is false for a record that was never set, so
            // a check for an unreported record should also accept null.
            set{ _reportedstate=value;}
            get{return _reportedstate;}
        }
        /// <summary>
        /// 上报时间戳
        /// </summary>
        public DateTime? RePortedDateStamp
        {
            // Independent of RePortedState. Setting the state to 1 leaves this null until a caller
            // assigns a time, and the same holds for each state and timestamp pair below.
            set{ _reporteddatestamp=value;}
            get{return _reporteddatestamp;}
        }
        /// <summary>
        /// 下发状态（0未下发，1已经下发）
        /// </summary>
        public int? IssuedState
        {
            set{ _issuedstate=value;}
            get{return _issuedstate;}
        }
        /// <summary>
        /// 下发时间戳
        /// </summary>
        public DateTime? IssuedDateStamp
        {
            set{ _issueddatestamp=value;}
            get{return _issueddatestamp;}
        }
        /// <summary>
        /// 销毁状态（0未销毁，1已经销毁）
        /// </summary>
        public int? ReceiveState
        {
            set{ _receivestate=value;}
            get{return _receivestate;}
        }
        /// <summary>
        /// 销毁时间戳
        /// </summary>
        public DateTime? ReceiveDateStamp
        {
            set{ _receivedatestamp=value;}
            get{return _receivedatestamp;}
        }
        /// <summary>
        /// 导出状态（0未导出，1已经导出）
        /// </summary>
        public int? ExportState
        {
            set{ _exportstate=value;}
            get{return _exportstate;}
        }
        /// <summary>
        /// 导出时间戳
        /// </summary>
        public DateTime? ExportDateStamp
        {
            set{ _exportdatestamp=value;}
            get{return _exportdatestamp;}
        }
        /// <summary>
        /// 同一机构识别代码循序（区分同一机构的多个数据包）
        /// </summary>
        public int? POrder
        {
            // Nothing here assigns POrder or checks that it is unique among records sharing a
            // JGSY_CODE. Two objects with the same code and order can exist side by side, and it
            // starts null, not 0.
            set{ _porder=value;}
            get{return _porder;}
        }
        #endregion Model

    }
}
