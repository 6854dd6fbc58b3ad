using System;
using System.Data;
using System.Web.Configuration;
using Mono.Data.Sqlite;

/// <summary>
/// The pages' one way to the SQLite database named by the "Attendance" connection string. Values
/// are passed as parameters @p0, @p1, ... in the order given.
/// </summary>
public static class DataAccess
{
    private static SqliteCommand NewCommand(string sql, object[] values)
    {
        string connectionString = WebConfigurationManager.ConnectionStrings["Attendance"].ConnectionString;
        SqliteConnection connection = new SqliteConnection(Environment.ExpandEnvironmentVariables(connectionString));
        connection.Open();
        SqliteCommand command = new SqliteCommand(sql, connection);
        for (int i = 0; i < values.Length; i++)
            command.Parameters.AddWithValue("@p" + i, values[i]);
        return command;
    }

    public static DataTable Select(string sql, params object[] values)
    {
        using (SqliteCommand command = NewCommand(sql, values))
        using (command.Connection)
        {
            DataTable table = new DataTable();
            new SqliteDataAdapter(command).Fill(table);
            return table;
        }
    }

    /// <summary>Runs an insert or update and returns the number of rows it changed.</summary>
    public static int Execute(string sql, params object[] values)
    {
        using (SqliteCommand command = NewCommand(sql, values))
        using (command.Connection)
            return command.ExecuteNonQuery();
    }
}
