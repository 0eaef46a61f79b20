/*
 * Carries a tenant's product configuration as a ResponseBase subtype, with settings held as an
 * array of string key/value pairs defined by ConfigKeyValue.
 */
using Telbeto.System.Types;

namespace Telbeto.Identity.Client.Abstraction.Model
{
    public class TenantProductConfiguration :ResponseBase
    {
        public string Origin { get; set; }
        public string AllowedIpAddress { get; set; }
        public bool Confirmed { get; set; }
        public ConfigKeyValue[] Configurations { get; set; }
    }

    public class ConfigKeyValue
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
