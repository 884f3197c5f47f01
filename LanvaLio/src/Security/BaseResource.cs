/*
 * Fixed set of resource instances, one for each ESecurityResource member, each wrapping its enum
 * value. The constructor is private, so these five fields are the only instances. Comparing two of
 * them by reference therefore gives the same answer as comparing their Resource values.
 */
using LanvaLio.Enums;

namespace LanvaLio.Security
{
    /// <summary>
    /// The resources rights apply to; compared by reference.
    /// </summary>
    public sealed class BaseResource
    {
        public static readonly BaseResource Objects = new BaseResource(ESecurityResource.Objects);
        public static readonly BaseResource Workflow = new BaseResource(ESecurityResource.Workflow);
        public static readonly BaseResource WorkflowExecution = new BaseResource(ESecurityResource.WorkflowExecution);
        public static readonly BaseResource WorkflowExecutionForceDelete = new BaseResource(ESecurityResource.WorkflowExecutionForceDelete);
        public static readonly BaseResource WorkflowTasksOnObjects = new BaseResource(ESecurityResource.WorkflowTasksOnObjects);

        private BaseResource(ESecurityResource resource)
        {
            Resource = resource;
        }

        public ESecurityResource Resource { get; }
    }
}
