using System;
using System.Data;
using System.Web.Configuration;
using System.Web.UI.WebControls;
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

    /// <summary>Fills a list from a query whose first column is the value and last column the text.</summary>
    public static void Bind(ListControl list, string sql, params object[] values)
    {
        DataTable items = Select(sql, values);
        list.DataValueField = items.Columns[0].ColumnName;
        list.DataTextField = items.Columns[items.Columns.Count - 1].ColumnName;
        list.DataSource = items;
        list.DataBind();
    }

    /// <summary>Lists 1 to the number the query answers, or nothing when it answers no row.</summary>
    public static void BindNumbers(ListControl list, string sql, params object[] values)
    {
        DataTable count = Select(sql, values);
        list.Items.Clear();
        for (int number = 1; count.Rows.Count > 0 && number <= Convert.ToInt32(count.Rows[0][0]); number++)
            list.Items.Add(number.ToString());
    }
}
