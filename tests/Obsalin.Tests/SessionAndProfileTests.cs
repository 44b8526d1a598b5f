/*
 * Checks two data paths outside the dialog. SetData must keep the very list objects it receives
 * rather than copies, and must move LastUpdate off its earlier value. The profile test
 * deserializes sample site JSON with Json.NET and checks that each field lands in the OlxUserData
 * property of the same name.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Obsalin.Prop;
using Xunit;

namespace Obsalin.Tests
{
    public class SessionAndProfileTests
    {
        [Fact]
        public void SetDataTakesTheListsAsTheyAreAndStampsTheSession()
        {
            AppSession session = new AppSession("lokalclassified", "Lokalclassified.com", new AppSettings());
            // Starting from MinValue makes any stamp written by SetData show up as a change.
            session.LastUpdate = DateTime.MinValue;
            List<Lead> results = new List<Lead> { new Lead() };
            List<Log> logs = new List<Log>();

            session.SetData(results, logs);

            Assert.Same(results, session.Results);
            Assert.Same(logs, session.Logs);
            Assert.NotEqual(DateTime.MinValue, session.LastUpdate);
        }

        [Fact]
        public void ASellerProfileIsFilledFromTheSiteJsonByName()
        {
            // The image id 9876543210123 is larger than int.MaxValue, so it round-trips only if
            // that id is a long; "pincode" reaches Pincode because Json.NET matches names
            // case-insensitively when no exact match exists.
            string json = @"{""data"": {""id"": 42, ""name"": ""Ravi Motors"", ""has_phone"": true, ""is_business"": true,
                ""phone"": ""+91 98765 43210"", ""verification_status"": ""verified"", ""locations"": [{""city"": ""Pune""}],
                ""images"": [{""id"": 9876543210123, ""external_id"": ""img-1"", ""height"": 480, ""url"": ""https://example.com/1.jpg""}],
                ""showroom_address"": {""pincode"": ""411001"", ""addressLine1"": ""12 MG Road"", ""city"": ""Pune"", ""latitude"": ""18.52""}}}";

            OlxUserData data = JsonConvert.DeserializeObject<OlxUser>(json).data;

            Assert.Equal(42, data.id);
            Assert.Equal("Ravi Motors", data.name);
            Assert.True(data.has_phone);
            Assert.True(data.is_business);
            Assert.Equal("+91 98765 43210", data.phone);
            Assert.Equal("verified", data.verification_status);
            Assert.NotNull(data.locations);
            Assert.Equal(9876543210123L, data.images[0].id);
            Assert.Equal("img-1", data.images[0].external_id);
            Assert.Equal(480, data.images[0].height);
            Assert.Equal("411001", data.showroom_address.Pincode);
            Assert.Equal("12 MG Road", data.showroom_address.addressLine1);
            Assert.Equal("18.52", data.showroom_address.latitude);
        }
    }
}
