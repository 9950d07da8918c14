using System.Collections.Generic;
using System.Net.Http.Headers;
using System.Web.Http;

namespace EApp.Api.Areas.HelpPage
{
    public static class HelpPageConfigurationExtensions
    {
        private const string SamplesKey = "HelpPage.Samples";

        /// <summary>
        /// Keeps a sample on the configuration, shown for the media type on every API's help page.
        /// </summary>
        public static void SetSampleForMediaType(this HttpConfiguration config, object sample, MediaTypeHeaderValue mediaType)
        {
            config.GetSamples()[mediaType] = sample;
        }

        public static IDictionary<MediaTypeHeaderValue, object> GetSamples(this HttpConfiguration config)
        {
            return (IDictionary<MediaTypeHeaderValue, object>)config.Properties.GetOrAdd(SamplesKey, key => new Dictionary<MediaTypeHeaderValue, object>());
        }
    }
}
