/*
 * Exposes list, create and update endpoints for illustration records. Each action accepts the
 * request only when the refreshtocken header equals TokenKey; otherwise it returns a TokenValid
 * status. Reads go through IllustrationBL and come back as a JSON string inside the response
 * envelope. Writes map an IllustrationModel onto a JALTARA_ILLUSTRATION entity and save it through
 * IllustrationDA. All outcomes are returned as HTTP 200 with the status in the body.
 */
using System;
using System.Linq;
using System.Web.Http;
using EApp.BL;
using EApp.DA;
using Newtonsoft.Json;
using EApp.Api.MapExtensions;
using EApp.Base;
using EApp.Model;
using EApp.Utils;

namespace EApp.Api.Controllers
{
    /// <summary>
    /// Every action here carries its own Route, so POST, PUT and DELETE share the single
    /// illustration path and are told apart only by HTTP method.
    /// </summary>
    [RoutePrefix("dorvomex/api/v1.0")]
    public class IllustrationController : BaseApiController
    {
        private readonly IllustrationBL _illustrationBL;

        private readonly IllustrationDA _illustrationDA;

        /// <summary>
        /// Created per controller instance, so each request works with its own BL and DA objects.
        /// </summary>
        public IllustrationController()
        {
            _illustrationBL = new IllustrationBL();

            _illustrationDA = new IllustrationDA();
        }

        #region GET
        [Route("illustration/get-list")]
        [HttpGet]
        public IHttpActionResult GetList()
        {
            //phải có token Key
            //gửi Token Key lên header với tên refreshtocken
            try
            {
                if (Request.Headers.Contains("refreshtocken"))
                {
                    string tockenkey = Request.Headers.GetValues("refreshtocken").First();
                    if (tockenkey == TokenKey)
                    {
                        var listIllustration = _illustrationBL.GetAll();
                        // A null list is reported as NoData; an empty list is still returned as
                        // Ok.
                        if (listIllustration != null)
                        {
                            var listIllustrationJson = JsonConvert.SerializeObject(listIllustration);
                            return Ok(ResponseCreator.CreateResponseData(StaticEnum.ResponseStatus.Ok, listIllustrationJson));
                        }
                        // Lỗi không tới được cơ sở dữ liệu
                        return Ok(ResponseCreator.CreateResponseData(StaticEnum.ResponseStatus.NoData, null));
                    }
                }
            }
            catch (Exception)
            {
                //Lỗi hệ thống
                return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.SystemError));
            }

            //Phiên làm việc hết hạn
            return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.TokenValid));
        }

        #endregion

        #region POST
        [Route("illustration")]
        [HttpPost]
        public IHttpActionResult Create(IllustrationModel viewModel)
        {
            try
            {
                if (Request.Headers.Contains("refreshtocken"))
                {
                    string tockenkey = Request.Headers.GetValues("refreshtocken").First();
                    if (tockenkey == TokenKey)
                    {
                        var entity = new JALTARA_ILLUSTRATION();
                        entity.Map(viewModel);
                        _illustrationDA.Add(entity);
                        _illustrationDA.Save();
                       
                        //trả về thành công
                        return Ok(ResponseCreator.CreateResponseData(StaticEnum.ResponseStatus.Ok, entity.ID.ToString()));
                    }

                    //Phiên làm việc hết hạn
                    return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.TokenValid));
                }
            }
            catch
            {
                return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.ErrorCreate));
            }

            //Phiên làm việc hết hạn
            return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.TokenValid));
        }

        #endregion

        #region PUT

        [Route("illustration")]
        [HttpPut]
        public IHttpActionResult Update(IllustrationModel viewModel)
        {
            try
            {
                if (Request.Headers.Contains("refreshtocken"))
                {
                    string tockenkey = Request.Headers.GetValues("refreshtocken").First();
                    if (tockenkey == TokenKey)
                    {
                        // The stored row is loaded by the model's ID and overwritten in place by
                        // Map; a null result makes Map throw, and the catch returns ErrorUpdate.
                        var entity = _illustrationDA.GetById(viewModel.ID);
                        entity.Map(viewModel);        
                        // Save runs on the same DA instance that loaded the entity.
                        _illustrationDA.Save();
                       
                        return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.Ok));
                    }
                }
            }
            catch
            {
                return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.ErrorUpdate));
            }

            //Phiên làm việc hết hạn
            return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.TokenValid));
        }

        #endregion

        #region DELETE

        [Route("illustration")]
        [HttpDelete]
        public IHttpActionResult Delete()
        {
            // Returns a bare 200 with no envelope and touches no data.
            return Ok();
        }
        #endregion
    }
}
