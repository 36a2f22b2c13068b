/*
 * Reads the named tables from a local Access file over OLE DB and copies each row into a
 * caller-supplied DataTable, keeping only one language's part of each text field. Every Return
 * method follows the same order: clear the shared static DataSet, fill it under a fixed table
 * name, close the connection, then map source columns onto the caller's columns. QuoteName builds
 * the bracketed table name for the query. Interface splits a text on "<" or ">" to get the chosen
 * language. Because the DataSet, adapter and connection are static and shared, calls are not meant
 * to overlap.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace fennelin.database
{
    public class DataAccess
    {
        /// <summary>
        /// Shared by all Return methods; Clear empties rows but keeps earlier tables, so each
        /// method reads its own named table.
        /// </summary>
        private static DataSet ds=new DataSet();
        private static OleDbDataAdapter dataAdapter;

        /// <summary>
        /// Relative data source, so the file is looked up from the process's current directory.
        /// </summary>
        private static OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;DATA Source=.\\fennelin.mdb");

        public static void ReturnLanguageTable(int language, string tablename, ref DataTable dt)
        {
            // The table name is bracketed by QuoteName, so a name with spaces or "]" stays a
            // single identifier.
            string strsql = "select * from " + QuoteName(tablename);

            try
            {
              ds.Clear();
              dataAdapter = new OleDbDataAdapter(strsql, connection);
              // Fill opens the connection itself when it is closed; the finally still closes it in
              // case the fill fails.
              dataAdapter.Fill(ds, "yuyan");
              
            }
            finally
            {
                connection.Close();
            }

            DataRow dr;
            // The caller's dt must already define control_name and control_text, or the indexers
            // throw.
            foreach (DataRow row in ds.Tables["yuyan"].Rows)
            {
                dr = dt.NewRow();
                dr["control_name"] = row["control_name"];
                // A cast rather than Convert, so a DBNull control_text throws here; with no catch,
                // the raw exception reaches the caller.
                dr["control_text"] = Interface(language, (string)row["control_text"]);
                dt.Rows.Add(dr);
            }
        }//返回语言文本
        public static void ReturnFunctionTable(int language, string tablename, ref DataTable dt)
        {
            string strsql = "select * from " + QuoteName(tablename);
            try
            {
                ds.Clear();
                dataAdapter = new OleDbDataAdapter(strsql, connection);
                dataAdapter.Fill(ds, "Function");
                
            }
            catch (SystemException  error)
            {
                // Any SystemException from the fill, including a missing file or table, is
                // replaced by this generic message.
                throw new Exception("fail to link the database!");
            }
            finally
            {
                connection.Close();
            }
            try
            {
                DataRow dr;
                foreach (DataRow row in ds.Tables["Function"].Rows)
                {
                    dr = dt.NewRow();
                    dr["func_id"] = row["FuncID"];
                    dr["func_value"] = row["FuncValue"];
                    dr["func_message"] = Interface(language, System.Convert.ToString(row["FuncName"]));
                    dr["func_range"] = row["FuncRange"];
                    // Joins two columns as text, e.g. FuncSetMin 5 and FuncStyle "%" give "5%";
                    // func_default is built the same way.
                    dr["func_minset"] = System.Convert.ToString(row["FuncSetMin"])+System.Convert.ToString( row["FuncStyle"]); 
                    dr["func_default"] = System.Convert.ToString(row["FuncDefault"])+System.Convert.ToString(row["FuncStyle"]);
                    dr["func_enable"] = row["FuncEnable"];
                    dr["func_style"] = row["FuncStyle"];
                    dr["func_precision"] = row["FuncPrecision"];
                    dr["func_group"] = row["FuncGroup"];
                    dt.Rows.Add(dr);
                }
            }
            catch (Exception  error)
            {
                // Any failure while mapping rows, such as a missing column in dt, is reported with
                // this one message.
                throw new Exception("fail to initialize!");
            }
        }//返回功能文本
        public static void ReturnEditInfoTable(int language, string tablename, ref DataTable dt)
        {
            string strsql = "select * from " + QuoteName(tablename);
            try
            {
                ds.Clear();
                dataAdapter = new OleDbDataAdapter(strsql, connection);
                dataAdapter.Fill(ds, "EditInfo");
                

            }
            catch (SystemException error)
            {
                throw new Exception("fail to link the database!");
            }
            finally
            {
                connection.Close();
            }

            DataRow dr;
            foreach (DataRow row in ds.Tables["EditInfo"].Rows)
            {
                dr = dt.NewRow();
                dr["id"] = row["ID"];
                dr["funcid"] = row["FuncID"];
                dr["parentid"] = row["ParentID"];
                dr["childrenid"] = row["ChildrenID"];
                dr["funcvalue"] = row["FuncValue"];
                try
                {
                    // A DBNull becomes "" through Convert.ToString, so it fails this test and is
                    // passed to Interface; only the literal text "NULL" is copied unchanged.
                    if (!Convert.ToString(row["ValueInfo"]).Equals("NULL"))
                    {
                        dr["valueinfo"] = Interface(language, Convert.ToString(row["ValueInfo"]));
                    }
                    else
                    {
                        dr["valueinfo"] = row["ValueInfo"];
                    }
                }
                catch (Exception error)
                {
                    throw new Exception("fail to initialize!");
                }
                dt.Rows.Add(dr);
            }
        }//返回编辑信息文本
        public static void ReturnErrInfoTable(int language,string tablename, ref DataTable dt)
        {
            string strsql = "select * from " + QuoteName(tablename);
            try
            {
                ds.Clear();
                dataAdapter = new OleDbDataAdapter(strsql, connection);
                dataAdapter.Fill(ds, "ErrInfo");
                
            }
            catch (SystemException  error)
            {
                throw new Exception("fail to link the database!");
            }
            finally
            {
                connection.Close();
            }

            DataRow dr;
            foreach (DataRow row in ds.Tables["ErrInfo"].Rows)
            {
                dr = dt.NewRow();
                dr["errid"] = row["ErrID"];
                try
                {
                    // All three text columns go through Interface, so each needs the "<" or ">"
                    // separator to return more than an empty string.
                    dr["errcode"] = Interface(language, Convert.ToString(row["ErrCode"]));
                    dr["errcausion"] = Interface(language, Convert.ToString(row["ErrCausion"]));
                    dr["errrel"] = Interface(language, Convert.ToString(row["ErrRel"]));
                }
                catch (Exception  err)
                {
                    throw new Exception("fail to initialize!");
                }
                dr["errgroup"] = row["ErrGroup"];
                dt.Rows.Add(dr);
            }
        }//返回告警信息文本
        /// <summary>
        /// 将表名作为标识符引用
        /// </summary>
        private static string QuoteName(string name)
        {
            // Wraps the name in brackets and doubles any "]", e.g. "a]b" becomes "[a]]b]"; null
            // gives "[]".
            return "[" + (name ?? "").Replace("]", "]]") + "]";
        }
        /// <summary> 
        /// //从字符串中得到语言文本
        /// </summary>
        /// <param name="language">语言选择</param>
        /// <param name="language_str">语言字符串</param>
        private static string Interface(int language, string language_str)
        {
            // Language 0 returns the text after the first ">", e.g. "ab>cd" gives "cd", and the
            // whole string if there is no ">". Language 1 returns the text before the first "<",
            // e.g. "ab<cd" gives "ab", and "" if there is no "<". Any other language value returns
            // "".
            int j = 0;
            int k = 0;
            string label = "";
            try
            {
                if (language == 0)
                {
                    j = language_str.IndexOf(">");
                    k = language_str.Length;
                    if (k != -1)
                    {
                        label = language_str.Substring(j + 1, k - j - 1);
                    }
                }
                if (language == 1)
                {
                    j = language_str.IndexOf("<");
                    k = language_str.Length;
                    if (j != -1)
                    {
                        label = language_str.Substring(0, j);
                    }
                }
            }
            catch (Exception err)
            {
                // Rethrows with only the message, so the original exception type and stack trace
                // are lost.
                throw new Exception(err.Message);
            }
            return label;
        }
    }
}
