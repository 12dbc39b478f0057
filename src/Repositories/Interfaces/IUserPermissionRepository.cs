using mpro5.web.shared.permissions.Models;
using System.Security.Claims;
using System.Threading.Tasks;

namespace mpro5.web.shared.permissions.Repositories.Interfaces
{
    /// <summary>
    /// Implementations build a PermissionModel from a UserPermissionConfig; when a ClaimsIdentity
    /// is also given, claim checks overwrite part of that model.
    /// </summary>
    public partial interface IUserPermissionRepository
    {
        /// <summary>
        /// Get the permission model for the user permission config
        /// </summary>
        Task<PermissionModel> GetPermissionsAsync(UserPermissionConfig permissionConfig);

        /// <summary>
        /// Get the User Permissions for the User and convert them to a permission model if an identity is provided
        /// </summary>
        /// <param name="permissionConfig"></param>
        /// <param name="claimsIdentity"></param>
        /// <returns></returns>
        Task<PermissionModel> GetPermissionsByClaimsIdentityAsync(UserPermissionConfig permissionConfig, ClaimsIdentity claimsIdentity = null);
    }
}
