/*
 * Declares an asynchronous lookup that builds a user's PermissionModel from a web user Guid alone;
 * the Obsolete attribute flags every use of this interface.
 */
using System;
using System.Security.Claims;
using System.Threading.Tasks;
using mpro5.web.shared.permissions.Models;

namespace mpro5.web.shared.permissions.Repositories.Interfaces
{
    [Obsolete("Implemented to cater for use by both the old and new websites however will need to be ultimately refactored and used by the new website way of working, once the old website has been depreciated!")]
    public partial interface IUserPermissionRepository
    {
        Task<PermissionModel> GetPermissionsByWebUserIdAsync(Guid webUserId);
    }
}
