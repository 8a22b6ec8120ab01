/*
 * Runs a procedure whose parameter row is paired with a separate, locally held list of external
 * companies. TransactionLoad creates the adapter, binds the parameter table and the local company
 * table to views, connects, fetches new parameters and adds a row rule. Before a direct run, an
 * agent submit or a task save, preSubmit writes the company IDs from the local list into the
 * parameter row's ExtCompanyList field. When parameters return from an agent or a task definition,
 * LookupExtCompany rebuilds the local list from that field. Every company query is limited to
 * ExtSystemID MULTI and TransferMethod SONIC.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Ice;
using Ice.BO;
using Ice.Lib;
using Ice.Lib.Data;
using Ice.Lib.Framework;
using Ice.Lib.Customization;
using Ice.Lib.Searching;
using Ice.Lib.ExceptionHandler;
using Ice.Lib.ExtendedProps;

using Ice.Lib.Report;
using Ice.Core;
using Erp.Adapters;
using Erp.UI;


namespace Erp.UI.Proc.Mobile
{
	public class Transaction : EpiProcedureTrans
	{
		// Adapter declarations
		MobileAdapter adapter;
		/// <summary>
		/// View over the local company table, which is not in the adapter's dataset, so its rows
		/// reach the parameters only through the string preSubmit builds.
		/// </summary>
		EpiDataView  extCompanyListView = new EpiDataView () ;
		
		/// <summary>
		/// LookupExtCompany replaces or edits these rows, and preSubmit reads their ExtCompanyID
		/// column.
		/// </summary>
		ExtCompanyListDataSet dsExtCompanyListDataSet1 = new ExtCompanyListDataSet() ;

		public Transaction(Object Sender) : base(Sender)
		{
		}

		/// <summary>
		/// For a procedure, this method is invoked prior to invoking the method, except that it 
		/// is only invoked once at the time the transaction is created  (prior to the first 
		/// method invocation)
		/// </summary>
		public override void TransactionLoad()
		{
			adapter = new Erp.Adapters.MobileAdapter(this);
			PreTransactionLoad(this);
			
			loadEpiDataView(this.ReportParmsView, "ReportParam", adapter.ProcData.MobileParam, false);
			loadEpiDataView(this.extCompanyListView, "extCompanyList", dsExtCompanyListDataSet1.ExtCompanyList, false);

			adapter.BOConnect();
			
			GetNewParameters();
			setupRowRules();			
		}
		
		private void setupRowRules() 
		{

			// When the parameter row's AgentSchedNum is zero, the RecurringTask control gets the
			// AddInLabel setting.
			RowRule rRule = new RowRule("AgentSchedNum", RuleCondition.Zero, 0);
			rRule.AddAction(RuleAction.AddControlSettings(this, "ReportParam.RecurringTask", SettingStyle.AddInLabel));
			this.ReportParmsView.AddRowRule(rRule);

		}                        

		protected override void OnButtonClick(string EpiBinding)
		{
			switch (EpiBinding)
			{
				case "ReportParam.ExtCompanyList":
					// Opens the company search with no preset ID or list.
					this.LookupExtCompany(true, "", "");
					break;
				case "ReportParam.Submit":
					base.RunDirect("Submit");
					break;
			}
		}

		protected override string adapterGetTokenList(string tokenDataType)
		{
			return adapter.GetTokenList(tokenDataType);
		}

		protected override void adapterRunDirect()
		{
		}

		/// <summary>
		/// Copies the company list into the parameter row before the adapter runs, so the run sees
		/// the current selection.
		/// </summary>
		public void RunDirect()
		{
			preSubmit();
			adapter.RunDirect();
		}

		protected override void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
		{
			preSubmit();
			adapter.SubmitToAgent(agentID, agentSchedNum, agentTaskNum);
		}
		protected override void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
		{
			adapter.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
			// Restores the local company list from the ExtCompanyList string stored with the
			// agent's parameters.
			LookupExtCompany(false, "", this.ReportParmsView.dataView[this.ReportParmsView.Row]["ExtCompanyList"].ToString());

		}
		protected override void adapterClearDataSets()
		{
			try
			{
				adapter.clearData();
			}
			catch (Exception ex)
			{
				ExceptionBox.Show(ex);
			}
		}
		
		private void preSubmit() 
		{
			// Joins the ExtCompanyID of every local company row into one string for the parameter
			// row.
			string result = EpiReportFunctions.CreateList(dsExtCompanyListDataSet1.ExtCompanyList, "ExtCompanyID");


			// The write to the current parameter row is wrapped in TranBeginEdit and TranEndEdit.
			TranBeginEdit();
			this.ReportParmsView.dataView[this.ReportParmsView.Row]["ExtCompanyList"] = result;

			TranEndEdit(this.ReportParmsView.dataView[this.ReportParmsView.Row]);
		}

		/// <summary>
		/// Works in three modes: showSearch opens the search dialog, tableID fetches one company,
		/// and loadString fetches a stored list. It returns whether anything was found. With no
		/// search and both strings empty, it returns true without querying. On an exception it
		/// shows the error and returns bFound as it stood.
		/// </summary>
		private bool LookupExtCompany(bool showSearch, string tableID, string loadString)
		{
			System.Data.DataSet ds;
			bool bFound = false;
			bool append = false;
			string whereClause = "";

			try
			{
				if (!showSearch && tableID.Length == 0 && loadString.Length == 0)
				{
					// no search, tab exited on null 
					return true;
				}

				if (!showSearch)
				{
					if (tableID.Length > 0)
					{
						// Doubling single quotes keeps the ID inside its string literal.
						whereClause = "ExtCompanyID = '" + tableID.Replace("'", "''") + "' and " + 
						              "ExtSystemID = 'MULTI' AND " + 
						              "TransferMethod = 'SONIC' BY ExtSystemID";						
					}
					else
					{
						// Turns the stored list into comma form for lookup(), so "C1~C2" becomes
						// "C1,C2".
						loadString = loadString.Replace("~", ",");
						whereClause = "lookup(ExtCompanyID, '" +
										loadString.Replace("'", "''") +
										"') > 0 and ExtSystemID = 'MULTI' AND " +
										"TransferMethod = 'SONIC' ";
                       // A list load replaces the whole local list, the same as a search result.
                       append = true; 
					}
				}
				else  //search
				{
					whereClause = "ExtSystemID = 'MULTI' AND TransferMethod = 'SONIC' ";
				}

				ds = Ice.UI.FormFunctions.SearchFunctions.listLookup(
					this,
					"ExtCompanyAdapter",
					ref bFound,
					showSearch,
					whereClause,
					true);

				if (bFound)
				{
					// For a search or a list load, the local table is cleared and refilled with
					// the result, ignoring columns it lacks. The edit is then committed on the
					// last row and both views are notified.
					if (showSearch || append)
					{
						TranBeginEdit();

						this.dsExtCompanyListDataSet1.Clear();
						this.dsExtCompanyListDataSet1.Merge(ds, true, MissingSchemaAction.Ignore);

						TranEndEdit(this.extCompanyListView.dataView[this.extCompanyListView.dataView.Count - 1]);

						this.extCompanyListView.Notify(new EpiNotifyArgs(this, this.extCompanyListView.dataView.Count - 1, EpiTransaction.NotifyType.Initialize));
						this.ReportParmsView.Notify(new EpiNotifyArgs(this, this.ReportParmsView.Row, this.ReportParmsView.Column));
					}
					else if (this.extCompanyListView.HasRow)
					{
						TranBeginEdit();

						// For a single-ID lookup, every shared column except the primary key is
						// copied from the first result row into the current row.
						foreach (DataColumn dc in ds.Tables[0].Columns)
						{
							if (this.dsExtCompanyListDataSet1.ExtCompanyList.Columns.Contains(dc.ColumnName) &&
							    dc.ColumnName != this.dsExtCompanyListDataSet1.ExtCompanyList.PrimaryKey[0].ColumnName)
							{
								this.extCompanyListView.dataView[this.extCompanyListView.Row][dc.ColumnName] = ds.Tables[0].Rows[0][dc.ColumnName];
							}
						}

						TranEndEdit(this.extCompanyListView.dataView[this.extCompanyListView.Row]);
					}
				}
				else
				{
					// If nothing was found, the parameter view is refreshed at its current row and
					// column.
					this.ReportParmsView.Notify(new EpiNotifyArgs(this, this.ReportParmsView.Row, this.ReportParmsView.Column));
				}
			}
			catch (Exception ex)
			{
				ExceptionBox.Show(ex);
			}
			return bFound;
		}

		protected override bool adapterGetNewParameters()
		{
			bool success = adapter.GetNewParameters();
			this.ReportParmsView.Notify(new EpiNotifyArgs(this, this.ReportParmsView.Row, EpiTransaction.NotifyType.Initialize));
			return success;
		}
		
		protected override void adapterGetParamTaskDef() 
        {
			adapter.GetParamTaskDef();
			// Rebuilds the local company list from the task definition's stored string.
			LookupExtCompany(false, "", this.ReportParmsView.dataView[this.ReportParmsView.Row]["ExtCompanyList"].ToString());
		}	
		
		protected override void adapterSaveProcessTask() 
        {
			// A saved task also stores the current company list.
			preSubmit();
			adapter.SaveProcessTask();
		}
		
		public string GetCodeDescList(string systemCode, string tableName, string fieldName)
        {
			return adapter.GetCodeDescList(systemCode, tableName, fieldName);
		}
	}
}
