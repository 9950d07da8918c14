/*
 * Base class for the API controllers, holding the shared constant that their header check compares
 * against.
 */
using System.Web.Http;

namespace EApp.Api.Controllers
{
	public class BaseApiController : ApiController
	{
        /* Token key verify api */
        public const string TokenKey = "<TOKEN_KEY>";
        public BaseApiController()
		{
        }
	}
}
