// Stand-in for the "ColumnDescription" facade server: the methods the dialog calls, working on the
// SQLite database file that facadeURL names. Table descriptions are kept in its table TABLEDESC.
using System;
using System.Collections;
using System.Data;
using Mono.Data.Sqlite;

namespace Romens.RCP.NET
{
    public class ColumnDescriptionFacade
    {
        private readonly string databaseFile;

        public ColumnDescriptionFacade(string databaseFile)
        {
            this.databaseFile = databaseFile;
            this.Execute("CREATE TABLE IF NOT EXISTS TABLEDESC (GUID TEXT PRIMARY KEY, CODE TEXT, SUBSYSTEMGUID TEXT, TABLENAME TEXT, DESCRIPTION TEXT, NOTES TEXT, TABLETYPENAME TEXT)", new Hashtable());
        }

        public object GetGuid(Hashtable table)
        {
            return Guid.NewGuid().ToString();
        }

        public object SaceCheck(Hashtable table)
        {
            return this.Query("SELECT name FROM sqlite_master WHERE type = 'table' AND name = @TableName", table).Tables[0].Rows.Count > 0;
        }

        public object Save(Hashtable table)
        {
            int count = this.Execute("INSERT INTO TABLEDESC (GUID, CODE, SUBSYSTEMGUID, TABLENAME, DESCRIPTION, NOTES, TABLETYPENAME) VALUES (@Guid, @Code, @SubSystemGuid, @TableName, @Desc, @Notes, @TableTypeName)", table);
            return count == 1 ? string.Empty : "保存失败！";
        }

        public object GetTableDescInfoDataSetByGuid(Hashtable table)
        {
            return this.Query("SELECT TABLENAME, DESCRIPTION, NOTES FROM TABLEDESC WHERE GUID = @Guid", table);
        }

        public object UpdateTableInfo(Hashtable table)
        {
            int count = this.Execute("UPDATE TABLEDESC SET CODE = @Code, SUBSYSTEMGUID = @SubSystemGuid, TABLENAME = @TableName, DESCRIPTION = @Desc, NOTES = @Notes, TABLETYPENAME = @TableTypeName WHERE GUID = @Guid", table);
            return count == 1 ? string.Empty : "记录不存在！";
        }

        public object GetTableDataSet(Hashtable table)
        {
            return this.Query("SELECT name AS TABLENAME FROM sqlite_master WHERE type = 'table' AND instr(upper(name), @Condition) > 0 ORDER BY name", table);
        }

        private SqliteCommand Command(SqliteConnection connection, string sql, Hashtable table)
        {
            SqliteCommand command = new SqliteCommand(sql, connection);
            foreach (DictionaryEntry entry in table)
            {
                command.Parameters.AddWithValue("@" + entry.Key, entry.Value ?? DBNull.Value);
            }
            return command;
        }

        private int Execute(string sql, Hashtable table)
        {
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + this.databaseFile))
            {
                connection.Open();
                using (SqliteCommand command = this.Command(connection, sql, table))
                {
                    return command.ExecuteNonQuery();
                }
            }
        }

        private DataSet Query(string sql, Hashtable table)
        {
            DataSet dataSet = new DataSet();
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + this.databaseFile))
            {
                using (SqliteCommand command = this.Command(connection, sql, table))
                {
                    new SqliteDataAdapter(command).Fill(dataSet);
                }
            }
            return dataSet;
        }
    }
}
