/*
 * Decides whether a user may use a right on a resource by combining license limits, security rules
 * on the user and the user's groups, and access control list entries on individual objects. Every
 * check first loads the user and applies CheckLicenseType. Rule-based checks then go through
 * EvalListOfRulesAgainstRight and EvalRuleAgainstRight, which use IsRuleCoveringResource to skip
 * rules that do not apply. Object checks load the object's ACL instance and its ACL, resolve the
 * user's direct and group roles from the instance, and pass everything to
 * HasUserPermissionOptimized, which falls back to HasUserPermission when no ACL entry decides.
 * Partial results are nullable booleans where null means no rule applied, and CombineGDU merges
 * them so that a deny wins.
 */
using LanvaLio.Enums;
using LanvaLio.Extensions;
using LanvaLio.Messages;
using LanvaLio.Security;
using System;
using System.Collections.Generic;
using System.Security;
using System.Threading.Tasks;

namespace LanvaLio.Services.Sdk
{
    /// <summary>
    /// Permits to apply all security rules.
    /// </summary>
	internal class SecuritySdkService : ISecurityService
    {
        private readonly IAccessControlListService accessControlListService;
        private readonly IUserGroupService userGroupService;
        private readonly IUserService userService;
        private readonly IDCObjectTypeService objectTypeService;

        /// <summary>
        /// Initializes a new instance of the <see cref="SecuritySdkService"/> class.
        /// </summary>
        /// <param name="dcc">The connection instance that permits to communicate with the LanvaLio server.</param>
        public SecuritySdkService(LanvaLio.Connection.IConnection dcc)
        {
            // The API services are created directly on the connection with no cache wrapper in
            // front, so every user, group, ACL and object type lookup here goes to them.
            accessControlListService = new LanvaLio.Services.API.AccessControlListService(dcc);
            userGroupService = new LanvaLio.Services.API.UserGroupService(dcc);
            userService = new LanvaLio.Services.API.UserService(dcc);
            objectTypeService = new LanvaLio.Services.API.DCObjectTypeService(dcc);
        }

        /// <inheritdoc cref="ISecurityService.CheckPermissionForUser"/>
        public void CheckPermissionForUser(MCode user, BaseRight right, BaseResource resource, MCode objectType)
        {
            try
            {
                // Blocking on Result turns any failure of the asynchronous check into an
                // AggregateException; the SecurityException thrown below is not one, so it leaves
                // through the catch unchanged.
                if (!HasUserPermission(user, right, resource, objectType).Result)
                {
                    throw new SecurityException("The logged user is not allowed to perform this operation. The right " + right.Code + " is required on " + resource.Resource.ToEnumMemberValue() + ".");
                }
            }
            catch (AggregateException ae)
            {
                if (ae.InnerExceptions != null)
                {
                    // Rethrows the first inner exception so callers see the original failure type
                    // rather than the AggregateException wrapper.
                    throw ae.InnerException;
                }
                throw ae;
            }
        }

        /// <inheritdoc cref="ISecurityService.CheckPermissionOnObjectForUser"/>
        public void CheckPermissionOnObjectForUser(MCode user, MDCObjectShortInfo oi, BaseRight right, BaseResource resource, MCode objectType)
        {
            try
            {
                Task<bool> hasUserPermissionOnObjectTask = HasUserPermissionOnObject(user, oi, right, resource, objectType);
                // Same blocking pattern as CheckPermissionForUser, with an explicit Wait before
                // Result is read.
                hasUserPermissionOnObjectTask.Wait();
                bool hasUserPermission = hasUserPermissionOnObjectTask.Result;
                if (!hasUserPermission)
                {
                    throw new SecurityException("The logged user is not allowed to perform this operation. The right " + right.Code + " is required on " + resource.Resource.ToEnumMemberValue() + ".");
                }
            }
            catch (AggregateException ae)
            {
                if (ae.InnerExceptions != null)
                {
                    throw ae.InnerException;
                }
                throw ae;
            }
        }

        /// <inheritdoc cref="ISecurityService.HasUserPermission"/>
        public async Task<bool> HasUserPermission(MCode user, BaseRight right, BaseResource resource, MCode objectType)
        {
            MUserInfo userInfo = await userService.LoadAsync(user);

            // An unknown user is denied rather than reported as an error.
            if (userInfo == null)
            {
                return false;
            }

            if (!(await CheckLicenseType(right, resource, userInfo.Code)))
            {
                return false;
            }
            
            // The user's own rules come first and are read in order; the first rule that covers
            // the resource and gives Allow or Deny decides, and group rules are then never
            // consulted.
            bool? result = await EvalListOfRulesAgainstRight(userInfo.Data.SecurityRules, right, resource, objectType);
            if (result != null)
            {
                return result.Value;
            }

            bool? groupResult = null;
            // Reached only when no user rule decided, so result starts as null; each group's
            // decision is merged with CombineGDU, so one denying group outweighs any number of
            // allowing ones. Example: groups giving Allow, no decision, Deny move result from null
            // to true, true, then false.
            foreach (MCode userGroup in userInfo.Data.UserGroups)
            {
                MUserGroupInfo userGroupInfo = await userGroupService.LoadAsync(userGroup);
                groupResult = await EvalListOfRulesAgainstRight(userGroupInfo.Data.SecurityRules, right, resource, objectType);
                result = CombineGDU(result, groupResult);
            }
            // If no rule in the user or any group decided, the answer is false, so access is
            // denied by default.
            return result != null && result.Value;
        }

        /// <inheritdoc cref="ISecurityService.HasUserPermissionOnObject"/>
        public async Task<bool> HasUserPermissionOnObject(MCode user, MDCObjectShortInfo oi, BaseRight right, BaseResource resource, MCode objectType)
        {
            MUserInfo userInfo = await userService.LoadAsync(user);
            if (userInfo == null)
            {
                return false;
            }

            if (!(await CheckLicenseType(right, resource, userInfo.Code)))
            {
                return false;
            }

            // The ACL instance is loaded first because it names both the ACL to apply and the role
            // assignments used below.
            MAccessControlListInstanceInfo aclInstanceInfo = await accessControlListService.LoadInstanceAsync(oi.AclInstance);

            MAccessControlListInfo aclInfo = await accessControlListService.LoadAsync(aclInstanceInfo.Acl);

            // Roles granted to the user directly and roles granted through group membership are
            // kept apart because HasUserPermissionOptimized ranks them differently.
            IList<string> userRoles = await ResolveUserRolesForUser(user, aclInstanceInfo);

            IList<string> groupRoles = await ResolveGroupRolesForUser(user, aclInstanceInfo);

            // The ACL definition is passed as the entry data to evaluate;
            // HasUserPermissionOptimized loads the user and checks the license again on its own.
            return await HasUserPermissionOptimized(user, right, resource, objectType, aclInfo, userRoles, groupRoles);
        }

        /// <inheritdoc cref="ISecurityService.HasUserBasePermissionOnObject"/>
        public Task<bool> HasUserBasePermissionOnObject(MCode user, MDCObjectShortInfo shortInfo, BaseRight right)
        {
            // Checks the object as a member of the Objects resource, using the object type stored
            // on the object itself.
            return HasUserPermissionOnObject(user, shortInfo, right, BaseResource.Objects, shortInfo.Properties.ObjectType);
        }

        /// <summary>
        /// Resolves the user roles using the MAccessControlListInstanceInfo instance.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <param name="aclInstanceInfo">The <see cref="MAccessControlListInstanceInfo"/> instance.</param>
        /// <returns>The user roles.</returns>
        public Task<IList<string>> ResolveUserRolesForUser(MCode user, MAccessControlListInstanceInfo aclInstanceInfo)
        {
            IList<string> result = new List<string>();
            // Only role assignments naming a user are considered, matched by code string; a role
            // assigned twice to the user appears twice in the list.
            foreach (MAccessControlListRoleInstance roleInstance in aclInstanceInfo.Roles)
            {
                if ((roleInstance.User != null) && (roleInstance.User.Code.Equals(user.Code)))
                {
                    result.Add(roleInstance.Role.Code);
                }
            }
            // Nothing is awaited, so the finished list is returned as a completed task.
            return Task.FromResult(result);
        }

        /// <summary>
        /// Resolves the user group roles using the MAccessControlListInstanceInfo instance.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <param name="aclInstanceInfo">The <see cref="MAccessControlListInstanceInfo"/> instance.</param>
        /// <returns>The user group roles.</returns>
        public async Task<IList<string>> ResolveGroupRolesForUser(MCode user, MAccessControlListInstanceInfo aclInstanceInfo)
        {
            IList<string> roles = new List<string>();
            foreach (MAccessControlListRoleInstance ri in aclInstanceInfo.Roles)
            {
                if (ri.Group != null)
                {
                    // Each group assignment triggers its own IsUserMemberOfGroup call, which loads
                    // the user again every time.
                    if (await IsUserMemberOfGroup(user, ri.Group))
                    {
                        roles.Add(ri.Role.Code);
                    }
                }
            }
            return roles;
        }

        /// <inheritdoc cref="ISecurityService.IsUserMemberOfGroup"/>
        public async Task<bool> IsUserMemberOfGroup(MCode user, MCode group)
        {
            MUserInfo userInfo = await userService.LoadAsync(user);

            // Only groups listed directly on the user count, compared by code string; groups
            // inside groups are not looked up.
            foreach (MCode userGroup in userInfo.Data.UserGroups)
            {
                if (userGroup.Code.Equals(group.Code))
                {
                    return true;
                }
            }
            return false;
        }

        /// <inheritdoc cref="ISecurityService.HasReadOnlyRights"/>
        public async Task<bool> HasReadOnlyRights(MCode user)
        {
            MUserInfo userInfo = await userService.LoadAsync(user);

            // Only the two read-only license kinds count; every other license type, including the
            // no-workflow ones, is not read-only.
            return userInfo.Data.UserLicenseType == EUserLicenseType.ConcurrentReadOnly
                || userInfo.Data.UserLicenseType == EUserLicenseType.GuaranteedReadOnly;
        }

        /// <summary>
        /// Merges two partial decisions: null means undecided and yields the other value, while two
        /// decisions are joined with AND. E.g. (null, true) gives true, (true, false) gives false,
        /// and (null, null) stays null.
        /// </summary>
        private bool? CombineGDU(bool? a, bool? b)
        {
            if (a == null)
            {
                return b;
            }
            else if (b == null)
            {
                return a;
            }
            else
            {
                return a.Value && b.Value;
            }
        }

        private async Task<bool?> EvalListOfRulesAgainstRight(IList<MSecurityRule> rules, BaseRight right, BaseResource resource, MCode objectType)
        {
            // Rule order matters: the loop stops at the first rule giving a decision, so a later
            // rule never overrides an earlier one; an empty list yields null.
            foreach (MSecurityRule rule in rules)
            {
                bool? result = await EvalRuleAgainstRight(rule, right, resource, objectType);
                if (result != null)
                {
                    return result;
                }
            }
            return null;
        }

        private async Task<bool?> EvalRuleAgainstRight(MSecurityRule rule, BaseRight right, BaseResource resource, MCode objectType)
        {
            bool? result = null;

            // A rule that does not cover the resource gives no decision, letting the caller move
            // on to the next rule.
            if (!(await IsRuleCoveringResource(rule, resource, objectType)))
            {
                return null;
            }

            MPermission permission = null;

            // Each of the six supported rights reads its own permission field from the rule; any
            // other right throws.
            if (right == BaseRight.Create)
            {
                permission = rule.CreatePermission;
            }
            else if (right == BaseRight.Read)
            {
                permission = rule.ReadPermission;
            }
            else if (right == BaseRight.Update)
            {
                permission = rule.UpdatePermission;
            }
            else if (right == BaseRight.Delete)
            {
                permission = rule.DeletePermission;
            }
            else if (right == BaseRight.Move)
            {
                permission = rule.MovePermission;
            }
            else if (right == BaseRight.Execute)
            {
                permission = rule.ExecutePermission;
            }
            else
            {
                throw new NotSupportedException("The right " + right.Code + " does not exist in the database.");
            }

            // Permission modes other than Allow and Deny leave result null, so such a rule counts
            // as not deciding and evaluation moves on.
            if (permission.Value == EPermissionMode.Allow)
            {
                result = true;
            }
            else if (permission.Value == EPermissionMode.Deny)
            {
                result = false;
            }

            return result;
        }

        private async Task<bool> IsRuleCoveringResource(MSecurityRule rule, BaseResource resource, MCode objectType)
        {
            ESecurityResourceSelection selection = rule.ResourceSelection;

            // AllResources matches every resource, object and admin alike, without further checks.
            if (selection == ESecurityResourceSelection.AllResources)
            {
                return true;
            }

            // Resources whose enum member value begins with "OBJ" are treated as object resources;
            // all others are admin resources.
            bool IsResource = resource.Resource.ToEnumMemberValue().StartsWith("OBJ");

            if (selection == ESecurityResourceSelection.AllAdminResources)
            {
                return !IsResource;
            }
            else if (selection == ESecurityResourceSelection.AdminResource)
            {
                // A single admin resource must match the rule's resource exactly; object resources
                // never match this selection.
                return (!IsResource) &&
                       rule.Resource == resource.Resource;
            }
            else
            {
                // The remaining selections cover object resources only; a rule with no Resource
                // set applies to every object resource, otherwise the resource must match.
                if (!IsResource)
                {
                    return false;
                }
                else if ((rule.Resource != null) &&
                         (rule.Resource != resource.Resource))
                {
                    return false;
                }

                if (selection == ESecurityResourceSelection.ObjectResources)
                {
                    return true;
                }
                else if (selection == ESecurityResourceSelection.ObjectClassResources)
                {
                    // Class-based rules need the object type's class, so the type is loaded and
                    // its class code compared with the rule's.
                    MDCObjectTypeInfo objectTypeInfo = await objectTypeService.LoadAsync(objectType);
                    return rule.ObjectClass.Code.Equals(objectTypeInfo.ObjectClass.Code);
                }
                else if (selection == ESecurityResourceSelection.ObjectTypeResources)
                {
                    return rule.ObjectType.Code.Equals(objectType.Code);
                }

                // Any other selection value is rejected with an exception rather than treated as
                // not covering.
                throw new NotSupportedException($"The resource {selection} does not exist in the database.");
            }
        }

        /// <summary>
        /// Check if the user has the sufficient rights for the resource and right provided
        /// </summary>
        /// <param name="right">The right being checked</param>
        /// <param name="resource">The resource being checked</param>
        /// <param name="user">The user</param>
        /// <returns>Returns false if the user does not have the sufficient level of right</returns>
        private async Task<bool> CheckLicenseType(BaseRight right, BaseResource resource, MCode user)
        {
            MUserInfo userInfo = await userService.LoadAsync(user);
            // A missing user or missing user data denies.
            if (userInfo == null || userInfo.Data == null)
            {
                return false;
            }

            // Read-only licenses may only use Read; e.g. a ConcurrentReadOnly user asking for
            // Update is denied here before any rule is read.
            if (right != BaseRight.Read)
            {
                if (userInfo.Data.UserLicenseType == EUserLicenseType.ConcurrentReadOnly || userInfo.Data.UserLicenseType == EUserLicenseType.GuaranteedReadOnly)
                {
                    return false;
                }
            }

            // The four workflow resources are closed to the two no-workflow licenses whatever the
            // right, Read included.
            if (resource == BaseResource.Workflow ||
                resource == BaseResource.WorkflowExecution ||
                resource == BaseResource.WorkflowTasksOnObjects ||
                resource == BaseResource.WorkflowExecutionForceDelete)
            {
                if (userInfo.Data.UserLicenseType == EUserLicenseType.GuaranteedNoWorkflow ||
                    userInfo.Data.UserLicenseType == EUserLicenseType.ConcurrentNoWorkflow)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Optimized method for evaluating user permission on resource and objecttype using aclinfo, userRoles and groupRoles.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <param name="right">The right.</param>
        /// <param name="resource">The resource.</param>
        /// <param name="objectType">The objectType.</param>
        /// <param name="data">The acl data.</param>
        /// <param name="userRoles">The list of roles for the user.</param>
        /// <param name="groupRoles">The list of roles for the groups the user belongs to.</param>
        /// <returns>Returns true if user has permission.</returns>
        public async Task<bool> HasUserPermissionOptimized(MCode user, BaseRight right, BaseResource resource, MCode objectType, MAccessControlListData data, IList<string> userRoles, IList<string> groupRoles)
        {
            // Loads the user and checks the license itself, so it gives the same result when
            // called directly instead of through HasUserPermissionOnObject.
            MUserInfo userInfo = await userService.LoadAsync(user);
            if (userInfo == null)
            {
                return false;
            }

            if (!(await CheckLicenseType(right, resource, userInfo.Code)))
            {
                return false;
            }

            bool? userResult = null;
            bool? groupResult = null;
            bool? userRoleResult = null;
            bool? groupRoleResult = null;
            bool? worldResult = null;

            // Each entry is evaluated like a security rule; entries that do not cover the resource
            // or give no decision are skipped.
            foreach (MAccessControlListEntryData entryData in data.Entries)
            {
                bool? result = await EvalRuleAgainstRight(entryData, right, resource, objectType);
                if (result != null)
                {
                    // A decisive entry lands in at most one of the first four buckets: a role
                    // entry counts as a user role when the user holds it directly, and only
                    // otherwise as a group role. Within a bucket CombineGDU lets one Deny outweigh
                    // any Allow.
                    if (entryData.Type.Equals(EAccessControlListEntryScope.User) && userInfo.Code.Code.Equals(entryData.User.Code))
                    {
                        userResult = CombineGDU(userResult, result);
                    }
                    else if (entryData.Type.Equals(EAccessControlListEntryScope.UserGroup) && await IsUserMemberOfGroup(user, entryData.Group))
                    {
                        groupResult = CombineGDU(groupResult, result);
                    }
                    else if (entryData.Type.Equals(EAccessControlListEntryScope.Role) && userRoles.Contains(entryData.Role.Code))
                    {
                        userRoleResult = CombineGDU(userRoleResult, result);
                    }
                    else if (entryData.Type.Equals(EAccessControlListEntryScope.Role) && groupRoles.Contains(entryData.Role.Code))
                    {
                        groupRoleResult = CombineGDU(groupRoleResult, result);
                    }

                    // World entries are checked separately and apply to every user.
                    if (entryData.Type.Equals(EAccessControlListEntryScope.World))
                    {
                        worldResult = CombineGDU(worldResult, result);
                    }
                }
            }

            // Buckets are read in fixed precedence: user, group, user role, group role, world.
            // E.g. a World Allow plus a Deny on a group the user belongs to returns false, while
            // the user's own entry beats everything else.
            if (userResult != null)
            {
                return userResult.Value;
            }

            if (groupResult != null)
            {
                return groupResult.Value;
            }

            if (userRoleResult != null)
            {
                return userRoleResult.Value;
            }

            if (groupRoleResult != null)
            {
                return groupRoleResult.Value;
            }

            if (worldResult != null)
            {
                return worldResult.Value;
            }

            // No ACL entry decided, so the answer comes from the security rules on the user and
            // the user's groups.
            return await HasUserPermission(user, right, resource, objectType);
        }
    }
}
