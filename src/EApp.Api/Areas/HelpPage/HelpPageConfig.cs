/*
 * Adjusts the Web API help page by registering a fixed text sample for the application/bson media
 * type; it runs from the HelpPage area registration against the global configuration.
 */
using System.Net.Http.Headers;
using System.Web;
using System.Web.Http;
using EApp.Api.Areas.HelpPage.Models;

namespace EApp.Api.Areas.HelpPage
{
    /// <summary>
    /// Use this class to customize the Help Page.
    /// For example you can set a custom <see cref="System.Web.Http.Description.IDocumentationProvider"/> to supply the documentation
    /// or you can provide the samples for the requests/responses.
    /// </summary>
    public static class HelpPageConfig
    {
        public static void Register(HttpConfiguration config)
        {
            // Help pages for BSON bodies show this text instead of a generated sample.
            config.SetSampleForMediaType(
                new TextSample("Binary JSON content. See http://bsonspec.org for details."),
                new MediaTypeHeaderValue("application/bson"));

        }
    }
}
