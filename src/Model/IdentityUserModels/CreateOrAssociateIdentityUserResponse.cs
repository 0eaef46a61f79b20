/*
 * Extends ResponseBase with one Guid property identifying an identity user.
 */
using System;
using Telbeto.System.Types;

namespace Telbeto.Identity.Client.Abstraction.Model.IdentityUserModels
{
    public class CreateOrAssociateIdentityUserResponse: ResponseBase
    {
        public Guid IdentityUserId { get; set; }
    }
}
