/*
 * Stores and serves one PDF per code on the server's disk. upload-pdf saves the first posted file
 * under a path built from the code parameter, and view-pdf streams the file for a code back as
 * application/pdf. Both actions find the file through PdfPath, so the two stay in step.
 */
using EApp.Api.MapExtensions;
using EApp.BL;
using EApp.DA;

using System.Linq;
using System.Net.Http;
using System.Net;
using System.Web.Http;
using System.Web;

namespace EApp.Api.Controllers
{
    [RoutePrefix("dorvomex/api/v1.0/file")]
    public class UploadFileController : ApiController
    {


        [Route("upload-pdf")]
        [AllowAnonymous]
        public async System.Threading.Tasks.Task<HttpResponseMessage> PostPdf()
        {
            // The class derives from ApiController, so the token is checked here against
            // BaseApiController.TokenKey, and a failing check gives 401.
            if (!Request.Headers.Contains("refreshtocken") || Request.Headers.GetValues("refreshtocken").First() != BaseApiController.TokenKey)
            {
                return new HttpResponseMessage(HttpStatusCode.Unauthorized);
            }

            //Fetch the File.
            HttpPostedFile postedFile = HttpContext.Current.Request.Files[0];

            //Fetch the File Name.
            string fileName = System.IO.Path.GetFileName(HttpContext.Current.Request.Params["code"] + "." + System.IO.Path.GetFileName(postedFile.FileName));
            // The extension test uses code plus the uploaded name: code A1 with scan.PDF gives
            // A1.scan.PDF, which passes because the comparison ignores case.
            if (!string.Equals(System.IO.Path.GetExtension(fileName), ".pdf", System.StringComparison.OrdinalIgnoreCase))
            {
                return new HttpResponseMessage(HttpStatusCode.BadRequest);
            }
            string path = PdfPath(HttpContext.Current.Request.Params["code"]);
            postedFile.SaveAs(path);
            //Send OK Response to Client.
            return new HttpResponseMessage(HttpStatusCode.OK);
        }

        [Route("view-pdf")]
        [HttpGet]
        public HttpResponseMessage Get(string code)
        {

            var path = PdfPath(code);
            var result = new HttpResponseMessage(HttpStatusCode.OK);

            // OpenRead throws if no file exists for the code; the open stream is handed to the
            // response content and is not closed here.
            var stream = System.IO.File.OpenRead(path);

            result.Content = new System.Net.Http.StreamContent(stream);
            result.Content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/pdf");

            return result;
        }

        // Nơi upload-pdf ghi và view-pdf đọc file của một mã
        private static string PdfPath(string code)
        {
            // GetFileName keeps only the last segment of code, so A1 maps to ~/File/A1.pdf.pdf.
            return HttpContext.Current.Server.MapPath("~/File/" + System.IO.Path.GetFileName(code) + ".pdf.pdf");
        }


    }
}
