/*
 * Stand-in for the Microsoft Jet OLE DB provider, which Mono lacks (its OleDb classes throw
 * NotImplementedException). It is compiled into the program only off Windows, where it takes the
 * place of System.Data.OleDb, and holds just what fennelin.database.DataAccess calls.
 * The database is read from its text form: the DataSet XML file beside the database file, with the
 * same name and the extension .xml (.\fennelin.mdb -> .\fennelin.xml). The one statement shape the
 * program sends, select * from [Table], is run against it.
 */
using System.IO;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        private readonly string dataSource;
        private DataSet database;

        public OleDbConnection(string connectionString)
        {
            Match source = Regex.Match(connectionString ?? "", @"Data\s+Source\s*=\s*([^;]*)", RegexOptions.IgnoreCase);
            dataSource = source.Groups[1].Value.Trim().Replace('\\', Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// Opens the database on first use and returns one of its tables.
        /// </summary>
        internal DataTable Table(string name)
        {
            if (database == null)
            {
                string file = Path.ChangeExtension(dataSource, ".xml");
                if (!File.Exists(file))
                {
                    throw new FileNotFoundException("Could not find file '" + file + "'.", file);
                }
                DataSet data = new DataSet();
                data.ReadXml(file);
                database = data;
            }
            if (!database.Tables.Contains(name))
            {
                throw new InvalidOperationException("The database engine cannot find the input table '" + name + "'.");
            }
            return database.Tables[name];
        }

        public void Close()
        {
            database = null;
        }
    }

    public class OleDbDataAdapter
    {
        private static readonly Regex SelectAll = new Regex(@"^\s*select\s+\*\s+from\s+\[((?:[^\]]|\]\])*)\]\s*;?\s*$", RegexOptions.IgnoreCase);
        private readonly string selectCommandText;
        private readonly OleDbConnection selectConnection;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            this.selectCommandText = selectCommandText;
            this.selectConnection = selectConnection;
        }

        /// <summary>
        /// Appends the rows of the queried table to dataSet's table srcTable, creating it with the
        /// source's columns the first time, and returns the number of rows read.
        /// </summary>
        public int Fill(DataSet dataSet, string srcTable)
        {
            Match query = SelectAll.Match(selectCommandText ?? "");
            if (!query.Success)
            {
                throw new InvalidOperationException("Syntax error in query '" + selectCommandText + "'.");
            }
            DataTable source = selectConnection.Table(query.Groups[1].Value.Replace("]]", "]"));
            DataTable target = dataSet.Tables[srcTable] ?? dataSet.Tables.Add(srcTable);
            foreach (DataColumn column in source.Columns)
            {
                if (!target.Columns.Contains(column.ColumnName))
                {
                    target.Columns.Add(column.ColumnName, column.DataType);
                }
            }
            foreach (DataRow row in source.Rows)
            {
                DataRow copy = target.NewRow();
                foreach (DataColumn column in source.Columns)
                {
                    copy[column.ColumnName] = row[column];
                }
                target.Rows.Add(copy);
            }
            return source.Rows.Count;
        }
    }
}
