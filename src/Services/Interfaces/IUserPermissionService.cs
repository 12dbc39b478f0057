/*
 * Offers two asynchronous ways to get a UserPermissionModel: from a web user Guid, or from a
 * prepared UserPermissionConfig.
 */
using System;
using System.Security.Claims;
using System.Threading.Tasks;
using mpro5.web.shared.models.Permissions;
using mpro5.web.shared.permissions.Models;

namespace mpro5.web.shared.permissions.Services.Interfaces
{
    public interface IUserPermissionService
    {
        Task<UserPermissionModel> GetPermissionsAsync(Guid webUserId);

        /// <summary>
        /// The claims identity defaults to null, so callers may pass the config alone.
        /// </summary>
        Task<UserPermissionModel> GetPermissionsAsync(UserPermissionConfig permissionConfig, ClaimsIdentity claimsIdentity = null);
    }
}
