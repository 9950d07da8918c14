/*
 * Runs HTTP checks against an already started app whose base address comes from the AppUrl
 * setting, so nothing is hosted in-process. xUnit builds a new instance per test, so each test
 * gets its own HttpClient, released in Dispose. The Upload helper posts a multipart form and is
 * reused to show that an accepted PDF reads back by its code, while a non-.pdf name or a wrong
 * token is refused. Other tests check the home page, the login check reply and the help pages.
 */
using System;
using System.Configuration;
using System.Net;
using System.Net.Http;
using System.Text;
using EApp.Api.Controllers;
using Xunit;

namespace EApp.Tests
{
    /// <summary>
    /// Calls the app started the README's way, at the address that the AppUrl setting gives.
    /// </summary>
    public class HostTests : IDisposable
    {
        /// <summary>
        /// The indexer gives null when AppUrl is missing, and the Uri constructor then throws while
        /// the test class is being built.
        /// </summary>
        private readonly HttpClient _client = new HttpClient { BaseAddress = new Uri(ConfigurationManager.AppSettings["AppUrl"]) };

        public void Dispose()
        {
            _client.Dispose();
        }

        /// <summary>
        /// The token defaults to the controller's TokenKey, so callers pass one only to test
        /// rejection.
        /// </summary>
        private HttpResponseMessage Upload(string code, string fileName, byte[] content, string token = BaseApiController.TokenKey)
        {
            var form = new MultipartFormDataContent();
            form.Add(new StringContent(code), "code");
            form.Add(new ByteArrayContent(content), "file", fileName);
            var request = new HttpRequestMessage(HttpMethod.Post, "dorvomex/api/v1.0/file/upload-pdf") { Content = form };
            request.Headers.Add("refreshtocken", token);
            // Blocks on Result because the test methods are synchronous.
            return _client.SendAsync(request).Result;
        }

        [Fact]
        public void StartedAppAnswersHomePageAndApi()
        {
            Assert.Contains("Home Page", _client.GetStringAsync("").Result);
            var request = new HttpRequestMessage(HttpMethod.Post, "dorvomex/api/v1.0/login/check")
            {
                Content = new StringContent("{\"UserName\":\"\"}", Encoding.UTF8, "application/json")
            };
            request.Headers.Add("refreshtocken", BaseApiController.TokenKey);
            // An empty UserName is expected to produce StatusCode "03" in the JSON body.
            Assert.Contains("\"StatusCode\":\"03\"", _client.SendAsync(request).Result.Content.ReadAsStringAsync().Result);
        }

        [Fact]
        public void UploadedPdfIsViewedByItsCode()
        {
            // The GUID in "N" form makes the code unique per run, so an earlier upload can't
            // satisfy the view check.
            var code = "HD" + Guid.NewGuid().ToString("N");
            var pdf = Encoding.ASCII.GetBytes("%PDF-1.4\n" + code + "\n%%EOF\n");
            Assert.Equal(HttpStatusCode.OK, Upload(code, "hopdong.pdf", pdf).StatusCode);

            var viewed = _client.GetAsync("dorvomex/api/v1.0/file/view-pdf?code=" + code).Result;
            Assert.Equal("application/pdf", viewed.Content.Headers.ContentType.MediaType);
            Assert.Equal(pdf, viewed.Content.ReadAsByteArrayAsync().Result);

            // The bytes are the same, but a .txt name must be rejected with 400.
            Assert.Equal(HttpStatusCode.BadRequest, Upload(code, "hopdong.txt", pdf).StatusCode);
            Assert.Equal(HttpStatusCode.Unauthorized, Upload(code, "hopdong.pdf", Encoding.ASCII.GetBytes("%PDF-1.4\n%%EOF\n"), "sai").StatusCode);
            // Reading again after the refused uploads shows that neither of them replaced the
            // stored file.
            Assert.Equal(pdf, _client.GetByteArrayAsync("dorvomex/api/v1.0/file/view-pdf?code=" + code).Result);
        }

        [Fact]
        public void HelpListsApisWithTheirPages()
        {
            var index = _client.GetStringAsync("Help").Result;
            // Help link ids replace the route's slashes with hyphens.
            Assert.Contains("<a href=\"/Help/Api/POST-dorvomex-api-v1.0-login-check\">POST dorvomex/api/v1.0/login/check</a>", index);

            var page = _client.GetStringAsync("Help/Api/POST-dorvomex-api-v1.0-login-check").Result;
            Assert.Contains("<td>model</td>", page);
            Assert.Contains("Binary JSON content. See http://bsonspec.org for details.", page);
        }
    }
}
