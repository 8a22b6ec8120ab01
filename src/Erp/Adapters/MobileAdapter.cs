/*
 * Connects a UI form to a server-side Mobile process object and keeps one MobileDataSet that
 * server calls fill and that later calls send back to be run, queued for an agent, or saved as a
 * task. BOConnect must succeed before any other server call, because it is the only place procBO
 * is assigned. Every server call except GetCodeDescList passes its exception on to the caller.
 */
using System;
using System.Data;
using Erp.Proc;
using Ice.Lib.Framework;
using Ice.Core;

namespace Erp.Adapters
{
    public class MobileAdapter
    {
        // the Business Object
        private Erp.Proxy.Proc.MobileImpl procBO;

        /// <summary>
        /// Shared working data: GetNewParameters and GetParamsFromAgent replace its contents, and
        /// RunDirect, SubmitToAgent, SaveProcessTask and GetParamTaskDef hand this same instance to
        /// the server.
        /// </summary>
        private MobileDataSet procData;
        object sender;
        /// <summary>
        /// Becomes true only after the proxy has been created, so repeated BOConnect calls reuse
        /// one proxy, and a failed attempt can be retried.
        /// </summary>
        private bool isConnected;

        /// <summary>
        /// The sender is not checked here; BOConnect later requires it to implement ILaunch with a
        /// non-null Session.
        /// </summary>
        public MobileAdapter(object Sender)
        {
         procData = new MobileDataSet();
         sender = Sender;
         isConnected = false;
        }

        #region Properties
        public MobileDataSet ProcData
        {
            get
            {
                return procData;
            }
        }
        public object Sender
        {
            get
            {
                return sender;
            }
        }
        #endregion Properties

        public void clearData()
        {
            procData.Clear();
        }
       
        public bool BOConnect()
        {
            if (isConnected)
                return true;
            bool result = true;
            try
            {
               
                // The interface is looked up by name before the cast, so a null sender, a sender
                // without ILaunch, or one with no session ends in the invalidSender
                // ApplicationException rather than a cast or null-reference error.
                if (sender != null && sender.GetType().GetInterface("ILaunch") != null && ((ILaunch)sender).Session != null)
                {
                    Session session =  (Session)((ILaunch)sender).Session;
                    procBO = WCFServiceSupport.CreateImpl<Erp.Proxy.Proc.MobileImpl>(session, Epicor.ServiceModel.Channels.ImplBase<Erp.Contracts.MobileSvcContract>.UriPath);
                }
                else 
                {
                    throw new System.ApplicationException(EpiString.GetString("invalidSender"));
                }
                
                // Reached only when CreateImpl returned without throwing.
                isConnected = true;
            }
            catch (System.Exception ex)
            {
                result = false;
                throw ex;
            }

            return result;
        }

        public bool GetNewParameters()
         {
            bool result = true;
            try
            {
                // Clearing first keeps rows from earlier parameters out of the result; the merge
                // then ignores any table or column the server sends that procData's schema lacks.
                procData.Clear();
                //BO call
                MobileDataSet MobileDS = procBO.GetNewParameters();
                procData.Merge(MobileDS, false, MissingSchemaAction.Ignore);
            }
            catch
            {
               result = false;
               throw;
            }
            return result;
         }

        public bool GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            bool result = true;
            try
            {
                //BO call
                MobileDataSet paramDS = procBO.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
                // Parameters from the agent replace the current data only when the fetched set
                // holds a parameter row; an empty fetched set leaves the current data as it is.
                if (paramDS.MobileParam.Count > 0)
				{
                    procData.Clear();
                    procData.Merge(paramDS, false, MissingSchemaAction.Ignore);
				}
            }
            catch
            {
                result = false;
                throw;
            }
            return result;
        }

        public string GetTokenList(string tokenDataType)
        {
            string result = "";
            try
            {
                result = procBO.GetTokenList(tokenDataType);
            }
            catch
            {
                throw;
            }
            return result;
        }

        // Submit Request
        public bool RunDirect()
        {
            bool result = true;
            try
            {
                procBO.RunDirect(procData);
            }
            catch
            {
               result = false;
               throw;
            }
            return result;
        }

        public bool SubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            bool result = true;
            try
            {
                // The literal names this process for the agent; SaveProcessTask passes the same
                // name.
                procBO.SubmitToAgent(procData, agentID, agentSchedNum, agentTaskNum, "Erp.UIProc.Mobile");
            }
            catch
            {
                result = false;
                throw;
            }
            return result;
        }

        public bool SaveProcessTask()
        {
            bool result = true;
            try
            {
                // Stores the current procData contents as a task under the same process name used
                // by SubmitToAgent.
                procBO.SaveProcessTask("Erp.UIProc.Mobile", procData);
            }
            catch
            {
                result = false;
                throw;
            }
            return result;
        }

        public bool GetParamTaskDef()
        {
            bool result = true;
            try
            {
                procBO.GetParamTaskDef(procData);
            }
            catch
            {
                result = false;
                throw;
            }
            return result;
        }

        public string GetCodeDescList(string systemCode, string tableName, string fieldName)
        {
            string result = "";
            try
            {
                result = procBO.GetCodeDescList(systemCode, tableName, fieldName);
            }
            catch
            {
                // Unlike the other server calls, a failure here is swallowed, and the caller gets
                // an empty string instead of an exception.
                result = "";
            }
            return result;
        }

    }
}
