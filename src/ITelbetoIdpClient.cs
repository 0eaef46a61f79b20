/*
 * Declares asynchronous user-management calls scoped to tenants, each returning a ResponseBase or
 * a subtype of it.
 */
using System;
using System.Threading.Tasks;
using Telbeto.Identity.Client.Abstraction.Model.IdentityUserModels;
using Telbeto.System.Types;

namespace Telbeto.Identity.Client.Abstraction
{
    public interface ITelbetoIdpClient
    {
        /// <summary>
        /// The result adds the identity user's Guid to the ResponseBase fields.
        /// </summary>
        Task<CreateOrAssociateIdentityUserResponse> AddOrAssociateIdentityUserAsync(CreateOrAssociateUser model);
        Task<ResponseBase> RemoveTenantUser(Guid tenantId, Guid userId);
        Task<ResponseBase> SetTenantUserEnabled(Guid tenantId, Guid userId, bool enabled);
        Task<ResponseBase> SetTenantUserRoles(Guid tenantId, Guid userId, string[] roles);
    }
}
