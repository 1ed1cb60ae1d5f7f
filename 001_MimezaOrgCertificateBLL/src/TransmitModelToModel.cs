/*
 * Copies property values from one object to another by reflection, and builds readable change-log
 * text by comparing an old and a new version of a record. Transmit copies between properties with
 * identical names, while TransmitNameSimilar matches names after dropping everything up to the
 * first underscore. CompareChangeInfo and OldCompareChangeInfo load a table's field metadata
 * through FIELDS_INFOService and compare the listed properties of the two objects. For each
 * changed value they append a label and an old-to-new phrase built from LogConstant texts.
 * Conversion turns stored codes into display names from lookup lists, and the comparers call it
 * for fields that name a code library.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using Mimeza.OrgCertificate.Model;
using System.Collections;


namespace Mimeza.OrgCertificate.BLL
{
    /// <summary>
    /// Holds only static helpers and keeps no state, so every call depends only on its arguments
    /// and on the shared lists in Global.
    /// </summary>
    public class TransmitModelToModel
    {
        /// <summary>
        /// ģͬ
        /// </summary>
        /// <param name="model1"></param>
        /// <param name="model2"></param>
        public static void Transmit(object model1, object model2)
        {
            // A null source copies nothing, but model2 must not be null when model1 is set,
            // because its type is read before the loop.
            if (model1 != null)
            {
                Type Type_Info2 = model2.GetType();
                // Iterates the source's public properties; the target property is looked up by the
                // same exact, case-sensitive name.
                PropertyInfo[] Property_Info1 = model1.GetType().GetProperties();
                for (int i = 0; i < Property_Info1.Length; i++)
                {
                    // Any failure for one property is swallowed so the remaining properties are
                    // still copied. Failures include a missing target property, where GetProperty
                    // returns null, a read-only target, or a type mismatch on SetValue.
                    try
                    {
                        object objValue = Property_Info1[i].GetValue(model1, null);
                        Type_Info2.GetProperty(Property_Info1[i].Name).SetValue(model2, objValue, null);
                    }
                    catch { }
                }
            }


        }

        /// <summary>
        ///ȥģƣֶҪС
        /// </summary>
        /// <param name="model1"></param>
        /// <param name="model2"></param>
        public static void TransmitNameSimilar(object model1, object model2)
        {
            // Unlike Transmit, this method reads both property lists up front and pairs them by a
            // shortened name. There is no null guard, so both arguments must be non-null.
            Type Type_Info1 = model1.GetType();
            Type Type_Info2 = model2.GetType();
            PropertyInfo[] Property_Info1 = Type_Info1.GetProperties();
            PropertyInfo[] Property_Info2 = Type_Info2.GetProperties();
            string str1 = "";
            string str2 = "";
            for (int i = 0; i < Property_Info1.Length; i++)
            {
                // Keeps the text after the first underscore. With no underscore, IndexOf gives -1
                // and the +1 makes it 0, so the whole name is kept. For example, "T_NAME" becomes
                // "NAME" and "Name" stays "Name".
                str1 = Property_Info1[i].Name.Substring(Property_Info1[i].Name.IndexOf('_') + 1);
                for (int j = 0; j < Property_Info2.Length; j++)
                {
                    str2 = Property_Info2[j].Name.Substring(Property_Info2[j].Name.IndexOf('_') + 1);
                    // Matches when the shortened names are equal, or when the source's upper-cased
                    // name equals the target's. "Name" matches "X_NAME", but "NAME" does not match
                    // "X_Name".
                    if (str1 == str2 || str1.ToUpper() == str2)
                    {
                        // Null source values are skipped, so they never overwrite an existing
                        // target value. The getter runs twice: once for this test and once in the
                        // SetValue below.
                        if (Property_Info1[i].GetValue(model1, null) != null && Property_Info1[i].CanRead && Property_Info2[j].CanWrite)
                        {
                            Property_Info2[j].SetValue(model2, Property_Info1[i].GetValue(model1, null), null);
                            // Stops at the first target actually written. If a matching target is
                            // not writable, the scan continues to later targets.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 仯bug п̫٣ƶ
        /// Ŀid=28ʱҵǷȱʱԶƴͻԡΪ
        /// </summary>
        /// <param name="oldObj"></param>
        /// <param name="newObj"></param>
        /// <param name="tableID"></param>
        public static string CompareChangeInfo(object oldObj, object newObj,string tableID,string type)
        {

            // Special path for table id "28" with no old object. The old side is treated as empty
            // text, so every listed field whose new value is non-empty is reported as a change
            // from "".
            if (oldObj == null && tableID=="28")
            {
                StringBuilder sb = new StringBuilder();
                FIELDS_INFOService serv = new FIELDS_INFOService();
                // Loads the metadata rows for this table whose FIELD_COMPARETYPE is either
                // LogConstant.FieldComParaType or '4'. Each row names a property, a display label
                // and an optional code library.
                List<FIELDS_INFO> listFieldInfo = serv.GetModelList("and TABLE_ID =" + long.Parse(tableID) + " and (FIELD_COMPARETYPE ='" + LogConstant.FieldComParaType + "' or FIELD_COMPARETYPE = '4')");
                object newfieldValue = null;
                string oldvalue = "";
                string newvalue = "";
                string newType = "";
                string fieldCodelib = "";
                foreach (FIELDS_INFO field in listFieldInfo)
                {
                    FIELDS_INFO fieldinfo = field;



                    // The property is found by FIELD_NAME ignoring case, so a row "gongwy_post"
                    // still finds a property named GONGWY_POST.
                    PropertyInfo newProperty = newObj.GetType().GetProperty(fieldinfo.FIELD_NAME, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);

                    if (newProperty != null)
                        newfieldValue = newProperty.GetValue(newObj, null);
                    newvalue = (newfieldValue == null ? "" : newfieldValue.ToString());
                    // A field whose new value prints as "" equals the empty old value and is
                    // skipped.
                    if (oldvalue == newvalue)
                        continue;

                    fieldCodelib = (fieldinfo.FIELD_CODELIB == null ? "" : fieldinfo.FIELD_CODELIB);
                    // Every reported field goes through Conversion, even with an empty code
                    // library. In that case no lookup branch matches and the raw values are simply
                    // wrapped in the from/to phrase.
                    sb.Append(fieldinfo.FIELD_DISPLAYLABLE + Conversion(oldvalue, newvalue, fieldCodelib, type));
                }
                // Each entry ends with a comma, so only the last one has to be trimmed.
                if (sb.ToString().EndsWith(","))
                    sb.Remove(sb.Length - 1, 1);
                return sb.ToString();
            }

            // Outside the table-28 case, a missing object on either side yields an empty log
            // rather than an exception.
            if (oldObj == null || newObj == null)
                return "";

            StringBuilder log = new StringBuilder();
            // Any exception in the loop, including long.Parse on a non-numeric tableID, is caught
            // below. The text built so far is returned instead.
            try
            {
                FIELDS_INFOService fieldSer = new FIELDS_INFOService();
                List<FIELDS_INFO> listFieldInfo = fieldSer.GetModelList("and TABLE_ID =" + long.Parse(tableID) + " and (FIELD_COMPARETYPE ='" + LogConstant.FieldComParaType + "' or FIELD_COMPARETYPE = '4')");

                string oldvalue = "";
                string newvalue = "";
                string newType = "";
                string fieldCodelib = "";
                foreach (FIELDS_INFO field in listFieldInfo)
                {
                    FIELDS_INFO fieldinfo = field;
                    object oldfieldValue = null;
                    object newfieldValue = null;

                    // A property absent on either object leaves that side null, which prints as
                    // "". A field present on only one object is therefore reported as a change
                    // from or to empty.
                    PropertyInfo oldProperty = oldObj.GetType().GetProperty(fieldinfo.FIELD_NAME, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);

                    PropertyInfo newProperty = newObj.GetType().GetProperty(fieldinfo.FIELD_NAME, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);

                    if (oldProperty != null)
                        oldfieldValue = oldProperty.GetValue(oldObj, null);
                    if (newProperty != null)
                        newfieldValue = newProperty.GetValue(newObj, null);
                    oldvalue = (oldfieldValue == null ? "" : oldfieldValue.ToString());
                    newvalue = (newfieldValue == null ? "" : newfieldValue.ToString());
                    // This first comparison uses the raw ToString text. The type-specific branches
                    // below may still decide not to log, for example when dates differ only in
                    // their time.
                    if (oldvalue == newvalue)
                        continue;

                    // For this field the values themselves are not shown; a fixed message is
                    // appended instead, and that message carries no trailing comma.
                    if (fieldinfo.FIELD_NAME == "ysbh_pks")
                    {
                        log.Append("照片发生变化");
                        continue;
                    }


                    if (fieldinfo.FIELD_NAME == "GONGWY_POST")
                    {
                        Conversion(oldvalue, newvalue, "CODE_LIB_ZGState", type);
                    }

                    // The branch is chosen from the new value's runtime type only. A null new
                    // value gives an empty name and falls to the default branch.
                    try
                    {
                        if (newfieldValue == null)
                            newType = "";
                        else
                            newType = newfieldValue.GetType().Name.ToUpper();
                    }
                    catch (Exception ex)
                    {
                        continue;
                    }

                    fieldCodelib = (fieldinfo.FIELD_CODELIB == null ? "" : fieldinfo.FIELD_CODELIB);
                    // Keys are upper-cased CLR type names. For example, an Int32 value gives
                    // "INT32" and a DateTime value gives "DATETIME". A boxed nullable reports its
                    // underlying type.
                    switch (newType)
                    {
                        case "INT":
                        case "INT32":
                        case "INT64":

                            // Zero is shown as empty on both sides. A change from 0 to 5 is logged
                            // as "" to "5", and a change from 0 to null is not logged, because ""
                            // then equals "".
                            if ("0".Equals(oldvalue))
                                oldvalue = "";
                            if ("0".Equals(newvalue))
                                newvalue = "";
                            // When a code library is set, Conversion replaces the codes with their
                            // display names; otherwise the trimmed texts are compared again before
                            // logging.
                            if (fieldCodelib.Length > 0)
                            {
                                log.Append(fieldinfo.FIELD_DISPLAYLABLE + Conversion(oldvalue, newvalue, fieldCodelib, type));
                            }
                            else
                            {
                                if (!oldvalue.Trim().Equals(newvalue.Trim()))
                                    log.Append(fieldinfo.FIELD_DISPLAYLABLE + LogConstant.SYS_LOG_FROM + "\"" + oldvalue + "\"" + LogConstant.SYS_LOG_CHANGE + "\"" + newvalue + "\",");
                            }
                            break;
                        case "BOOL":
                            if (fieldCodelib.Length > 0)
                            {
                                log.Append(fieldinfo.FIELD_DISPLAYLABLE + Conversion(oldvalue, newvalue, fieldCodelib, type));

                            }
                            else
                            {
                                // Only the text "1" counts as the yes text; any other value,
                                // including empty, becomes the no text.
                                if ("1".Equals(oldvalue))
                                    oldvalue = LogConstant.SYS_LOG_IS;
                                else
                                    oldvalue = LogConstant.SYS_LOG_NOT;

                                if ("1".Equals(newvalue))
                                    newvalue = LogConstant.SYS_LOG_IS;
                                else
                                    newvalue = LogConstant.SYS_LOG_NOT;

                                log.Append(fieldinfo.FIELD_DISPLAYLABLE + LogConstant.SYS_LOG_FROM + "\"" + oldvalue + "\"" + LogConstant.SYS_LOG_CHANGE + "\"" + newvalue + "\",");
                            }
                            break;
                        case "DATE":
                        case "DATETIME":
                            // Dates are compared at day precision in yyyy-MM-dd form. Two values
                            // on the same day with different times give equal strings and are not
                            // logged. Both values must be DateTime or null, or the cast throws and
                            // ends the loop through the outer catch.
                            newvalue = (newfieldValue != null ? ((DateTime)newfieldValue).ToString("yyyy-MM-dd") : "");
                            oldvalue = (oldfieldValue != null ? ((DateTime)oldfieldValue).ToString("yyyy-MM-dd") : "");
                            if (newvalue != oldvalue)
                            {
                                if (fieldCodelib.Length > 0)
                                {
                                    log.Append(fieldinfo.FIELD_DISPLAYLABLE + Conversion(oldvalue, newvalue, fieldCodelib, type));


                                }
                                else
                                    log.Append(fieldinfo.FIELD_DISPLAYLABLE + LogConstant.SYS_LOG_FROM + "\"" + oldvalue + "\"" + LogConstant.SYS_LOG_CHANGE + "\"" + newvalue + "\",");

                            }
                            break;
                        default:
                            // Strings and any other types are logged when their trimmed texts
                            // differ. Values differing only by surrounding spaces are dropped
                            // here.
                            if (fieldCodelib.Length > 0)
                            {
                                log.Append(fieldinfo.FIELD_DISPLAYLABLE + Conversion(oldvalue, newvalue, fieldCodelib, type));
                            }

                            else
                            {
                                if (!oldvalue.Trim().Equals(newvalue.Trim()))
                                    log.Append(fieldinfo.FIELD_DISPLAYLABLE + LogConstant.SYS_LOG_FROM + "\"" + oldvalue + "\"" + LogConstant.SYS_LOG_CHANGE + "\"" + newvalue + "\",");

                            }
                            break;

                    }
                }
                // Drops the comma left by the last entry, so entries are comma-separated with none
                // at the end.
                if (log.ToString().EndsWith(","))
                    log.Remove(log.Length - 1, 1);

                return log.ToString();

            }
            catch (Exception ex)
            {
                // On failure the partial log is returned with the same trailing-comma trim, so
                // callers never see an exception from this method.
                if (log.ToString().EndsWith(","))
                    log.Remove(log.Length - 1, 1);

                return log.ToString();
            }
        }


        /// <summary>
        /// 汾
        /// </summary>
        /// <param name="oldObj"></param>
        /// <param name="newObj"></param>
        /// <returns></returns>
        public static string OldCompareChangeInfo(object oldObj, object newObj, string tableID, string type)
        {
            string info = "";
            // Older comparison path with the same output format. It walks every public property of
            // the new object instead of the metadata rows, and its output follows Hashtable order
            // rather than metadata order.
            if (oldObj == null || newObj == null)
                return "";
            try
            {
                Type oldType = oldObj.GetType(), newType = newObj.GetType();
                Hashtable dicFieldObjOld = new Hashtable(), dicFieldObjNewTable = new Hashtable();
                PropertyInfo[] oldProperty = oldType.GetProperties();
                PropertyInfo[] newProperty = newType.GetProperties();

                FIELDS_INFO fieldinfo = new FIELDS_INFO();
                FIELDS_INFOService fieldSer = new FIELDS_INFOService();
                // Both Hashtables map a property name to its current value. Every getter on both
                // objects runs once here, before any comparison.
                for (int i = 0; i < oldProperty.Length; i++)
                {
                    dicFieldObjOld.Add(oldProperty[i].Name, oldProperty[i].GetValue(oldObj, null));
                }
                for (int i = 0; i < newProperty.Length; i++)
                {
                    dicFieldObjNewTable.Add(newProperty[i].Name, newProperty[i].GetValue(newObj, null));
                }

                List<FIELDS_INFO> listFieldInfo = fieldSer.GetModelList("and TABLE_ID =" + long.Parse(tableID) + " and (FIELD_COMPARETYPE ='" + LogConstant.FieldComParaType + "' or FIELD_COMPARETYPE = '4')");
                foreach (DictionaryEntry dicFieldObjNew in dicFieldObjNewTable)
                {
                    // Only properties that exist under the same exact name on both objects are
                    // compared. Properties where both values are null are skipped.
                    if (dicFieldObjOld.Contains(dicFieldObjNew.Key))
                    {
                        if (dicFieldObjNew.Value != null || dicFieldObjOld[dicFieldObjNew.Key] != null)
                        {
                            string oldvalue = "";
                            string newvalue = "";
                            if (dicFieldObjNew.Value == null)
                            {
                                newvalue = "";
                            }
                            else
                            {
                                newvalue = dicFieldObjNew.Value.ToString();
                            }
                            if (dicFieldObjOld[dicFieldObjNew.Key] == null)
                            {
                                oldvalue="";

                            }
                            else
                            {
                                oldvalue = dicFieldObjOld[dicFieldObjNew.Key].ToString();

                            }
                            
                            // Values equal after trimming are treated as unchanged, so a change
                            // that only adds spaces is not logged.
                            if (oldvalue.Trim() == newvalue.Trim())
                            {
                                continue;
                            }
                            else
                            {
                                
                                // Matches a metadata row whose upper-cased FIELD_NAME equals the
                                // property name exactly. A property is therefore only logged when
                                // its own name is upper case, for example a row "code" matches
                                // property CODE but not Code.
                                fieldinfo = listFieldInfo.Find(match => match.FIELD_NAME.ToUpper() == dicFieldObjNew.Key.ToString());

                                if (fieldinfo != null && (fieldinfo.FIELD_COMPARETYPE == LogConstant.FieldComParaType ||fieldinfo.FIELD_COMPARETYPE=="4"))
                                {
                                    string displayvalue = "";
                                    // The type comes from the old value, or from the new one when
                                    // the old is null. At least one of them is non-null because of
                                    // the check above.
                                    object objType = dicFieldObjOld[dicFieldObjNew.Key];
                                    Type t = null;
                                    string type_Info = "";
                                    if (objType != null)
                                    {
                                        t = (Type)dicFieldObjOld[dicFieldObjNew.Key].GetType();
                                    }
                                    else
                                    {
                                        t = (Type)dicFieldObjNew.Value.GetType();
                                    }
                                    type_Info = t.Name;
                                    string fieldCodelib = "";
                                    if (fieldinfo.FIELD_CODELIB != null && fieldinfo.FIELD_CODELIB.Length > 0)
                                        fieldCodelib = fieldinfo.FIELD_CODELIB;
                                    switch (type_Info.ToUpper())
                                    {
                                        case "INT":
                                        case "INT32":
                                        case "INT64":

                                            if ("0".Equals(oldvalue))
                                                oldvalue = "";
                                            if ("0".Equals(newvalue))
                                                newvalue = "";
                                            // Conversion always returns a non-empty phrase when
                                            // called, so whenever a code library is set, the
                                            // library form replaces the plain from/to text.
                                            if (fieldCodelib.Length > 0)
                                            {
                                                displayvalue = Conversion(oldvalue, newvalue, fieldCodelib, type);
                                            }

                                            if (displayvalue.Length > 0)
                                                info = info + fieldinfo.FIELD_DISPLAYLABLE + displayvalue;
                                            else
                                                info = info + fieldinfo.FIELD_DISPLAYLABLE + LogConstant.SYS_LOG_FROM + "\"" + oldvalue + "\"" + LogConstant.SYS_LOG_CHANGE + "\"" + newvalue + "\",";
                                            break;
                                        case "BOOL":
                                            if (fieldCodelib.Length > 0)
                                            {
                                                displayvalue = Conversion(oldvalue, newvalue, fieldCodelib, type);
                                            }

                                            if (displayvalue.Length > 0)
                                                info = info + fieldinfo.FIELD_DISPLAYLABLE + displayvalue;
                                            else
                                            {
                                                // "1" becomes the yes text, and "0" or empty becomes
                                                // the no text. Any other value is shown unchanged.
                                                if ("1".Equals(oldvalue))
                                                    oldvalue = LogConstant.SYS_LOG_IS;
                                                if ("0".Equals(oldvalue) || oldvalue.Length <= 0)
                                                    oldvalue = LogConstant.SYS_LOG_NOT;

                                                if ("1".Equals(newvalue))
                                                    newvalue = LogConstant.SYS_LOG_IS;
                                                if ("0".Equals(newvalue) || newvalue.Length <= 0)
                                                    newvalue = LogConstant.SYS_LOG_NOT;

                                                info = info + fieldinfo.FIELD_DISPLAYLABLE + LogConstant.SYS_LOG_FROM + "\"" + oldvalue + "\"" + LogConstant.SYS_LOG_CHANGE + "\"" + newvalue + "\",";
                                            }
                                            break;
                                        case "DATE":
                                        case "DATETIME":
                                            // Dates are rendered with ToShortDateString, so the
                                            // compared text and the logged format follow the
                                            // current culture. A time-only difference is not
                                            // logged.
                                            DateTime date = new DateTime();
                                            DateTime date2 = new DateTime();
                                            if (dicFieldObjNew.Value != null)
                                            {
                                                date2 = (DateTime)dicFieldObjNew.Value;
                                                newvalue = date2.ToShortDateString();
                                            }
                                            else
                                            {
                                                newvalue = "";
                                            }

                                            if (dicFieldObjOld[dicFieldObjNew.Key] != null)
                                            {
                                                date = (DateTime)dicFieldObjOld[dicFieldObjNew.Key];
                                                oldvalue = date.ToShortDateString();
                                            }
                                            else
                                            {
                                                oldvalue = "";
                                            }

                                            if (newvalue != oldvalue)
                                            {
                                                if (fieldCodelib.Length > 0)
                                                {
                                                    displayvalue = Conversion(oldvalue, newvalue, fieldCodelib, type);
                                                }

                                                if (displayvalue.Length > 0)
                                                    info = info + fieldinfo.FIELD_DISPLAYLABLE + displayvalue;
                                                else
                                                    info = info + fieldinfo.FIELD_DISPLAYLABLE + LogConstant.SYS_LOG_FROM + "\"" + oldvalue + "\"" + LogConstant.SYS_LOG_CHANGE + "\"" + newvalue + "\",";


                                            }
                                            break;
                                        default:
                                            if (fieldCodelib.Length > 0)
                                            {
                                                displayvalue = Conversion(oldvalue, newvalue, fieldCodelib, type);
                                            }
                                            if (displayvalue.Length > 0)
                                                info = info + fieldinfo.FIELD_DISPLAYLABLE + displayvalue;
                                            else if (!oldvalue.Trim().Equals(newvalue.Trim()))
                                                info = info + fieldinfo.FIELD_DISPLAYLABLE + LogConstant.SYS_LOG_FROM + "\"" + oldvalue + "\"" + LogConstant.SYS_LOG_CHANGE + "\"" + newvalue + "\",";

                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
                // The last entry's comma is removed, matching the format CompareChangeInfo
                // returns.
                if (info.EndsWith(","))
                    info = info.Substring(0, info.Length - 1);

                return info;
            }
            catch (Exception ex)
            {

                // Errors end the walk early, and whatever was built so far is returned with the
                // same trim.
                if (info.EndsWith(","))
                    info = info.Substring(0, info.Length - 1);

                return info;
            }


        }

        /// <summary>
        /// Ϊ
        /// </summary>
        /// <param name="old_value">ԭֵ</param>
        /// <param name="new_value">ֵ</param>
        /// <param name="fieldCodelib"></param>
        /// <returns></returns>
        public static string Conversion(string old_value, string new_value,string fieldCodelib,string type)
        {

            // Chooses one lookup by searching fieldCodelib for a marker; the first marker found
            // wins, in the order written. A value with no matching entry stays as its raw code.
            // Any exception, such as a null fieldCodelib or type, or a non-numeric suffix, falls
            // to the catch. The catch still returns the phrase with whatever was translated before
            // the failure.
            try
            {
                if (fieldCodelib.IndexOf("DICT_CODE_LIB") >= 0)
                {
                    // The dictionary type is the text after the last underscore. For example,
                    // "DICT_CODE_LIB_3" gives "3".
                    string dict_type = fieldCodelib.Substring(fieldCodelib.LastIndexOf("_") + 1);
                    // For the JGLX_XSJG type, dictionary type "3" is redirected to "43" before the
                    // lookup.
                    if(type.Equals(Constant.JGLX_XSJG) && dict_type.Equals("3"))
                        dict_type = "43";

                    List<DICT_CODE_LIB> dictList = Global.GetDictByType(dict_type);
                    DICT_CODE_LIB dictinfo = dictList.Find(match => match.CODE_VALUE == old_value);
                    if (dictinfo != null)
                        old_value = dictinfo.CODE_CHIN_NAME;
                    dictinfo = dictList.Find(match => match.CODE_VALUE == new_value);
                    if (dictinfo != null)
                        new_value = dictinfo.CODE_CHIN_NAME;


                }
                else if (fieldCodelib.IndexOf("DICT_BZZSMAPPING") >= 0)
                {
                    string dbz_dicttype = fieldCodelib.Substring(fieldCodelib.LastIndexOf("_") + 1);
                    // Keeps mappings whose dictionary type equals the numeric suffix and whose
                    // DBZ_JGTYPE equals type left-padded with '0' to two characters. For example,
                    // type "1" matches "01", and "12" stays "12".
                    List<DICT_BZZSMAPPING> listBZZS = Global.listDictBzzsmapping.FindAll(o => o.DBZ_DICTTYPE == int.Parse(dbz_dicttype) && o.DBZ_JGTYPE == type.PadLeft(2, '0'));
                    DICT_BZZSMAPPING dicInfo = listBZZS.Find(match => match.DBZ_DICTVALUE == old_value);
                    if (dicInfo != null)
                        old_value = dicInfo.DBZ_DICTNAME;
                    dicInfo = listBZZS.Find(match => match.DBZ_DICTVALUE == new_value);
                    if (dicInfo != null)
                        new_value = dicInfo.DBZ_DICTNAME;

                }
                else if (fieldCodelib.IndexOf("DICTTREE_LIB") >= 0)
                {
                     // Substring(13) drops the 13-character prefix "DICTTREE_LIB_", so
                     // "DICTTREE_LIB_ABC" compares "ABC" with the upper-cased DICTT_TYPE. This
                     // assumes the marker begins the string; a library name shorter than 13
                     // characters throws and reaches the catch.
                     DICTTREE_LIB tree = Global.ListDictTreeLIB.Find(match => match.DICTT_VALUE == old_value && match.DICTT_TYPE.ToUpper()==fieldCodelib.Substring(13));
                    if (tree != null)
                        old_value = tree.DICTT_DISPLAYNAME;
                     tree = Global.ListDictTreeLIB.Find(match => match.DICTT_VALUE == new_value && match.DICTT_TYPE.ToUpper() == fieldCodelib.Substring(13));
                    if (tree != null)
                        new_value = tree.DICTT_DISPLAYNAME;
                }
                else if (fieldCodelib.IndexOf("CODE_LIB_ZGState") >= 0)
                {
                    // Looks codes up in Global.listZGZT_ALL. The GONGWY_POST handling in
                    // CompareChangeInfo passes this marker directly.
                    DICT_CODE_LIB tree = Global.listZGZT_ALL.Find(match => match.CODE_VALUE == old_value);
                    if (tree != null)
                        old_value = tree.CODE_CHIN_NAME;
                    tree = Global.listZGZT_ALL.Find(match => match.CODE_VALUE == new_value);
                    if (tree != null)
                        new_value = tree.CODE_CHIN_NAME;

                }

                else if (fieldCodelib.IndexOf("Memo") >= 0)
                {

                }
                else if (fieldCodelib.IndexOf("dfpbzlx") >= 0)
                {
                    // This branch and the "dep" branch load the full list from their service on
                    // every call, rather than using a list held in Global.
                    dfpbzlxService dfpbzlxS = new dfpbzlxService();
                    List<dfpbzlx> dfpList = dfpbzlxS.GetModelList("");
                    dfpbzlx dfpvalue=dfpList.Find(match => match.DFPBZLX_CODE == old_value);
                    dfpbzlx dfpvalue2 = dfpList.Find(match => match.DFPBZLX_CODE == new_value);
                    if (dfpvalue != null)
                        old_value = dfpvalue.DFPBZLX_DESP;
                    if (dfpvalue2 != null)
                        new_value = dfpvalue2.DFPBZLX_DESP;
                }
                else if (fieldCodelib.IndexOf("dep") >= 0)
                {
                    DEPService depser = new DEPService();
                    List<DEP> depList = depser.GetModelList("");
                    DEP depInfo = depList.Find(match => match.DEP_CODE == old_value);
                    DEP depInfo2 = depList.Find(match => match.DEP_CODE == new_value);
                    if (depInfo != null)
                        old_value = depInfo.DEP_NAME;
                    if (depInfo2 != null)
                        new_value = depInfo2.DEP_NAME;
                }

                else if (fieldCodelib.ToUpper().IndexOf("SYSTEMCODE") >= 0)
                {
                    SYSTEMCODE code = Global.listSYSTEMCODE.Find(match => match.SYSTEM_CODE == old_value);
                    if (code != null)
                        old_value = code.SYSTEM_CODE_NAME;
                    code = Global.listSYSTEMCODE.Find(match => match.SYSTEM_CODE == new_value);


                    if (code != null)
                        new_value = code.SYSTEM_CODE_NAME;
                }

                else if (fieldCodelib.ToLower().IndexOf("hyfl") >= 0)
                {
                    HYFL code = Global.listHYFL.Find(match => match.HYFL_CODE == old_value);
                    if (code != null)
                        old_value = code.HYFL_NAME;
                    code = Global.listHYFL.Find(match => match.HYFL_CODE == new_value);
                    if (code != null)
                        new_value = code.HYFL_NAME;
                }

                else if (fieldCodelib.IndexOf("Dict_ZGBM_JGBM") >= 0)
                {

                    string dict_type ="4";
                    // Uses the shared Global.listJGBM list directly instead of a lookup by
                    // dictionary type.
                    List<DICT_CODE_LIB> dictList =Global.listJGBM ;
                    DICT_CODE_LIB dictinfo = dictList.Find(match => match.CODE_VALUE == old_value);
                    if (dictinfo != null)
                        old_value = dictinfo.CODE_CHIN_NAME;
                    dictinfo = dictList.Find(match => match.CODE_VALUE == new_value);
                    if (dictinfo != null)
                        new_value = dictinfo.CODE_CHIN_NAME;

                }
                else if (fieldCodelib.IndexOf("jgsy_common") >= 0)
                {
                    JGSYTree jgsy = Global.JgsyTreeList.Find(match => match.JGSY_CODE == old_value);
                    if (jgsy != null)
                        old_value = jgsy.JGSY_NAME;
                    jgsy = Global.JgsyTreeList.Find(match => match.JGSY_CODE == new_value);
                    if (jgsy != null)
                        new_value = jgsy.JGSY_NAME;
                }

                // The output has the form FROM "old" CHANGE "new", with a trailing comma that the
                // callers trim from the final entry.
                return (LogConstant.SYS_LOG_FROM + "\"" + old_value + "\"" + LogConstant.SYS_LOG_CHANGE + "\"" + new_value + "\",") ;

            }
            catch (Exception ex)
            {
                return (LogConstant.SYS_LOG_FROM + "\"" + old_value + "\"" + LogConstant.SYS_LOG_CHANGE + "\"" + new_value + "\",") ;
            }
        }




    }
}
