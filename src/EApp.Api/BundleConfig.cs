/*
 * Registers the script and style bundles the site serves, each grouping its files under one
 * virtual path.
 */
using System.Web;
using System.Web.Optimization;
namespace EApp.Api
{
	public class BundleConfig
	{
		public static void RegisterBundles(BundleCollection bundles)
		{
			// The {version} placeholder matches whichever jquery file version is present in the
			// Scripts folder.
			bundles.Add(new ScriptBundle("~/bundles/jquery").Include("~/Scripts/jquery-{version}.js"));
			bundles.Add(new ScriptBundle("~/bundles/modernizr").Include("~/Scripts/modernizr-*"));
			bundles.Add(new ScriptBundle("~/bundles/bootstrap").Include("~/Scripts/bootstrap.js",
				"~/Scripts/respond.js"));
			bundles.Add(new StyleBundle("~/Content/css").Include("~/Content/bootstrap.css",
				"~/Content/site.css"));
		}
	}
}
