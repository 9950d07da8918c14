/*
 * Serves the Web API help pages. Index lists every API description in the global configuration,
 * and Api shows one description, picked by friendly id, together with the configured samples.
 */
using System.Linq;
using System.Web.Http;
using System.Web.Mvc;
using EApp.Api.Areas.HelpPage.Models;

namespace EApp.Api.Areas.HelpPage.Controllers
{
    public class HelpController : Controller
    {
        private static HttpConfiguration Configuration
        {
            get { return GlobalConfiguration.Configuration; }
        }

        public ActionResult Index()
        {
            return View(Configuration.Services.GetApiExplorer().ApiDescriptions);
        }

        public ActionResult Api(string apiId)
        {
            // Compares each description's friendly id with apiId and takes the first match; when
            // nothing matches, the action returns a 404.
            var apiDescription = Configuration.Services.GetApiExplorer().ApiDescriptions.FirstOrDefault(api => api.GetFriendlyId() == apiId);
            if (apiDescription == null)
            {
                return HttpNotFound();
            }
            return View(new HelpPageApiModel { ApiDescription = apiDescription, Samples = Configuration.GetSamples() });
        }
    }
}
