// The OleDb names this part uses, from the OleDb-over-SQLite stand-in (stubs/OleDb, referenced with
// Aliases="oledb"): System.Data declares the same names, whose types Mono does not implement.
extern alias oledb;
global using OleDbCommand = oledb::System.Data.OleDb.OleDbCommand;
global using OleDbCommandBuilder = oledb::System.Data.OleDb.OleDbCommandBuilder;
global using OleDbConnection = oledb::System.Data.OleDb.OleDbConnection;
global using OleDbDataAdapter = oledb::System.Data.OleDb.OleDbDataAdapter;
global using OleDbDataReader = oledb::System.Data.OleDb.OleDbDataReader;
global using OleDbException = oledb::System.Data.OleDb.OleDbException;
global using OleDbParameter = oledb::System.Data.OleDb.OleDbParameter;
global using OleDbSchemaGuid = oledb::System.Data.OleDb.OleDbSchemaGuid;
global using OleDbTransaction = oledb::System.Data.OleDb.OleDbTransaction;
global using OleDbType = oledb::System.Data.OleDb.OleDbType;
