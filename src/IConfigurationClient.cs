/*
 * Declares asynchronous retrieval of a tenant's configuration for a named product, chosen either
 * by an origin string or by the tenant's Guid.
 */
using System;
using System.Threading.Tasks;
using Telbeto.Identity.Client.Abstraction.Model;

namespace Telbeto.Identity.Client.Abstraction
{
    public interface IConfigurationClient
    {
        Task<TenantProductConfiguration> GetProductConfigurationAsync(string origin, string productName);
        Task<TenantProductConfiguration> GetProductConfigurationAsync(Guid tenantId, string productName);
    }
}
