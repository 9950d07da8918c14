/*
 * Serves the MVC home view, setting the page title through ViewBag first.
 */
using System.Web.Mvc;

namespace EApp.Api.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            ViewBag.Title = "Home Page";

            return View();
        }
    }
}
