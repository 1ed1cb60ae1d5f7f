// The OleDb names this part uses, from the OleDb-over-SQLite stand-in (stubs/OleDb, referenced with
// Aliases="oledb"): System.Data declares the same names, whose types Mono does not implement.
extern alias oledb;
global using OleDbParameter = oledb::System.Data.OleDb.OleDbParameter;
global using OleDbType = oledb::System.Data.OleDb.OleDbType;
