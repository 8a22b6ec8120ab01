// Stand-in for the ERP client framework that hosts this window: launch, session, transaction,
// data views and row rules. A plain stand-in that lets the project's code run, not the framework.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Infragistics.Win.UltraWinStatusBar;

namespace Ice.Core
{
    /// <summary>The signed-in company and user (a sign-in stand-in: no check of its own).</summary>
    public class Session
    {
        public Session(string companyID, string userID)
        {
            CompanyID = companyID;
            UserID = userID;
        }

        public string CompanyID { get; }
        public string UserID { get; }
    }
}

namespace Ice.Lib.Framework
{
    public interface ILaunch
    {
        object Session { get; }
    }

    public enum TransactionEvent { Close }

    public class Win2WebArgs { }

    /// <summary>Opens the window on a task saved for the task agent.</summary>
    public class ReportArgs
    {
        public string agentID;
        public long angetSchedNum;
        public int agentTaskNum;

        public ReportArgs(string agentID, long angetSchedNum, int agentTaskNum)
        {
            this.agentID = agentID;
            this.angetSchedNum = angetSchedNum;
            this.agentTaskNum = agentTaskNum;
        }
    }

    /// <summary>Opens the window on a saved process task.</summary>
    public class ProcessArgs
    {
        public string processCompany;
        public string processSystemCode;
        public string processID;
        public int taskNum;

        public ProcessArgs(string processCompany, string processSystemCode, string processID, int taskNum)
        {
            this.processCompany = processCompany;
            this.processSystemCode = processSystemCode;
            this.processID = processID;
            this.taskNum = taskNum;
        }
    }

    /// <summary>What the host creates: it builds the transaction and form, loads the
    /// transaction once, then shows the form.</summary>
    public abstract class EpiBaseLaunch : ILaunch
    {
        public EpiTransaction lTrans;
        public EpiBaseForm lForm;

        public object Session { get; set; }
        public object LaunchFormOptions { get; set; }

        protected abstract void InitializeLaunch();

        public void Start()
        {
            InitializeLaunch();
            lTrans.TransactionLoad();
            lForm.LaunchFormOpts = LaunchFormOptions;
            lForm.Show();
            if (lForm.LoadError == null) return;
            lForm.Close();
            ExceptionDispatchInfo.Capture(lForm.LoadError).Throw();
        }
    }

    public class EpiRetrievalSequencer
    {
        public EpiRetrievalSequencer(EpiTransaction trans) { }
    }

    public delegate void EpiViewNotification(EpiDataView view, EpiNotifyArgs args);

    public class EpiNotifyArgs : EventArgs
    {
        public EpiNotifyArgs(object sender, int row, int column)
        {
            Sender = sender;
            Row = row;
            Column = column;
        }

        public EpiNotifyArgs(object sender, int row, EpiTransaction.NotifyType notifyType) : this(sender, row, -1)
        {
            NotifyType = notifyType;
        }

        public object Sender { get; }
        public int Row { get; }
        public int Column { get; }
        public EpiTransaction.NotifyType NotifyType { get; }
    }

    /// <summary>A named view of one table with a current row, whose changes are announced to
    /// the controls bound to it.</summary>
    public class EpiDataView
    {
        private readonly List<RowRule> rules = new List<RowRule>();
        private int row = -1;
        internal EpiTransaction Trans;

        public DataView dataView { get; internal set; }
        public int Column { get; set; } = -1;
        public event EpiViewNotification EpiViewNotification;

        /// <summary>The current row: the first one once there are rows, never past the last.</summary>
        public int Row
        {
            get
            {
                int count = dataView?.Count ?? 0;
                if (row >= count) row = count - 1;
                if (row < 0 && count > 0) row = 0;
                return row;
            }
            set => row = value;
        }

        public bool HasRow => Row >= 0;

        public void Notify(EpiNotifyArgs args)
        {
            if (args.Row >= 0) row = args.Row;
            ApplyRules();
            EpiViewNotification?.Invoke(this, args);
        }

        public void AddRowRule(RowRule rule)
        {
            rules.Add(rule);
            ApplyRules();
        }

        internal void ApplyRules()
        {
            if (HasRow) foreach (RowRule rule in rules) rule.Apply(dataView[Row].Row);
        }
    }

    public enum RuleCondition { Zero }
    public enum SettingStyle { AddInLabel }

    /// <summary>While its condition holds for the current row, its actions are in force.</summary>
    public class RowRule
    {
        private readonly string column;
        private readonly RuleCondition condition;
        private readonly List<RuleAction> actions = new List<RuleAction>();

        public RowRule(string column, RuleCondition condition, object value)
        {
            this.column = column;
            this.condition = condition;
        }

        public void AddAction(RuleAction action) => actions.Add(action);

        internal void Apply(DataRow row)
        {
            object value = row[column];
            bool holds = condition == RuleCondition.Zero && (value == DBNull.Value || Convert.ToDecimal(value) == 0);
            foreach (RuleAction action in actions) action.Apply(holds);
        }
    }

    public class RuleAction
    {
        private readonly EpiTransaction trans;
        private readonly string binding;

        private RuleAction(EpiTransaction trans, string binding)
        {
            this.trans = trans;
            this.binding = binding;
        }

        /// <summary>While the rule holds, the controls bound to binding can't be edited.</summary>
        public static RuleAction AddControlSettings(EpiTransaction trans, string binding, SettingStyle style)
            => new RuleAction(trans, binding);

        internal void Apply(bool holds)
        {
            foreach (Control c in trans.BoundControls.Where(c => ((IEpiBound)c).EpiBinding == binding))
                c.Enabled = !holds;
        }
    }

    /// <summary>The client side of one window: its views, its status panel and its events.</summary>
    public class EpiTransaction : ILaunch
    {
        public enum NotifyType { Initialize }

        private readonly object sender;
        internal readonly List<Control> BoundControls = new List<Control>();
        internal EpiDataView LastView;

        public EpiTransaction(object sender) { this.sender = sender; }

        public object Session => (sender as ILaunch)?.Session;
        public Dictionary<string, EpiDataView> EpiDataViews { get; } = new Dictionary<string, EpiDataView>();
        public UltraStatusPanel StatusPanel { get; set; }

        public virtual void TransactionLoad() { }

        /// <summary>The stand-in runs nothing on a transaction event.</summary>
        public void SetCurrentEvent(TransactionEvent e) { }

        public void TranBeginEdit() { }

        public void TranEndEdit(DataRowView row) => row.EndEdit();

        /// <summary>Removes the current row of the view the user last moved in.</summary>
        public void Delete()
        {
            EpiDataView view = LastView;
            if (view == null || !view.HasRow) return;
            view.dataView[view.Row].Delete();
            view.Notify(new EpiNotifyArgs(this, view.Row, view.Column));
        }

        /// <summary>Shows text on the status panel until the result is disposed.</summary>
        public IDisposable PushDisposableStatusText(string text, bool repaint)
        {
            string before = StatusPanel?.Text;
            if (StatusPanel != null) StatusPanel.Text = text;
            if (repaint) StatusPanel?.Label.Owner?.Refresh();
            return new Restore(() => { if (StatusPanel != null) StatusPanel.Text = before; });
        }

        protected internal virtual void OnButtonClick(string EpiBinding) { }

        private sealed class Restore : IDisposable
        {
            private Action action;
            public Restore(Action action) { this.action = action; }
            public void Dispose() { action?.Invoke(); action = null; }
        }
    }

    /// <summary>The transaction of a process window: its parameter row and the calls that fetch,
    /// submit and store it, each through a hook that the window's transaction overrides.</summary>
    public class EpiProcedureTrans : EpiTransaction
    {
        public EpiProcedureTrans(object sender) : base(sender) { }

        public EpiDataView ReportParmsView { get; } = new EpiDataView();

        /// <summary>The task agent's schedules, Now (0) first.</summary>
        public DataTable Schedules { get; } = new DataTable("Schedules") { Columns = { { "AgentSchedNum", typeof(long) }, { "SchedDesc", typeof(string) } } };

        public void PreTransactionLoad(object sender)
        {
            Schedules.Rows.Clear();
            Schedules.Rows.Add(0L, "Now");
            foreach (DataRow r in Server.ServerData.Load().Tables["AgentSched"].Rows)
                Schedules.Rows.Add(Convert.ToInt64(r["AgentSchedNum"]), r["SchedDesc"]);
        }

        protected void loadEpiDataView(EpiDataView view, string name, DataTable table, bool readOnly)
        {
            view.dataView = new DataView(table);
            view.Trans = this;
            table.ColumnChanged += (s, e) => view.ApplyRules();
            EpiDataViews[name] = view;
        }

        private DataRow Param => ReportParmsView.dataView[ReportParmsView.Row].Row;

        private void NotifyParams() => ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, NotifyType.Initialize));

        public bool GetNewParameters()
        {
            adapterClearDataSets();
            return adapterGetNewParameters();
        }

        /// <summary>Submits the current parameters to the task agent on the row's schedule.</summary>
        public void RunDirect(string style)
        {
            adapterSubmitToAgent(Server.ServerData.Setting("TaskAgentID"), Convert.ToInt64(Param["AgentSchedNum"]), Convert.ToInt32(Param["AgentTaskNum"]));
        }

        public void GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            adapterGetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
            NotifyParams();
        }

        public void GetParamTaskDef(string company, string systemCode, string processID, int taskNum)
        {
            Param["ProcessCompany"] = company;
            Param["ProcessSystemCode"] = systemCode;
            Param["ProcessID"] = processID;
            Param["ProcessTaskNum"] = taskNum;
            adapterGetParamTaskDef();
            NotifyParams();
        }

        public void SaveProcessTask() => adapterSaveProcessTask();

        protected virtual bool adapterGetNewParameters() => true;
        protected virtual void adapterRunDirect() { }
        protected virtual void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum) { }
        protected virtual void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum) { }
        protected virtual void adapterClearDataSets() { }
        protected virtual void adapterGetParamTaskDef() { }
        protected virtual void adapterSaveProcessTask() { }
        protected virtual string adapterGetTokenList(string tokenDataType) => "";
    }
}
