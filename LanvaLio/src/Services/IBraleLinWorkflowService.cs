/*
 * Declares workflow calls. They read workflow steps, complete a step or set approval data on an
 * active task, and manage two settings scopes: default settings addressed without a code, and
 * creditor settings addressed by creditor code. Each call has a synchronous and an Async form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using LanvaLio.Enums;
using LanvaLio.Messages;
using LanvaLio.Types;

namespace LanvaLio.Services
{
    /// <summary>Public methods of <c>BraleLinWorkflowService</c>.</summary>
    public interface IBraleLinWorkflowService : IService
    {
        /// <summary>
        /// GetApprovalSteps takes an execution code, while GetSteps takes nothing; both return
        /// lists of MBraleLinWorkflowStep.
        /// </summary>
        IList<MBraleLinWorkflowStep> GetApprovalSteps(MCode pExecution);
        Task<IList<MBraleLinWorkflowStep>> GetApprovalStepsAsync(MCode pExecution);
        IList<MBraleLinWorkflowStep> GetSteps();
        Task<IList<MBraleLinWorkflowStep>> GetStepsAsync();
        /// <summary>
        /// CompleteStep and SetApprovalData take an active task code rather than an execution code,
        /// and CompleteStep carries the outcome as an MBool.
        /// </summary>
        void CompleteStep(MCode pActiveTaskId, MBool pApproved);
        Task CompleteStepAsync(MCode pActiveTaskId, MBool pApproved);
        void SetApprovalData(MCode pActiveTaskId, MBraleLinApprovalData pApprovalData);
        Task SetApprovalDataAsync(MCode pActiveTaskId, MBraleLinApprovalData pApprovalData);
        MBraleLinDefaultWorkflowSettingsInfo LoadDefaultSettings();
        Task<MBraleLinDefaultWorkflowSettingsInfo> LoadDefaultSettingsAsync();
        /// <summary>
        /// Default settings are created, loaded, updated and deleted with no key, so one default
        /// settings object exists for these calls.
        /// </summary>
        void CreateDefaultSettings(MBraleLinDefaultWorkflowSettingsInfo pData);
        Task CreateDefaultSettingsAsync(MBraleLinDefaultWorkflowSettingsInfo pData);
        void UpdateDefaultSettings(MBraleLinDefaultWorkflowSettingsInfo pData);
        Task UpdateDefaultSettingsAsync(MBraleLinDefaultWorkflowSettingsInfo pData);
        void DeleteDefaultSettings();
        Task DeleteDefaultSettingsAsync();
        MBraleLinCreditorWorkflowSettingsInfo LoadCreditorSettings(MCode pCreditor);
        Task<MBraleLinCreditorWorkflowSettingsInfo> LoadCreditorSettingsAsync(MCode pCreditor);
        /// <summary>
        /// CreateCreditorSettings takes only the settings data, while load, update and delete take
        /// the creditor code.
        /// </summary>
        void CreateCreditorSettings(MBraleLinCreditorWorkflowSettingsInfo pData);
        Task CreateCreditorSettingsAsync(MBraleLinCreditorWorkflowSettingsInfo pData);
        void UpdateCreditorSettings(MCode pCreditor, MBraleLinCreditorWorkflowSettingsInfo pData);
        Task UpdateCreditorSettingsAsync(MCode pCreditor, MBraleLinCreditorWorkflowSettingsInfo pData);
        void DeleteCreditorSettings(MCode pCreditor);
        Task DeleteCreditorSettingsAsync(MCode pCreditor);
    }
}
