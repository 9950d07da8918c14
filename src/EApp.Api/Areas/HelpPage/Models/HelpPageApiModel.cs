/*
 * Carries one API description and its sample bodies, keyed by media type, from HelpController.Api
 * to the view.
 */
using System.Collections.Generic;
using System.Net.Http.Headers;
using System.Web.Http.Description;

namespace EApp.Api.Areas.HelpPage.Models
{
    public class HelpPageApiModel
    {
        public ApiDescription ApiDescription { get; set; }

        public IDictionary<MediaTypeHeaderValue, object> Samples { get; set; }
    }
}
