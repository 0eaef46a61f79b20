/*
 * Holds a single claim as a pair of type and value strings.
 */
namespace Telbeto.Identity.Client.Abstraction.Model.IdentityUserModels
{
    public class UserClaim
    {
        public string Type { get; set; }
        public string Value { get; set; }
    }
}
