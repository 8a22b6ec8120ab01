// Stand-in for the application server's data sets that the window exchanges with it.
using System.Data;

namespace Erp.Proc
{
    /// <summary>The process's parameter row: what the panels bind, the picked companies, and
    /// what a task needs to be stored and found again.</summary>
    public class MobileDataSet : DataSet
    {
        public MobileDataSet()
        {
            DataSetName = "MobileDataSet";
            Tables.Add(new MobileParamDataTable());
        }

        public MobileParamDataTable MobileParam => (MobileParamDataTable)Tables["MobileParam"];

        public class MobileParamDataTable : DataTable
        {
            public MobileParamDataTable() : base("MobileParam")
            {
                Columns.Add(new DataColumn("Continuous", typeof(bool)) { DefaultValue = false });
                Columns.Add(new DataColumn("ProcessingDelay", typeof(int)) { DefaultValue = 5 });
                Columns.Add(new DataColumn("LogFilename", typeof(string)) { DefaultValue = "" });
                Columns.Add(new DataColumn("LogLevel", typeof(int)) { DefaultValue = 1 });
                Columns.Add(new DataColumn("AgentSchedNum", typeof(long)) { DefaultValue = 0L });
                Columns.Add(new DataColumn("RecurringTask", typeof(bool)) { DefaultValue = false });
                Columns.Add(new DataColumn("ExtCompanyList", typeof(string)) { DefaultValue = "" });
                Columns.Add(new DataColumn("AgentID", typeof(string)) { DefaultValue = "" });
                Columns.Add(new DataColumn("AgentTaskNum", typeof(int)) { DefaultValue = 0 });
                Columns.Add(new DataColumn("ProcessCompany", typeof(string)) { DefaultValue = "" });
                Columns.Add(new DataColumn("ProcessSystemCode", typeof(string)) { DefaultValue = "" });
                Columns.Add(new DataColumn("ProcessID", typeof(string)) { DefaultValue = "" });
                Columns.Add(new DataColumn("ProcessTaskNum", typeof(int)) { DefaultValue = 0 });
            }

            public int Count => Rows.Count;

            protected override DataTable CreateInstance() => new MobileParamDataTable();
        }
    }
}

namespace Ice.BO
{
    /// <summary>External companies, keyed on ExtCompanyID.</summary>
    public class ExtCompanyListDataSet : DataSet
    {
        public ExtCompanyListDataSet()
        {
            DataSetName = "ExtCompanyListDataSet";
            DataTable table = Tables.Add("ExtCompanyList");
            foreach (string column in new[] { "Company", "ExtCompanyID", "ExtCompanyName", "ExtSystemID", "TransferMethod" })
                table.Columns.Add(column, typeof(string));
            table.PrimaryKey = new[] { table.Columns["ExtCompanyID"] };
        }

        public DataTable ExtCompanyList => Tables["ExtCompanyList"];
    }
}
