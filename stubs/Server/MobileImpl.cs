// Stand-in for the application server's mobile synchronization process service, in process:
// it keeps agent tasks and process tasks in ServerData.xml and runs a task by writing its run
// line to the parameter row's log file.
using System;
using System.Data;
using System.IO;
using System.Linq;
using Erp.Proc;
using Ice.Common;
using Ice.Core;
using Server;

namespace Erp.Contracts
{
    public interface MobileSvcContract { }
}

namespace Erp.Proxy.Proc
{
    public class MobileImpl : Epicor.ServiceModel.Channels.ImplBase<Erp.Contracts.MobileSvcContract>, Erp.Contracts.MobileSvcContract
    {
        private readonly Session session;

        public MobileImpl(Session session, string uriPath) { this.session = session; }

        /// <summary>One parameter row with the defaults.</summary>
        public MobileDataSet GetNewParameters()
        {
            var ds = new MobileDataSet();
            ds.MobileParam.Rows.Add(ds.MobileParam.NewRow());
            return ds;
        }

        public MobileDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            DataRow task = Find("AgentTask", r => (string)r["AgentID"] == agentID && (string)r["AgentSchedNum"] == agentSchedNum.ToString()
                && (string)r["AgentTaskNum"] == agentTaskNum.ToString(), $"Agent task {agentID} {agentSchedNum} {agentTaskNum} not found.");
            return Read((string)task["Params"]);
        }

        public string GetTokenList(string tokenDataType)
            => (string)Find("TokenList", r => (string)r["TokenDataType"] == tokenDataType, "No token list for " + tokenDataType)["TokenList"];

        public string GetCodeDescList(string systemCode, string tableName, string fieldName)
            => (string)Find("CodeDesc", r => (string)r["SystemCode"] == systemCode && (string)r["TableName"] == tableName
                && (string)r["FieldName"] == fieldName, $"No code list for {systemCode}.{tableName}.{fieldName}")["CodeList"];

        /// <summary>
        /// A run here only appends a line to the log file, and does nothing when no log file is
        /// set, while the server's process carries out the synchronization.
        /// </summary>
        public void RunDirect(MobileDataSet ds) => Run(ds.MobileParam.Rows[0], "Erp.UIProc.Mobile");

        /// <summary>Stores the parameters as the agent's next task; on schedule Now (0) it runs at once.</summary>
        public void SubmitToAgent(MobileDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string processName)
        {
            DataSet data = ServerData.Load();
            DataTable tasks = data.Tables["AgentTask"];
            int taskNum = ServerData.Next(tasks.Select(), "AgentTaskNum");
            MobileDataSet stored = Copy(ds);
            stored.MobileParam.Rows[0]["AgentID"] = agentID;
            stored.MobileParam.Rows[0]["AgentTaskNum"] = taskNum;
            tasks.Rows.Add(agentID, agentSchedNum.ToString(), taskNum.ToString(), processName, stored.GetXml());
            ServerData.Save(data);
            if (agentSchedNum == 0) Run(stored.MobileParam.Rows[0], processName);
        }

        /// <summary>Stores the parameters as the next task of the row's process set (the data's
        /// first one when the row names none).</summary>
        public void SaveProcessTask(string processName, MobileDataSet ds)
        {
            DataSet data = ServerData.Load();
            DataRow param = ds.MobileParam.Rows[0];
            string processID = (string)param["ProcessID"];
            if (processID.Length == 0) processID = (string)data.Tables["ProcessSet"].Rows[0]["ProcessID"];
            DataTable tasks = data.Tables["ProcessTask"];
            int taskNum = ServerData.Next(tasks.Select().Where(r => (string)r["Company"] == session.CompanyID && (string)r["ProcessID"] == processID).ToArray(), "TaskNum");
            param["ProcessCompany"] = session.CompanyID;
            param["ProcessID"] = processID;
            param["ProcessTaskNum"] = taskNum;
            tasks.Rows.Add(session.CompanyID, processID, taskNum.ToString(), processName, Copy(ds).GetXml());
            ServerData.Save(data);
        }

        /// <summary>Replaces the parameters with those of the process task the row names.</summary>
        public void GetParamTaskDef(MobileDataSet ds)
        {
            DataRow param = ds.MobileParam.Rows[0];
            DataRow task = Find("ProcessTask", r => (string)r["Company"] == (string)param["ProcessCompany"]
                && (string)r["ProcessID"] == (string)param["ProcessID"] && (string)r["TaskNum"] == param["ProcessTaskNum"].ToString(),
                $"Process task {param["ProcessCompany"]} {param["ProcessID"]} {param["ProcessTaskNum"]} not found.");
            ds.Clear();
            ds.Merge(Read((string)task["Params"]));
        }

        private static DataRow Find(string table, Func<DataRow, bool> match, string error)
            => ServerData.Load().Tables[table].Rows.Cast<DataRow>().FirstOrDefault(match) ?? throw new BusinessObjectException(error);

        private static MobileDataSet Copy(MobileDataSet ds)
        {
            var copy = new MobileDataSet();
            copy.Merge(ds);
            copy.AcceptChanges();
            return copy;
        }

        private static MobileDataSet Read(string xml)
        {
            var ds = new MobileDataSet();
            ds.ReadXml(new StringReader(xml), XmlReadMode.IgnoreSchema);
            return ds;
        }

        /// <summary>A run writes its line to the log file, when one is set.</summary>
        private static void Run(DataRow param, string processName)
        {
            string log = param["LogFilename"].ToString();
            if (log.Length == 0) return;
            string companies = param["ExtCompanyList"].ToString();
            File.AppendAllText(log, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {processName} LogLevel={param["LogLevel"]} Continuous={param["Continuous"]}"
                + $" Delay={param["ProcessingDelay"]} Companies={(companies.Length == 0 ? "all" : companies.Replace("~", ","))}{Environment.NewLine}");
        }
    }
}
