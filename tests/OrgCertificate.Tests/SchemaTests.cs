/*
 * Copies the shipped working database and the export template into a fresh folder and reads them
 * through the program's own services and helpers. One test loads the settings and dictionary
 * caches and checks values the shipped data must hold. The other inserts a pending unit, checks
 * its apply state, then copies each export table's declared fields into the template.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;
using Xunit;

namespace OrgCertificate.Tests
{
    /// <summary>
    /// The database files the build makes (Data/schema.sql, Data/seed.sql), read through the program's
    /// own services on a copy of them.
    /// </summary>
    [Collection("database")]
    public class SchemaTests
    {
        readonly string dir;

        /// <summary>
        /// The working file keeps its name inside a folder path that ends with a separator. The
        /// template is renamed export.mdb and is later given to DBHelperOleDb2 as a full file path.
        /// </summary>
        public SchemaTests()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            dir = Path.Combine(Path.GetTempPath(), "orgcert-schema-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(bin, "ZYJGBZSMZ.mdb"), Path.Combine(dir, "ZYJGBZSMZ.mdb"));
            File.Copy(Path.Combine(bin, "Data", "ZYJGBZSMZ_TMP.mdb"), Path.Combine(dir, "export.mdb"));
            DBHelperOleDb.DBPath = dir + Path.DirectorySeparatorChar;
        }

        [Fact]
        public void Loading_reads_the_shipped_settings_and_dictionaries()
        {
            Global.InitSysConfigure();
            Global.InitDictCodeLib();
            Global.InitBZZSMAPPING();
            Global.InitDictLibByCodeType();
            Global.InitBzzsMapByJGTypeAndDBZ_DICTTYPE();

            Assert.Equal("0", Global.GetSysConfigByTYPE("SYSTYPE").SCONF_FLAG);
            // Only parsing is checked: Parse throws if the stored value is not a number, which
            // fails the test. The port is read through the service, not the cache.
            double.Parse(Global.GetSysConfigByTYPE("ExeVersion").SCONF_VALUE);
            Assert.Equal("127.0.0.1", Global.GetSysConfigByTYPE("FTP_Ip").SCONF_VALUE);
            UInt32.Parse(new sys_configureService().GetConfigByType("FTP_Port").SCONF_VALUE);
            Assert.Equal(new[] { "请选择", "男", "女" }, Global.listXB.ConvertAll(o => o.CODE_CHIN_NAME));
            Assert.NotEmpty(Global.listZGBM_BZQK);
            Assert.NotEmpty(Global.listBzzs_SYDW_RYFL);
        }

        [Fact]
        public void Apply_configuration_finds_pending_rows_and_export_tables_exist()
        {
            // ExecuteSql returns the affected row count, so 1 means the insert took. The code with
            // a MEMO_DSH row must read as pending, and a code without one must not.
            Assert.Equal(1, DBHelperOleDb.ExecuteSql("insert into MEMO_DSH (DSH_ID,JGSY_CODE) values ('m1','130200-01')"));
            Assert.Equal(1, DBHelperOleDb.ExecuteSql("insert into JGSY_COMMON (JGSY_CODE,JGSY_NAME) values ('130200-01','单位')"));
            var trees = new JGSYTreeService();
            Assert.True(trees.GetApplyState("130200-01"));
            Assert.False(trees.GetApplyState("130200-02"));

            // Every export table: its declared fields select from the working database and go into
            // the export template, as the exports build them.
            List<DATA_TAG_DEFINE> tags = new DATA_TAG_DEFINEService().GetModelList(" and type='4'");
            Assert.NotEmpty(tags);
            DBHelperOleDb2.DBPath = Path.Combine(dir, "export.mdb");
            foreach (DATA_TAG_DEFINE tag in tags)
            {
                // Each type '4' tag names a table by TABLE_ID_OP. That table's fields flagged
                // DECLARE_FLAG '1' form the select list, and %S in the tag's where clause becomes
                // the unit code. The same SQL reads the working file and fills the template, and a
                // failing table reports its SQL.
                List<FIELDS_INFO> fields = new FIELDS_INFOService().GetModelList(" and table_id =" + tag.TABLE_ID_OP + " and DECLARE_FLAG='1' ");
                string sql = string.Format("select {0} from {1} {2}", string.Join(",", fields.ConvertAll(f => f.FIELD_NAME)),
                    new TABLES_INFOService().GetModel(int.Parse(tag.TABLE_ID_OP)).TABLE_NAME, tag.SELECT_WHERE_ALL.Replace("%S", "130200-01"));
                Assert.True(DBHelperOleDb2.DataSetUpdateTable(sql, DBHelperOleDb.Query(sql)), sql);
            }
            // The unit inserted above must reach the template, and the ExeVersion setting must
            // read the same in both files.
            Assert.Equal("单位", DBHelperOleDb2.GetSingle("select JGSY_NAME from JGSY_COMMON where JGSY_CODE='130200-01'"));
            Assert.Equal(DBHelperOleDb.GetSingle("select sconf_value from sys_configure where sconf_type='ExeVersion'"),
                DBHelperOleDb2.GetSingle("select sconf_value from sys_configure where sconf_type='ExeVersion'"));
        }
    }
}
