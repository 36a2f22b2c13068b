/*
 * Saves a DataTable to an XML file with its schema and loads it back. Save writes through a file
 * stream and gives an unnamed table a name first. Load reads with DTD processing prohibited and
 * replaces the held table only after a full read.
 */
using System;
using System.Data;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace fennelin.database
{
    /// <summary>
    /// DataTable文件的声明
    /// </summary>
    [Serializable]
    public class MyFile
    {
        private DataTable dt = new DataTable();

        public DataTable Dt
        {
            get { return dt; }
            set { dt = value; }
        }
        
        public MyFile() 
        {
        }
        public MyFile(DataTable DT)
            : this()
        {
            this.dt = DT;
        }
        /// <summary>
        /// 保存DataTable
        /// </summary>
        /// <param name="filename"></param>
        public void Save(string filename)
        {
            //绑定文件到文件流里 
            FileStream fs = null;
            //以创建的方式打开文件 
            fs = new FileStream(filename, FileMode.Create);
            try
            {
                //以带架构的XML格式写入表
                if (dt != null)
                {
                    DataTable table = dt;
                    // WriteXml needs a table name; the copy is renamed so the caller's table keeps
                    // its own name.
                    if (string.IsNullOrEmpty(table.TableName))
                    {
                        table = dt.Copy();
                        table.TableName = "Table";
                    }
                    table.WriteXml(fs, XmlWriteMode.WriteSchema);
                }
            }
            finally
            {
                fs.Close();
            }
        }
        /// <summary>
        /// 加载DataTable
        /// </summary>
        /// <param name="filename"></param>
        public void Load(string filename)
        {
            //绑定文件到文件流里 
            FileStream fs = null;
            //以打开的方式打开文件 
            fs = new FileStream(filename, FileMode.Open);
            try
            {
                //读取带架构的XML，禁止DTD和外部实体
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                DataTable table = new DataTable();
                using (XmlReader reader = XmlReader.Create(fs, settings))
                {
                    table.ReadXml(reader);
                }
                // Assigned only after ReadXml succeeds, so a failed load keeps the previous table.
                dt = table;
            }
            finally
            {
                fs.Close();
            }
        }
    }
}
