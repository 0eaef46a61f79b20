using System;

namespace Telbeto.Identity.Client.Abstraction.Model.IdentityUserModels
{
    /// <summary>
    /// Request to create the identity user with this email, or to associate the one that has it,
    /// scoped by tenant and user.
    /// </summary>
    public class CreateOrAssociateUser
    {
        public Guid TenantId { get; set; }
        public Guid UserId { get; set; }
        public string Email { get; set; }
        public UserClaim[] Claims { get; set; }
    }
}
