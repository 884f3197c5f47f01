using LanvaLio.Messages;
using LanvaLio.Security;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace LanvaLio.Services
{
    /// <summary>LanvaLio API (public interface)</summary>
    public interface ISecurityService : IService
    {
        /// <summary>
        /// Check if a user has a permission for a list of organizational units
        /// Will raise an exception if not
        /// Normally called by services
        /// </summary>
        /// <param name="user">The user to test</param>
        /// <param name="right">The right</param>
        /// <param name="resource">The resource questionned</param>
        /// <param name="objectType">The object type associated to the resource</param>
        void CheckPermissionForUser(MCode user, BaseRight right, BaseResource resource, MCode objectType);

        /// <summary>
        /// Check if a user has a permission for a list of organizational units
        /// Will raise an exception if not
        /// Normally called by services
        /// </summary>
        /// <param name="user">The user to test</param>
        /// <param name="info">The object for which we need to check permission</param>
        /// <param name="right">The right</param>
        /// <param name="resource">The resource questionned</param>
        /// <param name="objectType">The object type associated to the resource</param>
        void CheckPermissionOnObjectForUser(MCode user, MDCObjectShortInfo info, BaseRight right, BaseResource resource, MCode objectType);

        /// <summary>
        /// Check if a user has a permission for a list of organizational units
        /// And return if the user has this permission
        /// </summary>
        /// <param name="user">The user to test</param>
        /// <param name="right">The right</param>
        /// <param name="resource">The resource questionned</param>
        /// <param name="objectType">The object type associated to the resource</param>
        Task<bool> HasUserPermission(MCode user, BaseRight right, BaseResource resource, MCode objectType);

        /// <summary>
        /// Check if a user has a permission to delete an instance
        /// </summary>
        /// <param name="user">Current user</param>
        /// <param name="info">Short information about the object to delete</param>
        /// <param name="right">Right to check</param>
        /// <param name="resource">Resource to check</param>
        /// <param name="objectType">Type of object</param>
        Task<bool> HasUserPermissionOnObject(MCode user, MDCObjectShortInfo info, BaseRight right, BaseResource resource, MCode objectType);

        /// <summary>
        /// Check if a user has a base permission to delete an instance
        /// </summary>
        /// <param name="user">Current user</param>
        /// <param name="info">Short information about the object to delete</param>
        /// <param name="right">Right to check</param>
        Task<bool> HasUserBasePermissionOnObject(MCode user, MDCObjectShortInfo info, BaseRight right);

        /// <summary>
        /// Check if a user has the permission for a right, a ressource and an objectType
        /// Use pre loaded ACL and/or user/group roles
        /// </summary>
        /// <param name="user">Current user</param>
        /// <param name="right">Right to check</param>
        /// <param name="ressource">Resource to check</param>
        /// <param name="objectType">Type of object</param>
        /// <param name="data">Pre loaded data</param>
        /// <param name="userRoles">Pre loaded user roles</param>
        /// <param name="groupRoles">Pre loaded group roles</param>
        Task<bool> HasUserPermissionOptimized(MCode user, BaseRight right, BaseResource ressource, MCode objectType, MAccessControlListData data, IList<string> userRoles, IList<string> groupRoles);

        /// <summary>
        /// Check if a user is readonly
        /// </summary>
        /// <param name="user">Current user</param>
        Task<bool> HasReadOnlyRights(MCode user);

        /// <summary>
        /// Retrieve user roles for a user for a given ACL/OU Instance Info
        /// </summary>
        /// <param name="user">Current user</param>
        /// <param name="aclInstanceInfo">ACL/OU info</param>
        Task<IList<string>> ResolveUserRolesForUser(MCode user, MAccessControlListInstanceInfo aclInstanceInfo);

        /// <summary>
        /// Retrieve group roles for a user for a given ACL/OU Instance Info
        /// </summary>
        /// <param name="user">Current user</param>
        /// <param name="aclInstanceInfo">ACL/OU info</param>
        Task<IList<string>> ResolveGroupRolesForUser(MCode user, MAccessControlListInstanceInfo aclInstanceInfo);

        /// <summary>
        ///  Check if a user is member of a group
        /// </summary>
        /// <param name="user">Current user</param>
        /// <param name="group">Group of the user</param>
        Task<bool> IsUserMemberOfGroup(MCode user, MCode group);
    }
}
