using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

public class ConnectDb
{
    private SqlConnection con;
    /// <summary>
    /// The connection, command and adapter are shared by every call, so each select or docommand
    /// overwrites the same CommandText.
    /// </summary>
    private SqlCommand cmd;
    private SqlDataAdapter da;

    public ConnectDb()
    {
        con = new SqlConnection();
        cmd = new SqlCommand();
        da = new SqlDataAdapter();
        // Wiring the adapter to this command lets select run its SQL on the same connection.
        cmd.Connection = con;
        da.SelectCommand  = cmd;
    }

    public void connect()
    {
        try
        {
            // The database file is looked up in the application's startup folder.
            con.ConnectionString = @"Data Source=.\SQLEXPRESS; AttachDbFilename=" + Application.StartupPath + @"\Personel.mdf; Integrated Security=True; Connect Timeout=30; User Instance=True";
            con.Open();
        }
        catch (SqlException)
        {
            throw;
        }
    }
    public void disconnect()
    {
        con.Close();
    }
    public DataTable select(string sql)
    {
        DataTable table = new DataTable();
        cmd.CommandText = sql;
        // Fill opens a closed connection itself and closes it again.
        da.Fill(table);
        return table;
    }
    public void docommand(string sql)
    {
        cmd.CommandText = sql;
        try
        {
            // Unlike select, this needs connect to have been called first.
            cmd.ExecuteNonQuery();
        }
        catch (Exception)
        {
            throw;
        }
    }
}
