// Stand-in for the Jet 4.0 OLE DB provider, which exists only on Windows (Mono's OleDbConnection
// throws in its constructor). It holds only the members that Db calls. The database is a DataSet
// XML file beside the .mdb that the connection string names, with the same base name; the only
// SQL it answers is "select * from TABLE". Declared in the global namespace, these classes take
// the place of System.Data.OleDb's in Db.cs; the project builds them only off Windows.
using System;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;

class OleDbConnection
{
    public string ConnectionString;
    internal DataSet database;

    public void Open()
    {
        Match source = Regex.Match(ConnectionString, "Data Source=([^;]*)", RegexOptions.IgnoreCase);
        string path = Path.ChangeExtension(source.Groups[1].Value, ".xml");
        if (!File.Exists(path))
            throw new FileNotFoundException("No database at " + path);
        database = new DataSet();
        database.ReadXml(path);
    }

    public void Close()
    {
        database = null;
    }
}

class OleDbDataAdapter
{
    private string sql;
    private OleDbConnection conn;

    public OleDbDataAdapter(string sql, OleDbConnection conn)
    {
        this.sql = sql;
        this.conn = conn;
    }

    /// <summary>
    /// Like the real adapter, opens and closes the connection itself when it is closed.
    /// </summary>
    public int Fill(DataSet dataSet)
    {
        Match query = Regex.Match(sql, @"^\s*select\s+\*\s+from\s+(\w+)\s*$", RegexOptions.IgnoreCase);
        if (!query.Success)
            throw new NotSupportedException("The stand-in answers only select * from TABLE: " + sql);
        bool wasClosed = conn.database == null;
        if (wasClosed) conn.Open();
        DataTable table = conn.database.Tables[query.Groups[1].Value].Copy();
        if (wasClosed) conn.Close();
        dataSet.Tables.Add(table);
        return table.Rows.Count;
    }
}
