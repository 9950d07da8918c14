/*
 * Exposes HTTP endpoints that list, read, create and update additional insurance money records.
 * Every action first checks that a refreshtocken header is present and equals the shared TokenKey;
 * only then does it reach the data layer. Reads go through the BL object, and their result is
 * serialized to a JSON string inside the response envelope. Writes map the incoming model onto an
 * entity and save it through the DA object. Every outcome, including failures and a rejected
 * token, is returned as HTTP 200 with a ResponseStatus code in the body.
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
    [RoutePrefix("dorvomex/api/v1.0/additional-insurance-money")]
    public class AdditionalInsuranceMoneyController : BaseApiController
    {
        /// <summary>
        /// Used only by GetList and GetById.
        /// </summary>
        private readonly AdditionalInsuranceMoneyBL _additionalInsuranceMoneyBL;

        /// <summary>
        /// Used only by Create and Update, which call Add or GetById and then Save on this same
        /// instance.
        /// </summary>
        private readonly AdditionalInsuranceMoneyDA _additionalInsuranceMoneyDA;

        /// <summary>
        /// Web API builds a controller per request, so each request gets its own BL and DA objects.
        /// </summary>
        public AdditionalInsuranceMoneyController()
        {
            _additionalInsuranceMoneyBL = new AdditionalInsuranceMoneyBL();

            _additionalInsuranceMoneyDA = new AdditionalInsuranceMoneyDA();
        }

        #region GET
        [Route("get-list")]
        [HttpGet]
        public IHttpActionResult GetList()
        {
            //phải có token Key
            //gửi Token Key lên header với tên refreshtocken
            try
            {
                // A missing header skips the whole block and falls through to the TokenValid
                // response at the end, the same outcome as a wrong token.
                if (Request.Headers.Contains("refreshtocken"))
                {
                    // If the header is sent more than once, only its first value is compared.
                    string tockenkey = Request.Headers.GetValues("refreshtocken").First();
                    // Plain ordinal string equality, so case and surrounding whitespace must match
                    // exactly.
                    if (tockenkey == TokenKey)
                    {
                        var aModel = _additionalInsuranceMoneyBL.GetAll();
                        // A null result is reported as NoData, but an empty collection is not null
                        // and is still returned as Ok.
                        if (aModel != null)
                        {
                            // The payload is serialized here, so the envelope carries JSON text
                            // rather than an object.
                            var aJson = JsonConvert.SerializeObject(aModel);
                            return Ok(ResponseCreator.CreateResponseData(StaticEnum.ResponseStatus.Ok, aJson));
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

        /// <summary>
        /// This action has no Route attribute, so it is reached only through the conventional
        /// DefaultApi route, with id taken from the URL or the query string.
        /// </summary>
        [HttpGet]
        public IHttpActionResult GetById(decimal id)
        {
            try
            {
                if (Request.Headers.Contains("refreshtocken"))
                {
                    string tockenkey = Request.Headers.GetValues("refreshtocken").First();
                    if (tockenkey == TokenKey)
                    {
                        // A null result is reported as NoData rather than as an error.
                        var aModel = _additionalInsuranceMoneyBL.GetByid(id);
                        if (aModel != null)
                        {
                            var aJson = JsonConvert.SerializeObject(aModel);
                            return Ok(ResponseCreator.CreateResponseData(StaticEnum.ResponseStatus.Ok, aJson));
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
        [HttpPost]
        public IHttpActionResult Create(AdditionalInsuranceMoneyModel viewModel)
        {
            try
            {
                if (Request.Headers.Contains("refreshtocken"))
                {
                    string tockenkey = Request.Headers.GetValues("refreshtocken").First();
                    if (tockenkey == TokenKey)
                    {
                        // The new entity receives every mapped field, including ID, so the ID
                        // inserted is the one the client sent.
                        var entity = new JALTARA_ADDITIONALINSURANCEMONEY();
                        entity.Map(viewModel);

                        _additionalInsuranceMoneyDA.Add(entity);
                        // Save must follow Add to persist the row; an exception from either call
                        // lands in the bare catch and returns ErrorCreate.
                        _additionalInsuranceMoneyDA.Save();

                        //trả về thành công
                        return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.Ok));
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
        [HttpPut]
        public IHttpActionResult Update(AdditionalInsuranceMoneyModel viewModel)
        {
            try
            {
                if (Request.Headers.Contains("refreshtocken"))
                {
                    string tockenkey = Request.Headers.GetValues("refreshtocken").First();
                    if (tockenkey == TokenKey)
                    {
                        // The stored entity is loaded by the model's ID and then overwritten field
                        // by field by Map; if GetById yields null, the assignments inside Map
                        // throw and the catch reports ErrorUpdate.
                        var entity = _additionalInsuranceMoneyDA.GetById(viewModel.ID);
                        entity.Map(viewModel);
                        // Save runs on the same DA instance that loaded the entity.
                        _additionalInsuranceMoneyDA.Save();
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
        /// <summary>
        /// Returns a bare 200 with no response envelope, and no data is touched.
        /// </summary>
        [HttpDelete]
        public IHttpActionResult Delete()
        {
            return Ok();
        }
        #endregion
    }
}
