/*
 * Every route is expected to answer with a JSON envelope whose StatusCode is checked here, with
 * the payload in Data as a JSON string that is parsed a second time. Each test creates rows tagged
 * with a fresh marker number and then finds them again through the get-list routes. The database
 * is real, so rows from earlier runs remain, and markers must not repeat.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Web.Http;
using EApp.Api;
using EApp.Api.Controllers;
using Newtonsoft.Json.Linq;
using Xunit;

namespace EApp.Tests
{
    /// <summary>
    /// Calls the API in memory through WebApiConfig.Register's routes, the real controllers, BLs and DAs.
    /// </summary>
    public class ApiTests : IDisposable
    {
        /// <summary>
        /// Prefix of the versioned routes; some tests also call plain api/... routes.
        /// </summary>
        private const string Prefix = "dorvomex/api/v1.0/";
        /// <summary>
        /// Start value for markers, taken from the clock and masked to its low 24 bits, which keeps
        /// it non-negative and unlikely to repeat an earlier run. It is static, so all tests in a
        /// run share one counter.
        /// </summary>
        private static int _marker = Environment.TickCount & 0xFFFFFF;
        private readonly HttpClient _client;

        public ApiTests()
        {
            var config = new HttpConfiguration();
            WebApiConfig.Register(config);
            _client = new HttpClient(new HttpServer(config)) { BaseAddress = new Uri("http://localhost/") };
            // xUnit builds a new instance per test, so the header removed by
            // CallsWithoutTheTokenAreRefused does not carry over into other tests.
            _client.DefaultRequestHeaders.Add("refreshtocken", BaseApiController.TokenKey);
        }

        public void Dispose()
        {
            _client.Dispose();
        }

        private static string NewMarker()
        {
            // Interlocked keeps markers unique across threads; the first call returns the start
            // value plus one.
            return Interlocked.Increment(ref _marker).ToString();
        }

        private JObject Send(HttpMethod method, string path, JObject body = null)
        {
            var request = new HttpRequestMessage(method, path);
            if (body != null)
            {
                request.Content = new StringContent(body.ToString(), System.Text.Encoding.UTF8, "application/json");
            }
            // Blocks on .Result and parses every body as a JSON object, so a response that is not
            // JSON throws here instead of failing an assertion.
            return JObject.Parse(_client.SendAsync(request).Result.Content.ReadAsStringAsync().Result);
        }

        private JToken Data(JObject response)
        {
            // Fails the test unless StatusCode is "00", then parses Data, which arrives as a JSON
            // string holding the payload.
            Assert.Equal("00", (string)response["StatusCode"]);
            return JToken.Parse((string)response["Data"]);
        }

        private JToken Find(string list, string field, string value)
        {
            // Single fails if the value matches no row or more than one, so markers must be unique
            // within the list.
            return Data(Send(HttpMethod.Get, Prefix + list + "/get-list")).Single(row => (string)row[field] == value);
        }

        /// <summary>
        /// Each row gives the POST/PUT route, the list name used with get-list, the field set to
        /// the marker, and whether POST answers the new ID in Data.
        /// </summary>
        [Theory]
        [InlineData("api/Country", "country", "Name", false)]
        [InlineData("api/CareerGroup", "career-group", "Name", false)]
        [InlineData("api/Insurance", "insurance", "Name", false)]
        [InlineData("api/IdentityType", "identity-type", "Name", false)]
        [InlineData("api/MarialStatus", "marial-status", "Name", false)]
        [InlineData("api/PersonRelationship", "person-relationship", "Name", false)]
        [InlineData("api/AgeExpire", "age-expire", "Age", false)]
        [InlineData("api/AdditionalInsuranceMoney", "additional-insurance-money", "Name", false)]
        [InlineData(Prefix + "illustration", "illustration", "Insurance_Total", true)]
        [InlineData(Prefix + "insurance-beneficiary", "insurance-beneficiary", "FullName", true)]
        [InlineData(Prefix + "insurance-more", "insurance-more", "Name", false)]
        [InlineData(Prefix + "insurance-more-illustration", "insurance-more-illustration", "TotalMoney", true)]
        [InlineData(Prefix + "interest", "interest", "Name", false)]
        [InlineData(Prefix + "organization-buy-insurance", "organization-buy-insurance", "BusinessNum", true)]
        [InlineData(Prefix + "person-buy-insurance", "person-buy-insurance", "FullName", true)]
        [InlineData(Prefix + "plan-money", "plan-money", "ContractYear", true)]
        public void CreatedRowIsListedAndUpdated(string path, string list, string field, bool answersId)
        {
            var marker = NewMarker();
            // The marker is sent as a JSON string for every field, numeric ones such as Age and
            // TotalMoney included.
            var created = Send(HttpMethod.Post, path, new JObject { [field] = marker });
            Assert.Equal("00", (string)created["StatusCode"]);
            var row = Find(list, field, marker);
            if (answersId)
            {
                // Data holds the new ID as text, for example "42", which is parsed and compared
                // with the listed row's ID.
                Assert.Equal((decimal)row["ID"], decimal.Parse((string)created["Data"]));
            }

            var changed = NewMarker();
            Assert.Equal("00", (string)Send(HttpMethod.Put, path, new JObject { ["ID"] = row["ID"], [field] = changed })["StatusCode"]);
            // The row keeps its ID and is found under the new marker, so PUT changed it in place
            // instead of inserting another row.
            Assert.Equal((decimal)row["ID"], (decimal)Find(list, field, changed)["ID"]);
        }

        [Fact]
        public void UserIsCreatedFoundByNameAndUpdated()
        {
            var userName = "user" + NewMarker();
            // The user route takes upper-case property names, unlike the lists above.
            Assert.Equal("00", (string)Send(HttpMethod.Post, Prefix + "user", new JObject { ["USERNAME"] = userName, ["FIRSTNAME"] = "Lê" })["StatusCode"]);
            var user = Data(Send(HttpMethod.Get, Prefix + "user?username=" + userName));
            Assert.Equal("Lê", (string)user["FIRSTNAME"]);

            Assert.Equal("00", (string)Send(HttpMethod.Put, Prefix + "user", new JObject { ["ID"] = user["ID"], ["USERNAME"] = userName, ["FIRSTNAME"] = "Trần" })["StatusCode"]);
            Assert.Equal("Trần", (string)Data(Send(HttpMethod.Get, Prefix + "user?username=" + userName))["FIRSTNAME"]);
        }

        [Fact]
        public void LoginAnswersTheUserByNameAndPassword()
        {
            var userName = "login" + NewMarker();
            Send(HttpMethod.Post, Prefix + "user", new JObject { ["USERNAME"] = userName, ["PASSWORD"] = "matkhau", ["FIRSTNAME"] = "Phạm", ["LASTNAME"] = "Thị Hoa" });
            // Expects FULLNAME to be FIRSTNAME, a space, and LASTNAME.
            Assert.Equal("Phạm Thị Hoa", (string)Data(Send(HttpMethod.Post, Prefix + "login/check", new JObject { ["UserName"] = userName, ["Password"] = "matkhau" }))["FULLNAME"]);
            // A wrong password must answer "09", and an unknown user name must answer "03".
            Assert.Equal("09", (string)Send(HttpMethod.Post, Prefix + "login/check", new JObject { ["UserName"] = userName, ["Password"] = "sai" })["StatusCode"]);
            Assert.Equal("03", (string)Send(HttpMethod.Post, Prefix + "login/check", new JObject { ["UserName"] = userName + "x" })["StatusCode"]);
        }

        [Fact]
        public void AgeExpireIsDeletedById()
        {
            var age = NewMarker();
            Send(HttpMethod.Post, "api/AgeExpire", new JObject { ["Age"] = age });
            var id = (decimal)Find("age-expire", "Age", age)["ID"];
            Assert.Equal("00", (string)Send(HttpMethod.Delete, "api/AgeExpire/" + id)["StatusCode"]);
            Assert.DoesNotContain(Data(Send(HttpMethod.Get, Prefix + "age-expire/get-list")), row => (decimal)row["ID"] == id);
            // Deleting the same ID again must answer "08".
            Assert.Equal("08", (string)Send(HttpMethod.Delete, "api/AgeExpire/" + id)["StatusCode"]);
        }

        [Fact]
        public void AdditionalInsuranceMoneyIsReadById()
        {
            var name = NewMarker();
            Send(HttpMethod.Post, "api/AdditionalInsuranceMoney", new JObject { ["Name"] = name });
            var id = (decimal)Find("additional-insurance-money", "Name", name)["ID"];
            Assert.Equal(name, (string)Data(Send(HttpMethod.Get, "api/AdditionalInsuranceMoney/" + id))["Name"]);
            // ID -1 is expected to have no row, so the read must answer "03".
            Assert.Equal("03", (string)Send(HttpMethod.Get, "api/AdditionalInsuranceMoney/-1")["StatusCode"]);
        }

        [Fact]
        public void CallsWithoutTheTokenAreRefused()
        {
            // Both a missing token header and a wrong one must answer "05".
            _client.DefaultRequestHeaders.Remove("refreshtocken");
            Assert.Equal("05", (string)Send(HttpMethod.Get, Prefix + "country/get-list")["StatusCode"]);
            _client.DefaultRequestHeaders.Add("refreshtocken", "sai");
            Assert.Equal("05", (string)Send(HttpMethod.Get, Prefix + "country/get-list")["StatusCode"]);
        }

        [Fact]
        public void UpdateOfUnknownIdAnswersErrorUpdate()
        {
            // Updating ID -1 must answer "07" instead of reporting success.
            Assert.Equal("07", (string)Send(HttpMethod.Put, "api/Country", new JObject { ["ID"] = -1, ["Name"] = "x" })["StatusCode"]);
        }
    }
}
