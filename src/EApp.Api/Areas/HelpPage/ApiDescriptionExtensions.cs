/*
 * Turns a Web API action description into a readable identifier built from its HTTP method and
 * relative path, with URL syntax replaced so the string can name the action on a help page.
 */
using System.Text;
using System.Web;
using System.Web.Http.Description;

namespace EApp.Api.Areas.HelpPage
{
    public static class ApiDescriptionExtensions
    {
        public static string GetFriendlyId(this ApiDescription description)
        {
            var path = description.RelativePath;
            var urlParts = path.Split('?');
            var localPath = urlParts[0];
            string queryKeyString = null;
            if (urlParts.Length > 1)
            {
                var query = urlParts[1];
                var queryKeys = HttpUtility.ParseQueryString(query).AllKeys;
                queryKeyString = string.Join("_", queryKeys);
            }

            var friendlyPathBuilder = new StringBuilder();
            // For GET on api/country/{id}?a.b=1 this yields GET-api-country-id_a-b; without a
            // query string no underscore part is added.
            friendlyPathBuilder.AppendFormat("{0}-{1}", description.HttpMethod.Method, localPath.Replace("/", "-").Replace("{", string.Empty).Replace("}", string.Empty));
            if (queryKeyString != null)
            {
                friendlyPathBuilder.AppendFormat("_{0}", queryKeyString.Replace('.', '-'));
            }

            return friendlyPathBuilder.ToString();
        }
    }
}
