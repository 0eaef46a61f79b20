/*
 * Checks that the identity client's models read from and write to JSON under web defaults, which
 * use camel-case names matched without regard to case. One test reads a product configuration
 * answer and checks that its key/value settings keep their array order. The other test round-trips
 * a create-or-associate request, then reads a failure answer.
 */
using System;
using System.Text.Json;
using Telbeto.Identity.Client.Abstraction.Model;
using Telbeto.Identity.Client.Abstraction.Model.IdentityUserModels;
using Xunit;

namespace Telbeto.Identity.Client.Abstraction.Tests
{
    public class ModelJsonTests
    {
        /// <summary>
        /// Shared by both tests, so the camel-case keys in the test strings bind to the Pascal-case
        /// properties and serialization writes camel case back.
        /// </summary>
        private static readonly JsonSerializerOptions Web = new JsonSerializerOptions(JsonSerializerDefaults.Web);

        [Fact]
        public void ProductConfigurationAnswerReadsWithItsSettingsInOrder()
        {
            var json = "{\"success\":true,\"message\":null,\"origin\":\"https://shop.example\",\"allowedIpAddress\":null,"
                + "\"confirmed\":true,\"configurations\":[{\"key\":\"theme\",\"value\":\"dark\"},{\"key\":\"lang\",\"value\":\"de\"}]}";

            var configuration = JsonSerializer.Deserialize<TenantProductConfiguration>(json, Web);

            Assert.True(configuration.Success);
            Assert.Equal("https://shop.example", configuration.Origin);
            Assert.True(configuration.Confirmed);
            // Keys are compared as an ordered array, so settings read out of order fail the test.
            Assert.Equal(new[] { "theme", "lang" }, Array.ConvertAll(configuration.Configurations, c => c.Key));
            Assert.Equal(new[] { "dark", "de" }, Array.ConvertAll(configuration.Configurations, c => c.Value));
        }

        [Fact]
        public void UserRequestRoundTripsAndFailureAnswerReads()
        {
            var request = new CreateOrAssociateUser
            {
                TenantId = Guid.NewGuid(),
                UserId = Guid.NewGuid(),
                Email = "ann@shop.example",
                Claims = new[] { new UserClaim { Type = "role", Value = "admin" }, new UserClaim { Type = "name", Value = "Ann" } }
            };

            // Writes and reads with the same options, so property names match in both directions.
            var read = JsonSerializer.Deserialize<CreateOrAssociateUser>(JsonSerializer.Serialize(request, Web), Web);

            Assert.Equal(request.TenantId, read.TenantId);
            Assert.Equal(request.UserId, read.UserId);
            Assert.Equal(request.Email, read.Email);
            // Joining type and value, as in "role:admin", checks each pair and its position in one
            // comparison.
            Assert.Equal(new[] { "role:admin", "name:Ann" }, Array.ConvertAll(read.Claims, c => c.Type + ":" + c.Value));

            var failure = JsonSerializer.Deserialize<CreateOrAssociateIdentityUserResponse>(
                "{\"success\":false,\"message\":\"Email is taken\"}", Web);

            Assert.False(failure.Success);
            Assert.Equal("Email is taken", failure.Message);
            // The failure JSON has no identityUserId, so the value read must be Guid.Empty, the
            // default.
            Assert.Equal(Guid.Empty, failure.IdentityUserId);
        }
    }
}
