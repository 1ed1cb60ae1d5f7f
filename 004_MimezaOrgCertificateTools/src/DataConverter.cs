/*
 * Maps rows of a DataTable or an IDataReader onto new instances of an entity type through
 * reflection, one instance per row, and returns them as a list. Each column is paired with a
 * public property by name, and each value is converted according to the property's type. Empty or
 * DBNull numbers become 0, empty dates and booleans become null or a default, and any other value
 * is assigned as it is. The three methods differ in how they pair names and in what they do with
 * columns that match no property. Each one catches any exception, logs it through LogAccess and
 * returns the rows converted before the failure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace Mimeza.OrgCertificate.Tools
{
    /// <summary>
    /// Holds only static methods and keeps no state between calls.
    /// </summary>
    public class DataConverter
    {
        /// <summary>
        /// 将DataTable转换成实体类MODEL
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dt">数据源DataTable</param>
        /// <returns></returns>
        public static List<T> DataTableToList1<T>(DataTable dt) where T : new()
        {
            // The column collection and its count are read once. The loop below walks the columns
            // by index and compares each one with every property, so each row costs columns ×
            // properties name comparisons.
            DataColumnCollection dcs = dt.Columns;
            int cols = dcs.Count;
            int r = 0;
            int c = 0;
            // An instance is created here only to reach the type's properties, and it also serves
            // as the target for the first row.
            T t = new T();
            Type type = t.GetType();
            PropertyInfo[] pros = type.GetProperties();
            List<T> list = new List<T>();
            // Holds the upper-cased name of the last property matched, so the log entry in the
            // catch block names the property whose conversion failed.
            string proName = "";
            try
            {
                foreach (DataRow dr in dt.Rows)
                {
                    //遍历该行记录中的每一列，根据类字段与数据库列对应关系，将
                    //相应值赋给类字段
                    for (r = 0; r < cols; r++)
                    {
                        bool flag = false;
                        for (c = 0; c < pros.Length; c++)
                        {
                            // Matching ignores case, so a column named userid fills a property
                            // named UserId. Only the first matching property is set, because of
                            // the break below.
                            if (dcs[r].ColumnName.ToUpper() == pros[c].Name.ToUpper())
                            {
                                proName = pros[c].Name.ToUpper();
                                flag = true;
                                //处理可以为null的字段，对可以为null的数据进行处理。
                                if (pros[c].PropertyType == typeof(long))
                                {
                                    // An empty or whitespace-only cell, including DBNull whose
                                    // text is empty, is parsed as "0", so the property becomes 0.
                                    // Any other text must parse, or the whole conversion stops.
                                    pros[c].SetValue(t, long.Parse((dr[r] == null || dr[r].ToString().Trim() == "") ? "0" : dr[r].ToString()), null);
                                }
                                else if (pros[c].PropertyType == typeof(int))
                                {
                                    pros[c].SetValue(t, int.Parse((dr[r] == null || dr[r].ToString().Trim() == "") ? "0" : dr[r].ToString()), null);
                                }
                                else if (pros[c].PropertyType == typeof(double))
                                {
                                    pros[c].SetValue(t, double.Parse((dr[r] == null || dr[r].ToString().Trim() == "") ? "0" : dr[r].ToString()), null);
                                }
                                else if (pros[c].PropertyType == typeof(DateTime) || pros[c].PropertyType.Name == "Nullable`1")
                                {
                                    // This branch handles DateTime and every Nullable<> property.
                                    // An empty cell passes null to the setter.
                                    if (dr[r].ToString() != "")
                                    {
                                        Type ut = Nullable.GetUnderlyingType(pros[c].PropertyType) ?? pros[c].PropertyType;
                                        // The underlying type is used so that Convert.ChangeType
                                        // targets int rather than int?. For example, a decimal
                                        // cell holding 12 for an int? property becomes 12.
                                        // DateTime goes through DateTime.Parse of the cell's text
                                        // instead.
                                        pros[c].SetValue(t, ut == typeof(DateTime) ? DateTime.Parse(dr[r].ToString()) : Convert.ChangeType(dr[r], ut), null);
                                    }
                                    else
                                    {
                                        pros[c].SetValue(t, null, null);
                                    }
                                }
                                else if (pros[c].PropertyType == typeof(bool))
                                {
                                    if (dr[r].ToString() != "")
                                    {
                                        pros[c].SetValue(t, bool.Parse(dr[r].ToString()), null);
                                    }
                                    else
                                    {
                                        pros[c].SetValue(t, null, null);
                                    }
                                }
                                else
                                {
                                    // Strings and all other types take the raw cell value, with
                                    // DBNull turned into an empty string. The cell's runtime type
                                    // must be assignable to the property's type.
                                    if (dr[r] is DBNull)
                                    {
                                        pros[c].SetValue(t, "", null);
                                    }
                                    else
                                    {
                                        pros[c].SetValue(t, dr[r], null);
                                    }
                                }
                                // Stops scanning properties once a match has been handled.
                                break;
                            }

                        }
                        // A column that matched no property is written as text into a property
                        // named ColValue, in any case, if the type has one. With several unmatched
                        // columns, each overwrites that property, so the last one in column order
                        // remains. For example, columns Id, Name, Total against properties Id,
                        // Name, ColValue leave Total's text in ColValue.
                        if (!flag)
                        {
                            //取不到列的时候把列名为colValue的字段当成pro[i]
                            for (c = 0; c < pros.Length; c++)
                            {
                                if (pros[c].Name.ToUpper() == "COLVALUE")
                                {
                                    if (dr[r] is DBNull)
                                    {
                                        pros[c].SetValue(t, "", null);
                                    }
                                    else
                                    {
                                        pros[c].SetValue(t, dr[r].ToString(), null);
                                    }
                                    break;
                                }
                            }
                        }

                    }
                    // A fresh instance per row keeps each list entry a separate object. Reusing t
                    // would make every entry refer to the same one.
                    list.Add(t);
                    t = new T();                       
                }
            }
            catch (Exception ex)
            {
              // An exception ends the loop for all remaining rows. Rows already added stay in the
              // returned list, and the row being filled is dropped.
              LogAccess.LogAppException(proName + "报错" +ex.Message );
            }

            return list;
        }
        /// <summary>
        /// 将DataTable转换成实体类MODEL
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dt">数据源DataTable</param>
        /// <returns></returns>
        public static List<T> DataTableToList<T>(DataTable dt) where T : new()
        {
            // Unlike DataTableToList1, this walks the properties and looks each one up as a column
            // by name. Every public property therefore needs a like-named column: a missing one
            // makes the DataRow indexer throw, which ends the conversion. Extra columns are
            // ignored.
            T entity = new T();
            Type ettype = entity.GetType();
            PropertyInfo[] pros = ettype.GetProperties();
            List<T> list = new List<T>();
            try
            {
                foreach (DataRow dr in dt.Rows)
                {
                    //遍历该行记录中的每一列，根据类字段与数据库列对应关系，将
                    //相应值赋给类字段
                    foreach (PropertyInfo p in pros)
                    {
                        //处理可以为null的字段，对可以为null的数据进行处理。
                        if (p.PropertyType == typeof(long))
                        {
                            p.SetValue(entity, long.Parse((dr[p.Name] == null || dr[p.Name].ToString().Trim() == "") ? "0" : dr[p.Name].ToString()), null);
                        }
                        else if (p.PropertyType == typeof(int))
                        {
                            p.SetValue(entity, int.Parse((dr[p.Name] == null || dr[p.Name].ToString().Trim() == "") ? "0" : dr[p.Name].ToString()), null);
                        }
                        else if (p.PropertyType == typeof(double))
                        {
                            p.SetValue(entity, double.Parse((dr[p.Name] == null || dr[p.Name].ToString().Trim() == "") ? "0" : dr[p.Name].ToString()), null);
                        }
                        else if (p.PropertyType == typeof(DateTime))
                        {
                            p.SetValue(entity, dr[p.Name].ToString() == "" ? new DateTime?() : DateTime.Parse(dr[p.Name].ToString()), null);
                        }
                        else if (p.PropertyType == typeof(bool))
                        {
                            p.SetValue(entity, (dr[p.Name].ToString() == "") ? new bool?() : bool.Parse(dr[p.Name].ToString()), null);
                        }
                        else if (p.PropertyType.Name == "Nullable`1")
                        {
                            // Nullable properties of int, double, DateTime, bool, float, long and
                            // short get null for an empty cell and the parsed text otherwise. A
                            // Nullable of any other underlying type is left unset.
                            if (p.PropertyType.GetGenericArguments()[0] == typeof(int))
                            {
                                p.SetValue(entity, dr[p.Name].ToString() == "" ? new int?() : int.Parse(dr[p.Name].ToString()), null);
                            }
                            else if (p.PropertyType.GetGenericArguments()[0] == typeof(double))
                            {
                                p.SetValue(entity, dr[p.Name].ToString() == "" ? new double?() : double.Parse(dr[p.Name].ToString()), null);
                            }
                            else if (p.PropertyType.GetGenericArguments()[0] == typeof(DateTime))
                            {
                                p.SetValue(entity, dr[p.Name].ToString() == "" ? new DateTime?() : DateTime.Parse(dr[p.Name].ToString()), null);
                            }
                            else if (p.PropertyType.GetGenericArguments()[0] == typeof(bool))
                            {
                                p.SetValue(entity, (dr[p.Name].ToString() == "") ? new bool?() : bool.Parse(dr[p.Name].ToString()), null);
                            }
                            else if (p.PropertyType.GetGenericArguments()[0] == typeof(float))
                            {
                                p.SetValue(entity, (dr[p.Name].ToString() == "") ? new float?() : float.Parse(dr[p.Name].ToString()), null);
                            }
                            else if (p.PropertyType.GetGenericArguments()[0] == typeof(long))
                            {
                                p.SetValue(entity, (dr[p.Name].ToString() == "") ? new long?() : long.Parse(dr[p.Name].ToString()), null);
                            }
                            else if (p.PropertyType.GetGenericArguments()[0] == typeof(short))
                            {
                                p.SetValue(entity, (dr[p.Name].ToString() == "") ? new Int16?() : Int16.Parse(dr[p.Name].ToString()), null);
                            }
                        }
                        else
                        {

                            // Remaining types take the raw value, with DBNull turned into an empty
                            // string.
                            p.SetValue(entity, dr[p.Name] is System.DBNull ? "" : dr[p.Name], null);
                        }
                    }
                    list.Add(entity);
                    // Creates a new instance per row, as in DataTableToList1.
                    entity = new T();
                }
            }
            catch (Exception ex)
            {

                // On any failure the partial list is returned, and only the exception message is
                // logged, without the property name.
                LogAccess.LogAppException("DataTableToList报错:" + ex.Message);
            }            
            return list;
        }
        /// <summary>
        /// 将DataReader转换成实体类MODEL
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dr">数据源DataReader</param>
        /// <returns></returns>
        public static List<T> DataReaderToList<T>(IDataReader dr) where T : new()
        {
            // The field count is read once, before the first Read, and reused for every record.
            int cols = dr.FieldCount;
            int r = 0, c;
            T entity = new T();
            Type ettype = entity.GetType();
            PropertyInfo[] pros = ettype.GetProperties();
            List<T> list = new List<T>();//2、可以是目标类里面任何类型的集合
            string proName = "";//定义在循环外防止内存一直分配--------3、循环使用
            try
            {
                // Consumes the reader forward-only, so its records cannot be read again after this
                // method returns.
                while (dr.Read())  //4、这里是循环体
                {
                    for (r = 0; r < cols; r++) //4、这里是循环体
                    {
                        for (c = 0; c < pros.Length; c++)
                        { //遍历所有属性，实现映射
                            // Names match case-insensitively as in DataTableToList1. A field with
                            // no matching property is skipped, with no ColValue fallback.
                            if (dr.GetName(r).ToUpper() == pros[c].Name.ToUpper())
                            {
                                proName = pros[c].Name.ToUpper();
                                if (pros[c].PropertyType == typeof(long))
                                {
                                    pros[c].SetValue(entity, long.Parse((dr[r] == null || dr[r].ToString().Trim() == "") ? "0" : dr[r].ToString()), null);
                                }
                                else if (pros[c].PropertyType == typeof(int))
                                {
                                    pros[c].SetValue(entity, int.Parse((dr[r] == null || dr[r].ToString().Trim() == "") ? "0" : dr[r].ToString()), null);
                                }
                                else if (pros[c].PropertyType == typeof(double))
                                {
                                    pros[c].SetValue(entity, double.Parse((dr[r] == null || dr[r].ToString().Trim() == "") ? "0" : dr[r].ToString()), null);
                                }
                                else if (pros[c].PropertyType == typeof(DateTime))
                                {
                                    if (dr[r].ToString() != "")
                                    {
                                        pros[c].SetValue(entity, DateTime.Parse(dr[r].ToString()), null);
                                    }
                                    else
                                    {
                                        // An empty DateTime field sets DateTime.MinValue rather
                                        // than null.
                                        pros[c].SetValue(entity, DateTime.MinValue, null);
                                    }
                                }                           
                                else
                                {
                                    if (dr[r] is DBNull)
                                    {
                                        pros[c].SetValue(entity, "", null);
                                    }
                                    else
                                    {
                                        pros[c].SetValue(entity, dr[r], null);
                                    }
                                }
                                break;//找到匹配属性后，结束当前循环，提高效率
                            }
                        }
                    }
                    list.Add(entity);
                    entity = new T();
                }
            }
            catch(Exception ex)
            {
                LogAccess.LogAppException("错误:"+proName +"__"+ex.Message);
            }
            // The reader is closed after the loop whether or not an exception was caught, so the
            // caller must not use it after this call.
            if (dr != null)
                dr.Close();
            return list; 
        }
    }   
}
