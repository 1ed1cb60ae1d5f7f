/*
 * Holds application-wide state in static members: the signed-in user, organization trees, code
 * tables, configuration rows, search settings and key-related values. Each Init method creates a
 * service object and replaces one cached list. InitDictLibByCodeType and
 * InitBzzsMapByJGTypeAndDBZ_DICTTYPE then split the loaded tables into per-category lists by
 * filtering in memory, so InitDictCodeLib and InitBZZSMAPPING must run before them. The Get
 * methods search the cached lists with List Find or FindAll. They return null or an empty list
 * when nothing matches, and throw NullReferenceException if the list they read was never loaded.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.BLL;

using System.Reflection;
namespace Mimeza.OrgCertificate.BLL
{
    /// <summary>
    /// Every member is static and shared by all callers. Each cached list stays null until its Init
    /// method runs, so call order at startup matters.
    /// </summary>
    public class Global
    {
        #region 公共属性
        //登录用户
        public static JG_SYDW_USER User = null;

        //单位树
        public static List<JGSYTree> JgsyTreeList = null;
        public static JGSYTree JgsyTree = null;

        //字典代码
        public static List<DICT_CODE_LIB> listDictCodeLib = null;
        /// <summary>
        /// Loaded by InitBZZSMAPPING sorted by DBZ_CODE then DBZ_DICTVALUE. It is the source for
        /// every listBzzs_ list and both BZQK lists, which are filtered from it in memory.
        /// </summary>
        public static List<DICT_BZZSMAPPING> listDictBzzsmapping = null;
        /// <summary>
        /// Loaded by InitSysConfigure and read by GetSysConfigByTYPE, GetFlagByConditions and
        /// GetSysConfigureBySCONF_TYPEandPropName.
        /// </summary>
        public static List<sys_configure> listSysConfigure = null;
        public static List<DICTTREE_LIB> ListDictTreeLIB = null;
        public static List<DEP> listDEP = null;
        public static List<SYSTEMCODE> listSYSTEMCODE = null; //系统代码
        public static List<HYFL> listHYFL = null; //行业分类

        /// <summary>
        /// The code-table lists from here through listJGJB are assigned only in
        /// InitDictLibByCodeType and stay null before it runs.
        /// </summary>
        public static List<DICT_CODE_LIB> listMZ = null;//民族
        public static List<DICT_CODE_LIB> listZZMM = null;//政治面貌
        public static List<DICT_CODE_LIB> listXL = null;//学历
        public static List<DICT_CODE_LIB> listXW = null;//学位
        public static List<DICT_CODE_LIB> listXB = null;//性别

        public static List<DICT_CODE_LIB> listNDKH = null;//年度考核
        public static List<DICT_CODE_LIB> listFCG_NDKH = null;//非处干年度考核
        public static List<DICT_CODE_LIB> listAll_NDKH = null;//事业单位所有年度考核 包括处干 不包括暂不定级

        public static List<DICT_CODE_LIB> listSFZG = null;//是否兼职
        public static List<DICT_CODE_LIB> listRYZT = null;//人员状态

        public static List<DICT_CODE_LIB> listZGZT_ZBZG = null;//在编在岗
        public static List<DICT_CODE_LIB> listZGZT_ZBBZG = null;//在编不在岗
        public static List<DICT_CODE_LIB> listZGZT_ZGBZB = null;//在岗不在编
        public static List<DICT_CODE_LIB> listZGZT_ALL = null;//全部(在编在岗 在编不在岗 在岗不在编)

        public static List<DICT_CODE_LIB> listZGBMRYSF = null; //政府部门员工身份
        public static List<DICT_CODE_LIB> listSYDWRYSF = null; //事业单位员工身份

        public static List<DICT_CODE_LIB> listZJYY = null; //增减原因
        public static List<DICT_CODE_LIB> listZJYY_SYDW = null; //事业单位增减原因
        public static List<DICT_CODE_LIB> listZTBG = null; //状态变更
        public static List<DICT_BZZSMAPPING> listZGBM_BZQK = null; //部门标志情况(根部门)
        public static List<DICT_BZZSMAPPING> ListSYDW_BZQK = null; //事业单位标志情况(根单位)

        public static List<DICT_CODE_LIB> listJGGG = null;
        public static List<DICT_CODE_LIB> listJGBM = null;

        public static List<DICT_CODE_LIB> listJSYY = null; //解散原因
        public static List<DICT_CODE_LIB> listHJQX = null; //核减区县

        public static List<DICT_CODE_LIB> listJGJB = null; //机构级别

        /// <summary>
        /// Holds the MainTabPages elements read by GetTabPagesVisbleList. It stays null until that
        /// method succeeds.
        /// </summary>
        public static XmlNodeList TabPagesVisbleList = null;

        public static List<JGSYTree> JgsyTreeListBZZ = null;
        public static List<JGSYTree> JgsyTreeListSYDWSJHZ = null;

        /// <summary>
        /// The listBzzs_ lists are assigned only in InitBzzsMapByJGTypeAndDBZ_DICTTYPE. Each
        /// selects rows of listDictBzzsmapping by organization type code and dictionary type
        /// number.
        /// </summary>
        public static List<DICT_BZZSMAPPING> listBzzs_SYDW_RYFL = null;//事业单位人员分类
        public static List<DICT_BZZSMAPPING> listBzzs_SYDWNS_RYFL = null;//事业单位内设机构人员分类
        public static List<DICT_BZZSMAPPING> listBzzs_ZGBM_RYFL = null;//政府单位人员分类
        public static List<DICT_BZZSMAPPING> listBzzs_ZGBMNS_RYFL = null;//政府单位内设机构人员分类
        public static List<DICT_BZZSMAPPING> listBzzs_BZJFXS = null;//编制经费形式
        public static List<DICT_BZZSMAPPING> listBzzs_GW = null;//岗位
        public static List<DICT_BZZSMAPPING> listBzzs_BZLB = null;//编制类别
        public static List<DICT_BZZSMAPPING> listBzzs_ZGBM_ZSJB = null;//职数级别(政府单位)
        public static List<DICT_BZZSMAPPING> listBzzs_SYDW_ZSJB = null;//职数级别(事业单位)
        public static List<DICT_BZZSMAPPING> listBzzs_ZGBM_ZSJB2 = null;//职数级别2(政府单位)
        public static List<DICT_BZZSMAPPING> listBzzs_SYDW_ZSJB2 = null;//职数级别2(事业单位) 

        /// <summary>
        /// Plain pass-through to searchType with no validation. Callers share one value, so the
        /// last write wins.
        /// </summary>
        public static string SearchType
        {
            get
            {
                return searchType;
            }
            set
            {
                searchType = value;
            }
        }
        public static string SearchValue
        {
            get
            {
                return searchValue;
            }
            set
            {
                searchValue = value;
            }
        }
        /// <summary>
        /// Application.StartupPath is the directory holding the executable. GetTabPagesVisbleList
        /// builds the TabPage.xml path from it.
        /// </summary>
        public static string AppPath
        {
            get
            {
                return Application.StartupPath;
            }
        }

        public static void InitDictCodeLib()
        {
            DICT_CODE_LIBService dict_CODE_LIBService = new DICT_CODE_LIBService();

            // Rows are sorted by code type, then by sequence number within each type. FindAll
            // keeps list order, so every list sliced from this one later stays in sequence order.
            listDictCodeLib = dict_CODE_LIBService.GetModelList("order by CODE_TYPE_NO asc , CODE_SEQNO asc");
        }

        public static void InitJgsyTree()
        {
            JGSYTreeService jgsyTreeService = new JGSYTreeService();
            // Each call builds a new list and replaces the reference, so lists already handed out
            // keep their old contents.
            JgsyTreeList = jgsyTreeService.GetJGSYTree(" order by JGSY_CODE_ORDER ");          
        }


        public static void InitJgsyTreeBZZ()
        {
            JGSYTreeService jgsyTreeService = new JGSYTreeService();
            JgsyTreeListBZZ = jgsyTreeService.GetJGSYTreeBZZ(" order by JGSY_CODE_ORDER ");
        }

        public static void InitJgsyTreeSYDWSJHZ()
        {
            JGSYTreeService jgsyTreeService = new JGSYTreeService();
            JgsyTreeListSYDWSJHZ = jgsyTreeService.GetJGSYTreeSYDWSJHZ(" order by JGSY_CODE_ORDER ");
        }

        public static void InitBZZSMAPPING()
        {
            DICT_BZZSMAPPINGService dICT_BZZSMAPPINGService = new DICT_BZZSMAPPINGService();

            listDictBzzsmapping = dICT_BZZSMAPPINGService.GetModelList("order by DBZ_CODE asc , DBZ_DICTVALUE asc");
        }

        public static void InitSysConfigure()
        {
            sys_configureService configureService = new sys_configureService();

            // An empty condition is passed, so no ordering clause is added, unlike the code-table
            // loaders.
            listSysConfigure = configureService.GetModelList("");
        }


        public static void InitDictTreeLIB()
        {
            DICTTREE_LIBService dicttree_LIBService = new DICTTREE_LIBService();
            // Uses GetAllModelList rather than a condition string. GetDicttree_LibByDICTT_VALUE
            // searches the result.
            ListDictTreeLIB = dicttree_LIBService.GetAllModelList();
        }

        public static void InitDEP()
        {
            DEPService dEPService = new DEPService();

            listDEP = dEPService.GetModelList("");
        }

        public static void InitSYSTEMCODE()
        {
            SYSTEMCODEService sYSTEMCODEService = new SYSTEMCODEService();

            listSYSTEMCODE = sYSTEMCODEService.GetModelList("");
        }
        public static void InitHYFL()
        {
            HYFLService hYFLService = new HYFLService();

            listHYFL = hYFLService.GetModelList("");
        }


        /// <summary>
        /// Reads listDictCodeLib and listDictBzzsmapping, so it throws NullReferenceException
        /// unless InitDictCodeLib and InitBZZSMAPPING ran first. Each list is a new filtered copy
        /// in the source order. An unknown code type gives an empty list, not null. The combined
        /// assessment list holds both 2204 and 2205 rows, in the order they appear in the source.
        /// </summary>
        public static void InitDictLibByCodeType()
        {
            //民族
            listMZ = listDictCodeLib.FindAll(match => match.CODE_TYPE_NO == "13");
            //政治面貌
            listZZMM = listDictCodeLib.FindAll(match => match.CODE_TYPE_NO == "z16");
            //学历
            listXL = listDictCodeLib.FindAll(match => match.CODE_TYPE_NO == "24");
            //学位
            listXW = listDictCodeLib.FindAll(match => match.CODE_TYPE_NO == "25");
            //性别
            listXB = listDictCodeLib.FindAll(match => match.CODE_TYPE_NO == "32");

            //年度考核
            listNDKH = listDictCodeLib.FindAll(match => match.CODE_TYPE_NO == "2204");

            //非处干年度考核
            listFCG_NDKH = listDictCodeLib.FindAll(match => match.CODE_TYPE_NO == "2205");

            //事业单位年度考核
            listAll_NDKH = listDictCodeLib.FindAll(match => match.CODE_TYPE_NO == "2204" || match.CODE_TYPE_NO == "2205");

            //是否兼职
            listSFZG = listDictCodeLib.FindAll(match => match.CODE_TYPE_NO == "25704");
            //人员状态
            listRYZT = listDictCodeLib.FindAll(match => match.CODE_TYPE_NO == "22");

            // The code type comes from Constant instead of a literal. The staff-identity list
            // below uses a second Constant value.
            listZGBMRYSF = listDictCodeLib.FindAll(match => match.CODE_TYPE_NO == Constant.ZGBM_RYSF_DICT_CODE);//政府部门员工身份

            listSYDWRYSF = listDictCodeLib.FindAll(match => match.CODE_TYPE_NO == Constant.SYDW_RYSF_DICT_CODE);//事业单位员工身份

            listZJYY = listDictCodeLib.FindAll(match => match.CODE_TYPE_NO == "26");//增减原因

            listZJYY_SYDW = listDictCodeLib.FindAll(match => match.CODE_TYPE_NO == "28079");//事业单位增减原因

            listZTBG = listDictCodeLib.FindAll(match => match.CODE_TYPE_NO == "61");//状态变更

            //部门标志情况 查询字典表中规则属性-->标志情况 单位类型为政府单位 标志情况为1的数据
            listZGBM_BZQK = listDictBzzsmapping.FindAll(match => match.DBZ_JGTYPE == "01" && match.DBZ_TYPE == 1);

            //事业单位标志情况 查询字典表中规则属性-->标志情况 单位类型为事业单位 标志情况为1的数据
            ListSYDW_BZQK = listDictBzzsmapping.FindAll(match => match.DBZ_JGTYPE == "05" && match.DBZ_TYPE == 1);

            // These three lists split the staffing status by code types 2201, 2202 and 2203.
            listZGZT_ZBZG = listDictCodeLib.FindAll(match => match.CODE_TYPE_NO == "2201");//在编在岗
            listZGZT_ZBBZG = listDictCodeLib.FindAll(match => match.CODE_TYPE_NO == "2202");//在编不在岗
            listZGZT_ZGBZB = listDictCodeLib.FindAll(match => match.CODE_TYPE_NO == "2203");//在岗不在编
            // Combines types 2201 to 2203 in one pass. Because the source is sorted by code type,
            // all 2201 rows come first, then 2202, then 2203.
            listZGZT_ALL = listDictCodeLib.FindAll(match => match.CODE_TYPE_NO == "2201" || match.CODE_TYPE_NO == "2202" || match.CODE_TYPE_NO == "2203");//全部(在编在岗 在编不在岗 在岗不在编)

            listJGGG = listDictCodeLib.FindAll(match => match.CODE_TYPE_NO == "29");//机构标识

            listJSYY = listDictCodeLib.FindAll(match => match.CODE_TYPE_NO == "33");//解散原因
            listHJQX = listDictCodeLib.FindAll(match => match.CODE_TYPE_NO == "55");//核减区县
            listJGJB = listDictCodeLib.FindAll(match => match.CODE_TYPE_NO == "1"); //机构级别

            // Merges code types 4 through 11 into one list. Since the source is ordered by type,
            // the rows stay grouped by type.
            listJGBM = listDictCodeLib.FindAll(match => match.CODE_TYPE_NO == "4" || match.CODE_TYPE_NO == "5" || match.CODE_TYPE_NO == "6" ||
                                                        match.CODE_TYPE_NO == "7" || match.CODE_TYPE_NO == "8" || match.CODE_TYPE_NO == "9" ||
                                                        match.CODE_TYPE_NO == "10" || match.CODE_TYPE_NO == "11");
            //机构部门
        }

        /// <summary>
        /// Needs listDictBzzsmapping from InitBZZSMAPPING first. Organization type 01 and 05 rows
        /// split further by DBZ_DICTTYPE: 1 for the establishment category or funding form, 2 for
        /// staff classification, 3 for post level, and 10 for positions (type 05). Types 02 and 06
        /// appear only with dictionary type 2.
        /// </summary>
        public static void InitBzzsMapByJGTypeAndDBZ_DICTTYPE()
        {
            //单位人员分类
            //政府 内设机构人员分类
            listBzzs_ZGBMNS_RYFL = listDictBzzsmapping.FindAll(o => o.DBZ_JGTYPE == "02" && o.DBZ_DICTTYPE == 2);
            //政府人员分类
            listBzzs_ZGBM_RYFL = listDictBzzsmapping.FindAll(o => o.DBZ_JGTYPE == "01" && o.DBZ_DICTTYPE == 2);
            //事业单位人员分类
            listBzzs_SYDW_RYFL = listDictBzzsmapping.FindAll(o => o.DBZ_JGTYPE == "05" && o.DBZ_DICTTYPE == 2);

            //事业单位内设机构人员分类
            listBzzs_SYDWNS_RYFL = listDictBzzsmapping.FindAll(o => o.DBZ_JGTYPE == "06" && o.DBZ_DICTTYPE == 2);

            //编制经费形式 
            listBzzs_BZJFXS = listDictBzzsmapping.FindAll(o => o.DBZ_JGTYPE == "05" && o.DBZ_DICTTYPE == 1);

            //岗位
            listBzzs_GW = listDictBzzsmapping.FindAll(o => o.DBZ_JGTYPE == "05" && o.DBZ_DICTTYPE == 10);
            //编制类别
            listBzzs_BZLB = listDictBzzsmapping.FindAll(o => o.DBZ_JGTYPE == "01" && o.DBZ_DICTTYPE == 1);
            //职数级别--政府单位
            listBzzs_ZGBM_ZSJB = listDictBzzsmapping.FindAll(o => o.DBZ_JGTYPE == "01" && o.DBZ_DICTTYPE == 3);
            //职数级别--事业单位
            listBzzs_SYDW_ZSJB = listDictBzzsmapping.FindAll(o => o.DBZ_JGTYPE == "05" && o.DBZ_DICTTYPE == 3);
            listBzzs_ZGBM_ZSJB2 = listDictBzzsmapping.FindAll(o => o.DBZ_JGTYPE == "01" && o.DBZ_DICTTYPE == 3);
            //职数级别--事业单位
            listBzzs_SYDW_ZSJB2 = listDictBzzsmapping.FindAll(o => o.DBZ_JGTYPE == "05" && o.DBZ_DICTTYPE == 3);
        }

        //根据码表类型获取值
        public static List<DICT_CODE_LIB> GetDictByType(string codeTypeNo)
        {
            // Filters on each call instead of reusing the cached lists, so any code type can be
            // fetched. Returns an empty list for an unknown type.
            return listDictCodeLib.FindAll(o => o.CODE_TYPE_NO == codeTypeNo);
        }

        //根据码表类型获取值 不为设置为空 且不等于请选择的
        public static List<DICT_CODE_LIB> GetDictByTypeAndValueNoNull(string codeTypeNo)
        {
            // Drops rows whose CODE_VALUE is null or empty and the "请选择" placeholder row, which
            // suits lists without a blank choice.
            return listDictCodeLib.FindAll(o => o.CODE_TYPE_NO == codeTypeNo && !string.IsNullOrEmpty(o.CODE_VALUE) && o.CODE_CHIN_NAME != "请选择");
        }

        //根据码表类型获取值 不为设置为空 且不等于请选择的
        public static DICT_CODE_LIB GetDictByTypeAndValueNoNull(string codeTypeNo,string CODE_VALUE)
        {
            // Returns the first matching row or null. An empty CODE_VALUE argument never matches,
            // because empty values are excluded.
            return listDictCodeLib.Find(o => o.CODE_TYPE_NO == codeTypeNo && o.CODE_VALUE == CODE_VALUE && !string.IsNullOrEmpty(o.CODE_VALUE) && o.CODE_CHIN_NAME != "请选择");
        }

        public static List<DICT_CODE_LIB> GetQueryGONGWY_SFZG()
        {
            // Same code type 22 as listRYZT, but without the "请选择" placeholder row.
            return listDictCodeLib.FindAll(o => o.CODE_TYPE_NO == "22" && o.CODE_CHIN_NAME != "请选择");
        }

        //根据值类型和值内容获得查询语句
        public static DICT_CODE_LIB GetDictByTypeAndValue(string codeTypeNo, string codeValue)
        {
            // Returns the first match or null, so duplicate values within a type resolve to the
            // lowest sequence number.
            return listDictCodeLib.Find(o => o.CODE_TYPE_NO == codeTypeNo && o.CODE_VALUE == codeValue);
        }

        public static string GetDictValueByTypeAndValue(string codeTypeNo, string codeValue)
        {
            // Converts a stored code to its display text. It returns "" instead of null when no
            // row matches, so callers can bind the result directly.
            DICT_CODE_LIB codeLib = listDictCodeLib.Find(o => o.CODE_TYPE_NO == codeTypeNo && o.CODE_VALUE == codeValue);
            if (codeLib != null)
                return codeLib.CODE_CHIN_NAME;
            else
                return "";
        }

        //根据值类型和值内容获得查询语句
        public static DICT_CODE_LIB GetDictByTypeAndChinName(string codeTypeNo, string chinName)
        {
            // Reverse lookup from display name to row. Returns the first row with that name in the
            // type, or null.
            return listDictCodeLib.Find(o => o.CODE_TYPE_NO == codeTypeNo && o.CODE_CHIN_NAME == chinName);
        }

        //根据值单位类型获得对应的字典类别

        public static List<DICT_BZZSMAPPING> GetBzzsmapingByTypeAndJgType(int DBZ_TYPE, string DBZ_JGTYPE)
        {
            // Returns every row of one DBZ_TYPE for one organization type. For example, the
            // arguments 1 and "05" select the same rows as ListSYDW_BZQK.
            return listDictBzzsmapping.FindAll(o => o.DBZ_TYPE == DBZ_TYPE && o.DBZ_JGTYPE == DBZ_JGTYPE);
        }

        public static List<DICT_BZZSMAPPING> GetBzzsmapingByTypeAndJgTypeAndDictType(int DBZ_TYPE, int DBZ_DICTTYPE, string DBZ_JGTYPE)
        {
            // Narrows the previous lookup by dictionary type as well. Returns an empty list when
            // nothing matches.
            return listDictBzzsmapping.FindAll(o => o.DBZ_TYPE == DBZ_TYPE && o.DBZ_DICTTYPE == DBZ_DICTTYPE && o.DBZ_JGTYPE == DBZ_JGTYPE);
        }

        //根据值类型和值内容得到对象
        public static DICT_BZZSMAPPING GetBzzsmapingByTypeAndJgTypeAndValue(int DBZ_TYPE,  string DBZ_JGTYPE, string DBZ_DICTVALUE)
        {
            // All three keys must match. Returns the first row in DBZ_CODE, DBZ_DICTVALUE order,
            // or null.
            return listDictBzzsmapping.Find(o => o.DBZ_TYPE == DBZ_TYPE && o.DBZ_JGTYPE == DBZ_JGTYPE && o.DBZ_DICTVALUE == DBZ_DICTVALUE);
        }

        public static DICT_BZZSMAPPING GetBzzsmapingByDicttypeAndJgtypeAndValue(int DBZ_DICTTYPE, string DBZ_JGTYPE, string DBZ_DICTVALUE)
        {
            //字典类型为10:岗位
            return listDictBzzsmapping.Find(o => o.DBZ_DICTTYPE == 10 && o.DBZ_JGTYPE == DBZ_JGTYPE && o.DBZ_DICTVALUE == DBZ_DICTVALUE);
        }

        public static DICT_BZZSMAPPING GetBzzsmapingByTypeAndJgTypeAndValue(int DBZ_TYPE,int DBZ_DICTTYPE, string DBZ_JGTYPE, string DBZ_DICTVALUE)
        {
            // Four-key overload of the lookup above, adding DBZ_DICTTYPE. Returns null when no row
            // matches.
            return listDictBzzsmapping.Find(o => o.DBZ_TYPE == DBZ_TYPE && o.DBZ_DICTTYPE == DBZ_DICTTYPE && o.DBZ_JGTYPE == DBZ_JGTYPE && o.DBZ_DICTVALUE == DBZ_DICTVALUE);
        }

        public static DICT_BZZSMAPPING GetBzzsmapingBydbz_dicttypeAnddbzJgtypeAnddbz_dictname(int DBZ_DICTTYPE,  string DBZ_JGTYPE, string DBZ_DICTNAME)
        {
            // Looks up by display name instead of value. Returns the first match or null.
            return listDictBzzsmapping.Find(o => o.DBZ_DICTTYPE == DBZ_DICTTYPE && o.DBZ_JGTYPE == DBZ_JGTYPE && o.DBZ_DICTNAME == DBZ_DICTNAME);
        }

        //根据编制代码获取部门
        public static DEP GetDepByDepCode(string DEP_CODE)
        {
            // Reads listDEP, so InitDEP must have run. Returns null for an unknown code.
            return listDEP.Find(o => o.DEP_CODE == DEP_CODE);
        }


        public static sys_configure GetSysConfigByTYPE(string SCONF_TYPE)
        {
            // Returns the first configuration row of the given type, or null.
            return listSysConfigure.Find(o => o.SCONF_TYPE == SCONF_TYPE);
        }

        /// <summary>
        /// Reads a named property of the configuration row through reflection. The result is true
        /// only when the property's string form is "1". For example, a value of 1 gives true; 0, 2
        /// or "true" give false. No matching row also gives false.
        /// </summary>
        public static bool GetFlagByConditions(string SCONF_TYPE,string propertyName)
        {
            sys_configure configure = new sys_configure();
            
            // The new instance only supplies the type for GetProperty and is replaced on the next
            // line. An unknown property name gives null here, and that throws once a matching row
            // exists.
            PropertyInfo propertyInfo= configure.GetType().GetProperty(propertyName);
            configure = listSysConfigure.Find(match => match.SCONF_TYPE == SCONF_TYPE);

            if (configure != null)
            { 
                // A null property value throws when ToString is called.
                if(propertyInfo.GetValue(configure,null).ToString() == "1")
                {

                    return true;
                }
                else
                {
                    return false;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the named property as a string, or null when no row has that type. The
        /// reflection steps and their failure cases are the same as in GetFlagByConditions.
        /// </summary>
        public static string GetSysConfigureBySCONF_TYPEandPropName(string SCONF_TYPE, string propertyName)
        {
            sys_configure configure = new sys_configure();
           

            PropertyInfo propertyInfo = configure.GetType().GetProperty(propertyName);
            configure = listSysConfigure.Find(match => match.SCONF_TYPE == SCONF_TYPE);

            if (configure != null)
            {
                return propertyInfo.GetValue(configure, null).ToString();
            }
            
            return null;
        }



        //根据机构树编码获取单位
        public static JGSYTree GetJGSYTreeByJgsyCode(string jgsy_code)
        {
            
            // Requires InitJgsyTree first. Returns null for an unknown code.
            return JgsyTreeList.Find(match => match.JGSY_CODE == jgsy_code);
        }

        //获取tabpage的隐藏页
        public static void GetTabPagesVisbleList()
        {        
            // XmlDocument.Load throws if TabPage.xml is missing or malformed. In that case
            // TabPagesVisbleList keeps its previous value.
            XmlDocument xmldoc=new XmlDocument();
            xmldoc.Load(AppPath+"\\TabPage.xml");

            // A bare name in SelectNodes selects only direct children of the root element with
            // that name.
            TabPagesVisbleList = xmldoc.DocumentElement.SelectNodes("MainTabPages");

          
        }
        //根据单位分类编码获取单位分类

        public static DICTTREE_LIB GetDicttree_LibByDICTT_VALUE(string dictt_value)
        {
            // Requires InitDictTreeLIB. Returns the first match or null.
            return ListDictTreeLIB.Find(match => match.DICTT_VALUE == dictt_value);
        }

        //根据系统号获取系统名称
        public static SYSTEMCODE GetSystemCodeByCode(string SYSTEM_CODE)
        {
            // Requires InitSYSTEMCODE. Returns null for an unknown code.
            return listSYSTEMCODE.Find(match => match.SYSTEM_CODE == SYSTEM_CODE);
        }

        //根据行业分类获取行业分类名称
        public static HYFL GetHYFLByHYFL_CODE(string HYFL_CODE)
        {
            // Requires InitHYFL. Returns null for an unknown code.
            return listHYFL.Find(match => match.HYFL_CODE == HYFL_CODE);
        }

        /// <summary>
        /// This property and the ones through isCheck only pass values to private static fields.
        /// Nothing in this class reads or checks them.
        /// </summary>
        public static int handle
        {
            get
            {
                return Global.handleValue;
            }
            set
            {
                Global.handleValue = value;
            }
        }
        public static string Ukeypf
        {
            get
            {
                return Global.ukeypf;
            }
            set
            {
                Global.ukeypf = value;
            }
        }
        public static string UKeyDriveName
        {
            get
            {
                return Global.uKeyDriveName;
            }
            set
            {
                Global.uKeyDriveName = value;
            }
        }
        public static string KeyCode
        {
            get
            {
                return Global.keyCode;
            }
            set
            {
                Global.keyCode = value;
            }
        }
        public static string DataVision
        {
            get
            {
                return Global.dataVision;
            }
            set
            {
                Global.dataVision = value;
            }
        }
        /// <summary>
        /// Hands out the stored list reference, not a copy, so callers that change it change the
        /// shared list.
        /// </summary>
        public static List<string> lstJgsyCode
        {
            get
            {
                return Global.jgsyCodeList;
            }
            set
            {
                Global.jgsyCodeList = value;
            }
        }
        public static bool isCheck
        {
            get
            {
                return Global.isChecked;
            }
            set
            {
                Global.isChecked = value;
            }
        }

        #endregion


        /// <summary>
        /// Backing field for SearchType. It starts null, like searchValue.
        /// </summary>
        private static string searchType;



        private static string searchValue;

        /// <summary>
        /// Backing fields for the properties from handle through isCheck. They start at 0, null or
        /// false until set.
        /// </summary>
        private static int handleValue;
        private static string ukeypf;
        private static string uKeyDriveName;
        private static string keyCode;
        private static string dataVision;
        private static List<string> jgsyCodeList;
        private static bool isChecked;
    }
}
