/*
 * Reads column-mapping rules for an Excel import from XML, taken either from the embedded ImportRY
 * resource or from a file. The jglx constructor loads the resource into XML and calls GetXmlInfo.
 * GetXmlInfo fills parallel arrays describing each configured column of the JGLX section, plus the
 * column and header-row counts. The static helpers query any XmlDocument by path and key attribute
 * and return value attributes as arrays or as a single string. Errors inside the constructor and
 * GetXmlInfo are logged rather than thrown, so callers must allow for arrays that are still null.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.IO;
using Mimeza.OrgCertificate.Tools;

namespace OrgCertificate
{
    public class ReadImportRyConfig
    {
        //数据库对应信息
        #region 数据库对应信息
        private string[] _ExcelNum;
        /// <summary>
        /// Excel列的字段名
        /// </summary>
        public string[] ExcelNum
        {
            get { return _ExcelNum; }
            set { _ExcelNum = value; }
        }

        /// <summary>
        /// ExcelNum, ExcelKey, ExcelValue, ExcelCaption and ExcelColumnType each get one entry per
        /// column element, in document order. The same index therefore refers to the same column in
        /// all five arrays.
        /// </summary>
        private string[] _ExcelKey;
        /// <summary>
        /// 数据库相应字段名
        /// </summary>
        public string[] ExcelKey
        {
            get { return _ExcelKey; }
            set { _ExcelKey = value; }
        }

        private string[] _ExcelValue;
        /// <summary>
        /// Excel列中获取值
        /// </summary>
        public string[] ExcelValue
        {
            get { return _ExcelValue; }
            set { _ExcelValue = value; }
        }

        private string[] _ExcelCaption;
        /// <summary>
        /// 数据库相应字段中文名
        /// </summary>
        public string[] ExcelCaption
        {
            get { return _ExcelCaption; }
            set { _ExcelCaption = value; }
        }

        /// <summary>
        /// ExcelRequired and ExcelRequiredCaption are filled together, and only for required
        /// columns. They line up with each other but not with ExcelKey and the other per-column
        /// arrays.
        /// </summary>
        private string[] _ExcelRequired;
        /// <summary>
        /// 必填Excel列中获取值
        /// </summary>
        public string[] ExcelRequired
        {
            get { return _ExcelRequired; }
            set { _ExcelRequired = value; }
        }

        private string[] _ExcelRequiredCaption;
        /// <summary>
        /// 数据库相应字段中文名
        /// </summary>
        public string[] ExcelRequiredCaption
        {
            get { return _ExcelRequiredCaption; }
            set { _ExcelRequiredCaption = value; }
        }

        /// <summary>
        /// ColumnCount and HeadRowCount are parsed from value attributes, separately from the
        /// column elements; nothing here checks that the count matches the number of columns.
        /// </summary>
        private int _ColumnCount;
        /// <summary>
        /// Excel表格所有列数
        /// </summary>
        public int ColumnCount
        {
            get { return _ColumnCount; }
            set { _ColumnCount = value; }
        }

        private int _HeadRowCount;
        /// <summary>
        /// Excel表格头行数
        /// </summary>
        public int HeadRowCount
        {
            get { return _HeadRowCount; }
            set { _HeadRowCount = value; }
        }

        private string _JGLX;
        /// <summary>
        /// 人员所在机构的类型
        /// </summary>
        public string JGLX
        {
            get { return _JGLX; }
            set { _JGLX = value; }
        }

        private string[] _ExcelColumnType;
        /// <summary>
        /// Excel字段类型，区分判断的级别公司需人工判断
        /// </summary>
        public string[] ExcelColumnType
        {
            get { return _ExcelColumnType; }
            set { _ExcelColumnType = value; }
        }

        /// <summary>
        /// This holds the document GetXmlInfo reads. With the parameterless constructor it stays
        /// empty until a caller loads it, and GetXmlInfo on an empty document fails and only logs.
        /// </summary>
        public XmlDataDocument XML = new XmlDataDocument();
        public ReadImportRyConfig()
        {

        }
        #endregion

        #region GetValue
        /// <summary>
        /// 获得Excel文件的KeyValue值 /INTEGRITYSERVICE/REGISTER/STRUCTURE[@key='STRUCTURE.ORGANDTYPE']/node
        /// </summary>
        /// <param name="xml">XML文档</param>
        /// <param name="nodePath">/INTEGRITYSERVICE/REGISTER/STRUCTURE[@key='STRUCTURE.ORGANDTYPE']/node</param>
        public static void GetExcelHeadValue(XmlDocument xml, string nodePath, string keyWhere, out string[] keyArrry, out string[] valueArray)
        {
            // Every node matched by nodePath needs a key attribute, or reading it throws. Among
            // nodes whose key equals keyWhere exactly, all child nodes contribute, so several
            // matches append their children in document order. Each child must be an element with
            // key and value attributes, because a comment or text child has no attributes and the
            // access throws. No match yields two empty arrays, and keyArrry[i] always pairs with
            // valueArray[i].
            StringBuilder sbXml = new StringBuilder();
            System.Collections.ArrayList alKey = new System.Collections.ArrayList();
            System.Collections.Generic.List<string> myListKey = new List<string>();
            System.Collections.Generic.List<string> myListValue = new List<string>();
            XmlNodeList myNodeList = xml.SelectNodes(nodePath);
            foreach (XmlNode xn in myNodeList)
            {
                if (xn.Attributes["key"].Value.Equals(keyWhere))
                {
                    foreach (XmlNode xxn in xn.ChildNodes)
                    {
                        myListKey.Add(xxn.Attributes["key"].Value);
                        myListValue.Add(xxn.Attributes["value"].Value);
                    }
                }
            }
            keyArrry = myListKey.ToArray();
            valueArray = myListValue.ToArray();
        }
        /// <summary>
        /// 获得Excel文件的Value值 /INTEGRITYSERVICE/REGISTER/STRUCTURE[@key='STRUCTURE.ORGANDTYPE']/node
        /// </summary>
        /// <param name="xml">XML文档</param>
        /// <param name="nodePath">/INTEGRITYSERVICE/REGISTER/STRUCTURE[@key='STRUCTURE.ORGANDTYPE']/node</param>
        public static void GetExcelHeadValue(XmlDocument xml, string nodePath, string keyWhere, out string[] valueArray)
        {
            // This overload walks the nodes the same way but collects only value attributes, so
            // child key attributes are not required.
            StringBuilder sbXml = new StringBuilder();
            System.Collections.ArrayList alKey = new System.Collections.ArrayList();
            System.Collections.Generic.List<string> myListKey = new List<string>();
            System.Collections.Generic.List<string> myListValue = new List<string>();
            XmlNodeList myNodeList = xml.SelectNodes(nodePath);
            foreach (XmlNode xn in myNodeList)
            {
                if (xn.Attributes["key"].Value.Equals(keyWhere))
                {
                    foreach (XmlNode xxn in xn.ChildNodes)
                    {
                        myListValue.Add(xxn.Attributes["value"].Value);
                    }
                }
            }
            valueArray = myListValue.ToArray();
        }
        /// <summary>
        /// 根据path获得xelm文件中的Value值
        /// </summary>
        public static string GetNodeValue(XmlDocument xml, string nodePath, string keyWhere)
        {
            // Returns the value attribute of the first node whose key equals keyWhere. With no
            // match it returns the string "0", which callers cannot tell apart from a stored "0".
            XmlNodeList myNodeList = xml.SelectNodes(nodePath);
            foreach (XmlNode xn in myNodeList)
            {
                if (xn.Attributes["key"].Value.Equals(keyWhere))
                    return xn.Attributes["value"].Value;
            }
            return "0";
        }
        /// <summary>
        /// 加载fileName的XML文件内容
        /// </summary>
        public static XmlDocument OpenConfig(string fileName)
        {
            // A missing file returns null instead of throwing, but a file that exists and is not
            // well-formed XML still throws from Load.
            XmlDocument xml = new XmlDocument();
            //如果文件不存在返回NULL
            if (!File.Exists(fileName))
            {
                return null;
            }
            xml.Load(fileName);
            return xml;
        }
        /// <summary>
        /// 加载ImportRY资源的XML内容
        /// </summary>
        public static XmlDataDocument OpenConfig()
        {
            // The embedded resource is parsed again on every call, so each caller gets its own
            // document.
            XmlDataDocument xml = new XmlDataDocument();
            xml.LoadXml(global::OrgCertificate.Properties.Resources.ImportRY.ToString());
            return xml;
        }
        #region  读取配置文件List
        public ReadImportRyConfig(string jglx)
        {
            try
            {
                // GetXmlInfo catches its own errors, so this handler only sees failures from
                // parsing the resource; in that case JGLX is left unset.
                XML.LoadXml(global::OrgCertificate.Properties.Resources.ImportRY.ToString());
                JGLX = jglx;
                this.GetXmlInfo();
            }
            catch (Exception xe)
            {
                LogAccess.LogAppException(string.Format("读取导入{0}人员XLM失败，失败原因：{1}", jglx, xe.Message));
            }
        }
        /// <summary>
        /// 读取人员相关XML配置文件
        /// </summary>
        public void GetXmlInfo()
        {
            try
            {
                // The double slashes match descendants at any depth, so ColumnCount may sit
                // anywhere under the JGLX element. If the node is missing, SelectSingleNode
                // returns null and the attribute access throws into the catch block.
                var ss = XML.SelectSingleNode(string.Format("ImportRy//{0}//ColumnCount", JGLX)).Attributes["value"].Value;
                this.ColumnCount = int.Parse(XML.SelectSingleNode(string.Format("ImportRy//{0}//ColumnCount", JGLX)).Attributes["value"].Value);
                this.HeadRowCount = int.Parse(XML.SelectSingleNode(string.Format("ImportRy//{0}//HeadRowCount", JGLX)).Attributes["value"].Value);

                System.Collections.Generic.List<string> myListNum = new List<string>();
                System.Collections.Generic.List<string> myListKey = new List<string>();
                System.Collections.Generic.List<string> myListValue = new List<string>();
                System.Collections.Generic.List<string> myListCaption = new List<string>();
                System.Collections.Generic.List<string> myListColumnType = new List<string>();

                System.Collections.Generic.List<string> myListRequiredK = new List<string>();
                System.Collections.Generic.List<string> myListRequiredV = new List<string>();
                System.Xml.XmlNodeList xnList = XML.SelectNodes(string.Format("ImportRy//{0}//Head//column", JGLX));
                // Every column element must carry num, key, value, caption, columnType and
                // isRequired attributes. One missing attribute throws, leaving ColumnCount and
                // HeadRowCount already set while the arrays keep their earlier values.
                foreach (XmlNode xn in xnList)
                {
                    myListNum.Add(xn.Attributes["num"].Value);
                    myListKey.Add(xn.Attributes["key"].Value);
                    myListValue.Add(xn.Attributes["value"].Value);
                    myListCaption.Add(xn.Attributes["caption"].Value);
                    myListColumnType.Add(xn.Attributes["columnType"].Value);
                    // The comparison is exact and case-sensitive, so "True" or "1" leaves a column
                    // optional.
                    if (xn.Attributes["isRequired"].Value == "true")
                    {
                        myListRequiredK.Add(xn.Attributes["value"].Value);
                        myListRequiredV.Add(xn.Attributes["caption"].Value);
                    }
                }
                // The arrays are assigned only after the loop completes, so a failure partway
                // through never leaves some of them updated and others not.
                this.ExcelNum = myListNum.ToArray();
                this.ExcelKey = myListKey.ToArray();
                this.ExcelCaption = myListCaption.ToArray();
                this.ExcelValue = myListValue.ToArray();
                this.ExcelRequired = myListRequiredK.ToArray();
                this.ExcelRequiredCaption = myListRequiredV.ToArray();
                this.ExcelColumnType = myListColumnType.ToArray();
            }
            catch (Exception xe)
            {
                LogAccess.LogAppException(string.Format("读取导入{0}人员XLM失败，失败原因：{1}", JGLX, xe.Message));
            }
        }
        #endregion
        #endregion
    }
}
