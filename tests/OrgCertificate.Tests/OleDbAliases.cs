// The OleDb names the tests use, from the OleDb-over-SQLite stand-in (stubs/OleDb, Aliases="oledb").
extern alias oledb;
global using OleDbParameter = oledb::System.Data.OleDb.OleDbParameter;
global using OleDbType = oledb::System.Data.OleDb.OleDbType;
