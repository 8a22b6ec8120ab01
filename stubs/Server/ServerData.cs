// Stand-in for the application server's database: its records in one data file beside the
// binaries (ServerData.xml), read at each call and written back when a task is stored.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Ice.BO;
using Ice.Common;

namespace Server
{
    public static class ServerData
    {
        public static string FilePath => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServerData.xml");

        public static DataSet Load()
        {
            var ds = new DataSet("ServerData");
            AddTable(ds, "Setting", "Company", "UserID", "TaskAgentID");
            AddTable(ds, "ExtCompany", "Company", "ExtCompanyID", "ExtCompanyName", "ExtSystemID", "TransferMethod");
            AddTable(ds, "AgentSched", "AgentSchedNum", "SchedDesc");
            AddTable(ds, "CodeDesc", "SystemCode", "TableName", "FieldName", "CodeList");
            AddTable(ds, "TokenList", "TokenDataType", "TokenList");
            AddTable(ds, "ProcessSet", "Company", "ProcessID", "Description");
            AddTable(ds, "AgentTask", "AgentID", "AgentSchedNum", "AgentTaskNum", "ProcessName", "Params");
            AddTable(ds, "ProcessTask", "Company", "ProcessID", "TaskNum", "ProcessName", "Params");
            ds.ReadXml(FilePath, XmlReadMode.IgnoreSchema);
            return ds;
        }

        private static void AddTable(DataSet ds, string name, params string[] columns)
        {
            DataTable table = ds.Tables.Add(name);
            foreach (string c in columns) table.Columns.Add(c, typeof(string));
        }

        public static void Save(DataSet ds) => ds.WriteXml(FilePath);

        public static string Setting(string name) => Load().Tables["Setting"].Rows[0][name].ToString();

        /// <summary>The next number after the largest in column of rows.</summary>
        public static int Next(DataRow[] rows, string column) => rows.Select(r => int.Parse(r[column].ToString())).DefaultIfEmpty(0).Max() + 1;

        /// <summary>The rows that a search adapter finds for a where clause. The clause may use
        /// lookup(column, 'a,b') &gt; 0 and end in BY column, as the window writes it.</summary>
        public static DataSet Search(string adapterName, string where)
        {
            if (adapterName != "ExtCompanyAdapter") throw new BusinessObjectException("No search adapter " + adapterName);
            string sort = "";
            where = Regex.Replace(where, @"\s+BY\s+(\w+)\s*$", m => { sort = m.Groups[1].Value; return ""; }, RegexOptions.IgnoreCase);
            where = Regex.Replace(where, @"lookup\((\w+),\s*'((?:[^']|'')*)'\)\s*>\s*0", m => m.Groups[1].Value + " IN ("
                + string.Join(",", m.Groups[2].Value.Split(',').Select(v => "'" + v + "'")) + ")", RegexOptions.IgnoreCase);
            var result = new ExtCompanyListDataSet();
            foreach (DataRowView row in new DataView(Load().Tables["ExtCompany"], where, sort, DataViewRowState.CurrentRows))
                result.ExtCompanyList.Rows.Add(result.ExtCompanyList.Columns.Cast<DataColumn>().Select(c => row[c.ColumnName]).ToArray());
            return result;
        }
    }
}
