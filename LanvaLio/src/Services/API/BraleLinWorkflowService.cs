using System.Collections.Generic;
using System.Threading.Tasks;
using LanvaLio.Connection;
using LanvaLio.Messages;

namespace LanvaLio.Services.API
{
    /// <inheritdoc cref="IBraleLinWorkflowService" />
    internal sealed class BraleLinWorkflowService : IBraleLinWorkflowService
    {
        /// <summary>
        /// The workflow service follows the same pattern: every call maps to one route on the
        /// shared connection.
        /// </summary>
        private readonly IConnection connection;

        /// <summary>
        /// Initializes a new instance of the <see cref="BraleLinWorkflowService" /> class.
        /// </summary>
        /// <param name="pConnection">Connection to Pulse</param>
        public BraleLinWorkflowService(IConnection pConnection)
        {
            // The connection is stored as given; a null connection fails only on the first call.
            this.connection = pConnection;
        }

        /// <summary>
        /// Get approval steps for active execution
        /// </summary>
        /// <param name="pExecution">Pulse Execution</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        [System.Obsolete("Use CardTransactionService.GetApprovalStepsAsync(cardTransactionCode, executionCode) instead.")]
        public IList<MBraleLinWorkflowStep> GetApprovalSteps(MCode pExecution)
        {
            // Approval steps are read per execution; the execution code fills the {execution}
            // placeholder.
            return connection.SendGet<IList<MBraleLinWorkflowStep>>($"/database/code({{database}})/bralelinworkflow/executions/code({{execution}})/approvalsteps", new string[] { "execution" }, new IMessage[] { pExecution }, new string[] { }, new IMessage[] { });
        }

        /// <summary>
        /// Get approval steps for active execution
        /// </summary>
        /// <param name="pExecution">Pulse Execution</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        [System.Obsolete("Use CardTransactionService.GetApprovalStepsAsync(cardTransactionCode, executionCode) instead.")]
        public Task<IList<MBraleLinWorkflowStep>> GetApprovalStepsAsync(MCode pExecution)
        {
            return connection.SendGetAsync<IList<MBraleLinWorkflowStep>>($"/database/code({{database}})/bralelinworkflow/executions/code({{execution}})/approvalsteps", new string[] { "execution" }, new IMessage[] { pExecution }, new string[] { }, new IMessage[] { });
        }

        /// <summary>
        /// Get workflow steps
        /// </summary>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        [System.Obsolete("Use CompanyFunctionService.GetWorkflowStepsAsync instead.")]
        public IList<MBraleLinWorkflowStep> GetSteps()
        {
            // Steps are read for the whole database, with no route or query parameters.
            return connection.SendGet<IList<MBraleLinWorkflowStep>>($"/database/code({{database}})/bralelinworkflow/steps", new string[] { }, new IMessage[] { }, new string[] { }, new IMessage[] { });
        }

        /// <summary>
        /// Get workflow steps
        /// </summary>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        [System.Obsolete("Use CompanyFunctionService.GetWorkflowStepsAsync instead.")]
        public Task<IList<MBraleLinWorkflowStep>> GetStepsAsync()
        {
            return connection.SendGetAsync<IList<MBraleLinWorkflowStep>>($"/database/code({{database}})/bralelinworkflow/steps", new string[] { }, new IMessage[] { }, new string[] { }, new IMessage[] { });
        }

        /// <summary>
        /// Complete step (approve or reject)
        /// </summary>
        /// <param name="pActiveTaskId">Active task</param>
        /// <param name="pApproved">Approved</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        [System.Obsolete("Use CardTransactionService.CompleteStepAsync(cardTransactionCode, executionCode, stepCode, approved) instead.")]
        public void CompleteStep(MCode pActiveTaskId, MBool pApproved)
        {
            // The approve or reject flag is the whole POST body; the active task code goes into
            // the route.
            connection.SendPost<object>($"/database/code({{database}})/bralelinworkflow/tasks/code({{activeTaskId}})/completestep", new string[] { "activeTaskId" }, new IMessage[] { pActiveTaskId }, pApproved);
        }

        /// <summary>
        /// Complete step (approve or reject)
        /// </summary>
        /// <param name="pActiveTaskId">Active task</param>
        /// <param name="pApproved">Approved</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        [System.Obsolete("Use CardTransactionService.CompleteStepAsync(cardTransactionCode, executionCode, stepCode, approved) instead.")]
        public Task CompleteStepAsync(MCode pActiveTaskId, MBool pApproved)
        {
            return connection.SendPostAsync<object>($"/database/code({{database}})/bralelinworkflow/tasks/code({{activeTaskId}})/completestep", new string[] { "activeTaskId" }, new IMessage[] { pActiveTaskId }, pApproved);
        }

        /// <summary>
        /// Set approval data for active task
        /// </summary>
        /// <param name="pActiveTaskId">Active task</param>
        /// <param name="pApprovalData">Approval data</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        [System.Obsolete("Use CardTransactionService.AppendApprovalDataAsync(cardTransactionCode, executionCode, stepCode, lines) instead.")]
        public void SetApprovalData(MCode pActiveTaskId, MBraleLinApprovalData pApprovalData)
        {
            // Approval data is posted to the task named in the route; the placeholder name
            // {activeTaskId} must match the name array exactly.
            connection.SendPost<object>($"/database/code({{database}})/bralelinworkflow/tasks/code({{activeTaskId}})/approvaldata", new string[] { "activeTaskId" }, new IMessage[] { pActiveTaskId }, pApprovalData);
        }

        /// <summary>
        /// Set approval data for active task
        /// </summary>
        /// <param name="pActiveTaskId">Active task</param>
        /// <param name="pApprovalData">Approval data</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        [System.Obsolete("Use CardTransactionService.AppendApprovalDataAsync(cardTransactionCode, executionCode, stepCode, lines) instead.")]
        public Task SetApprovalDataAsync(MCode pActiveTaskId, MBraleLinApprovalData pApprovalData)
        {
            return connection.SendPostAsync<object>($"/database/code({{database}})/bralelinworkflow/tasks/code({{activeTaskId}})/approvaldata", new string[] { "activeTaskId" }, new IMessage[] { pActiveTaskId }, pApprovalData);
        }

        /// <summary>
        /// Load workflow settings on database level
        /// </summary>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        [System.Obsolete("Not in use anymore.")]
        public MBraleLinDefaultWorkflowSettingsInfo LoadDefaultSettings()
        {
            // Default settings sit on one fixed route with no key, so load, create, update and
            // delete all address the single database-level entry.
            return connection.SendGet<MBraleLinDefaultWorkflowSettingsInfo>($"/database/code({{database}})/bralelinworkflow/settings/default", new string[] { }, new IMessage[] { }, new string[] { }, new IMessage[] { });
        }

        /// <summary>
        /// Load workflow settings on database level
        /// </summary>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        [System.Obsolete("Not in use anymore.")]
        public Task<MBraleLinDefaultWorkflowSettingsInfo> LoadDefaultSettingsAsync()
        {
            return connection.SendGetAsync<MBraleLinDefaultWorkflowSettingsInfo>($"/database/code({{database}})/bralelinworkflow/settings/default", new string[] { }, new IMessage[] { }, new string[] { }, new IMessage[] { });
        }

        /// <summary>
        /// Create workflow settings on database level
        /// </summary>
        /// <param name="pData">Settings data</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        [System.Obsolete("Not in use anymore.")]
        public void CreateDefaultSettings(MBraleLinDefaultWorkflowSettingsInfo pData)
        {
            connection.SendPost<object>($"/database/code({{database}})/bralelinworkflow/settings/default", new string[] { }, new IMessage[] { }, pData);
        }

        /// <summary>
        /// Create workflow settings on database level
        /// </summary>
        /// <param name="pData">Settings data</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        [System.Obsolete("Not in use anymore.")]
        public Task CreateDefaultSettingsAsync(MBraleLinDefaultWorkflowSettingsInfo pData)
        {
            return connection.SendPostAsync<object>($"/database/code({{database}})/bralelinworkflow/settings/default", new string[] { }, new IMessage[] { }, pData);
        }

        /// <summary>
        /// Update workflow settings on database level
        /// </summary>
        /// <param name="pData">Settings data</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        [System.Obsolete("Not in use anymore.")]
        public void UpdateDefaultSettings(MBraleLinDefaultWorkflowSettingsInfo pData)
        {
            connection.SendPut<object>($"/database/code({{database}})/bralelinworkflow/settings/default", new string[] { }, new IMessage[] { }, pData);
        }

        /// <summary>
        /// Update workflow settings on database level
        /// </summary>
        /// <param name="pData">Settings data</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        [System.Obsolete("Not in use anymore.")]
        public Task UpdateDefaultSettingsAsync(MBraleLinDefaultWorkflowSettingsInfo pData)
        {
            return connection.SendPutAsync<object>($"/database/code({{database}})/bralelinworkflow/settings/default", new string[] { }, new IMessage[] { }, pData);
        }

        /// <summary>
        /// Delete workflow settings on database level
        /// </summary>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        [System.Obsolete("Not in use anymore.")]
        public void DeleteDefaultSettings()
        {
            // Delete sends no body and no key beyond the database, removing the database-level
            // settings.
            this.connection.SendDelete<object>($"/database/code({{database}})/bralelinworkflow/settings/default", new string[] { }, new IMessage[] { });
        }

        /// <summary>
        /// Delete workflow settings on database level
        /// </summary>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        [System.Obsolete("Not in use anymore.")]
        public Task DeleteDefaultSettingsAsync()
        {
            return this.connection.SendDeleteAsync<object>($"/database/code({{database}})/bralelinworkflow/settings/default", new string[] { }, new IMessage[] { });
        }

        /// <summary>
        /// Load workflow settings for creditor
        /// </summary>
        /// <param name="pCreditor">Creditor</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        [System.Obsolete("Not in use anymore.")]
        public MBraleLinCreditorWorkflowSettingsInfo LoadCreditorSettings(MCode pCreditor)
        {
            // Creditor settings are keyed by the creditor code in the route for load, update and
            // delete.
            return connection.SendGet<MBraleLinCreditorWorkflowSettingsInfo>($"/database/code({{database}})/bralelinworkflow/settings/creditor/code({{creditor}})", new string[] { "creditor" }, new IMessage[] { pCreditor }, new string[] { }, new IMessage[] { });
        }

        /// <summary>
        /// Load workflow settings for creditor
        /// </summary>
        /// <param name="pCreditor">Creditor</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        [System.Obsolete("Not in use anymore.")]
        public Task<MBraleLinCreditorWorkflowSettingsInfo> LoadCreditorSettingsAsync(MCode pCreditor)
        {
            return connection.SendGetAsync<MBraleLinCreditorWorkflowSettingsInfo>($"/database/code({{database}})/bralelinworkflow/settings/creditor/code({{creditor}})", new string[] { "creditor" }, new IMessage[] { pCreditor }, new string[] { }, new IMessage[] { });
        }

        /// <summary>
        /// Create workflow settings for creditor
        /// </summary>
        /// <param name="pData">Settings data</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        [System.Obsolete("Not in use anymore.")]
        public void CreateCreditorSettings(MBraleLinCreditorWorkflowSettingsInfo pData)
        {
            // Create posts to the collection route without a creditor code, so the creditor must
            // be identified inside the body data.
            connection.SendPost<object>($"/database/code({{database}})/bralelinworkflow/settings/creditor", new string[] { }, new IMessage[] { }, pData);
        }

        /// <summary>
        /// Create workflow settings for creditor
        /// </summary>
        /// <param name="pData">Settings data</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        [System.Obsolete("Not in use anymore.")]
        public Task CreateCreditorSettingsAsync(MBraleLinCreditorWorkflowSettingsInfo pData)
        {
            return connection.SendPostAsync<object>($"/database/code({{database}})/bralelinworkflow/settings/creditor", new string[] { }, new IMessage[] { }, pData);
        }

        /// <summary>
        /// Update workflow settings for creditor
        /// </summary>
        /// <param name="pCreditor">Creditor</param>
        /// <param name="pData">Settings data</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        [System.Obsolete("Not in use anymore.")]
        public void UpdateCreditorSettings(MCode pCreditor, MBraleLinCreditorWorkflowSettingsInfo pData)
        {
            // Update uses the route code to pick the entry, separately from the body, so both must
            // refer to the same creditor.
            connection.SendPut<object>($"/database/code({{database}})/bralelinworkflow/settings/creditor/code({{creditor}})", new string[] { "creditor" }, new IMessage[] { pCreditor }, pData);
        }

        /// <summary>
        /// Update workflow settings for creditor
        /// </summary>
        /// <param name="pCreditor">Creditor</param>
        /// <param name="pData">Settings data</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        [System.Obsolete("Not in use anymore.")]
        public Task UpdateCreditorSettingsAsync(MCode pCreditor, MBraleLinCreditorWorkflowSettingsInfo pData)
        {
            return connection.SendPutAsync<object>($"/database/code({{database}})/bralelinworkflow/settings/creditor/code({{creditor}})", new string[] { "creditor" }, new IMessage[] { pCreditor }, pData);
        }

        /// <summary>
        /// Delete workflow settings for creditor
        /// </summary>
        /// <param name="pCreditor">Creditor</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        [System.Obsolete("Not in use anymore.")]
        public void DeleteCreditorSettings(MCode pCreditor)
        {
            this.connection.SendDelete<object>($"/database/code({{database}})/bralelinworkflow/settings/creditor/code({{creditor}})", new string[] { "creditor" }, new IMessage[] { pCreditor });
        }

        /// <summary>
        /// Delete workflow settings for creditor
        /// </summary>
        /// <param name="pCreditor">Creditor</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        [System.Obsolete("Not in use anymore.")]
        public Task DeleteCreditorSettingsAsync(MCode pCreditor)
        {
            return this.connection.SendDeleteAsync<object>($"/database/code({{database}})/bralelinworkflow/settings/creditor/code({{creditor}})", new string[] { "creditor" }, new IMessage[] { pCreditor });
        }
    }
}
