using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Mimeza.OrgCertificate.Tools;
using Xunit;

namespace OrgCertificate.Tests
{
    /// <summary>
    /// The data layer as the program uses it after the key check: DBHelperOleDb over the working
    /// database (DBPath is the folder, CurrentDBName the file), DBHelperOleDb2 over an export copy.
    /// </summary>
    [Collection("database")]
    public class DatabaseTests : IDisposable
    {
        readonly string dir;

        public DatabaseTests()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            dir = Path.Combine(Path.GetTempPath(), "orgcert-db-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(bin, "ZYJGBZSMZ.mdb"), Path.Combine(dir, "ZYJGBZSMZ.mdb"));
            File.Copy(Path.Combine(bin, "Data", "ZYJGBZSMZ_TMP.mdb"), Path.Combine(dir, "export.mdb"));
            DBHelperOleDb.DBPath = dir + Path.DirectorySeparatorChar;
        }

        public void Dispose() { Directory.Delete(dir, true); }

        static int AddLog(string id, object time, int order)
        {
            return DBHelperOleDb.ExecuteSql("insert into SYS_LOG (LOG_ID,LOG_USER,LOG_TIME,LOG_ORDER) values (:LOG_ID,:LOG_USER,:LOG_TIME,:LOG_ORDER)",
                new OleDbParameter(":LOG_ID", OleDbType.VarChar, 50) { Value = id },
                new OleDbParameter(":LOG_USER", OleDbType.VarChar, 50) { Value = "admin" },
                new OleDbParameter(":LOG_TIME", OleDbType.Date) { Value = time },
                new OleDbParameter(":LOG_ORDER", OleDbType.Integer, 4) { Value = order });
        }

        [Fact]
        public void Jet_sql_runs_with_dates_top_and_markers()
        {
            Assert.Equal(1, AddLog("a", new DateTime(2024, 5, 1, 10, 20, 30), 2));
            Assert.Equal(1, AddLog("b", "2024/5/3", 1));
            Assert.Equal(1, DBHelperOleDb.ExecuteSql("update SYS_LOG set LOG_CONTENT='x' where LOG_TIME < #2024-05-02#"));

            DataSet ds = DBHelperOleDb.Query("select top 1 LOG_ID,LOG_TIME,LOG_ORDER from SYS_LOG where LOG_USER=@user and LOG_TIME between @from and @to order by LOG_ORDER",
                new OleDbParameter("@user", "admin"), new OleDbParameter("@from", "2024-05-01"), new OleDbParameter("@to", "2024-05-03 23:59:59"));
            Assert.Single(ds.Tables[0].Rows);
            Assert.Equal("b", ds.Tables[0].Rows[0]["LOG_ID"]);
            Assert.Equal(new DateTime(2024, 5, 3), ds.Tables[0].Rows[0]["LOG_TIME"]);
            Assert.Equal(1, ds.Tables[0].Rows[0]["LOG_ORDER"]);

            Assert.True(DBHelperOleDb.Exists("select count(1) from SYS_LOG where LOG_ID=@id and LOG_CONTENT=:content",
                new OleDbParameter("@id", "a"), new OleDbParameter(":content", "x")));
            Assert.Equal(2, int.Parse(DBHelperOleDb.GetSingle("select count(1) from SYS_LOG where LOG_ID=@id or LOG_STANDBY1=@ID or LOG_USER=@Id",
                new OleDbParameter("@id", "admin")).ToString()));

            // Jet functions and bracketed UNION operands, as the DAOs and report queries write them.
            DataTable dt = DBHelperOleDb.Query("(select left(LOG_ID,1) as k, switch(LOG_ORDER=1,'one',true,'other') as s, format (LOG_TIME,'yyyy-MM-dd') as f, iif(isnull(LOG_CONTENT),0,1) as c from [SYS_LOG] where LOG_ID='a')"
                + " union all (select LOG_ID, '', '', 0 from SYS_LOG where LOG_ID='b') order by k").Tables[0];
            Assert.Equal(new object[] { "a", "other", "2024-05-01", 1 }, dt.Rows[0].ItemArray);
            Assert.Equal("b", dt.Rows[1]["k"]);

            Assert.Equal(1, DBHelperOleDb.ExecuteSql("delete SYS_LOG where LOG_ID='b'"));
            Assert.Equal(1, DBHelperOleDb.ExecuteSql("UPDATE SYS_LOG AS A SET A.LOG_ORDER=@o where A.LOG_ID='a'", new OleDbParameter("@o", 7)));
            Assert.Equal("7", DBHelperOleDb.GetSingle("select LOG_ORDER from SYS_LOG").ToString());
        }

        [Fact]
        public void Failures_give_0_null_false_and_roll_the_transaction_back()
        {
            Assert.Equal(0, DBHelperOleDb.ExecuteSql("insert into NO_SUCH_TABLE values (1)"));
            Assert.Equal(0, DBHelperOleDb.ExecuteSql("update SYS_LOG set LOG_ORDER=@o where LOG_ID=@id", new OleDbParameter("@o", 1)));
            Assert.Null(DBHelperOleDb.Query("select * from NO_SUCH_TABLE"));
            Assert.Null(DBHelperOleDb.GetSingle("select count(1) from NO_SUCH_TABLE"));
            Assert.False(DBHelperOleDb.Exists("select count(1) from NO_SUCH_TABLE where a=@a", new OleDbParameter("@a", "1")));

            Assert.False(DBHelperOleDb.ExecuteSqlTran(new ArrayList { "insert into SYS_LOG (LOG_ID) values ('t1')", "insert into NO_SUCH_TABLE values (1)" }));
            Assert.False(DBHelperOleDb.Exists("select count(1) from SYS_LOG where LOG_ID='t1'"));

            Hashtable ht = new Hashtable { { "insert into SYS_LOG (LOG_ID,LOG_ORDER) values (@id,@o)", new[] { new OleDbParameter("@id", "t2"), new OleDbParameter("@o", 3) } } };
            Assert.True(DBHelperOleDb.ExecuteSqlTran(ht));
            var pairs = new List<SqlParamPair> { new SqlParamPair("delete from SYS_LOG where LOG_ID=@id", new[] { new OleDbParameter("@id", "t2") }),
                                                 new SqlParamPair("update NO_SUCH_TABLE set a=1", null) };
            Assert.False(DBHelperOleDb.ExecuteSqlTran(pairs));
            Assert.True(DBHelperOleDb.Exists("select count(1) from SYS_LOG where LOG_ID='t2'"));
        }

        [Fact]
        public void Export_copies_rows_into_the_second_database_and_reads_them_back()
        {
            byte[] photo = { 1, 2, 3 };
            Assert.Equal(1, DBHelperOleDb.ExecuteSql("insert into GONGWY_PHOTO values (@id,@file,@ext,@time)",
                new OleDbParameter("@id", "g1"), new OleDbParameter("@file", OleDbType.Binary) { Value = photo },
                new OleDbParameter("@ext", ".jpg"), new OleDbParameter("@time", new DateTime(2023, 1, 2))));
            string sql = "select GONGWY_ID,GONGWY_PHOTO_FILE,GONGWY_PHOTO_EXT,GONGWY_PHOTO_TIME from gongwy_photo where GONGWY_ID in ('g1')";
            DBHelperOleDb2.DBPath = Path.Combine(dir, "EXPORT.MDB");

            Assert.True(DBHelperOleDb2.DataSetUpdateTable(sql, DBHelperOleDb.Query(sql)));
            DataRow row = DBHelperOleDb2.Query(sql).Tables[0].Rows[0];
            Assert.Equal(photo, row["GONGWY_PHOTO_FILE"]);
            Assert.Equal(new DateTime(2023, 1, 2), row["GONGWY_PHOTO_TIME"]);
            Assert.False(DBHelperOleDb2.DataSetUpdateTable("select * from NO_SUCH_TABLE", DBHelperOleDb.Query(sql)));
        }
    }
}
