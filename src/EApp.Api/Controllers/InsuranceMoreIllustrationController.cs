/*
 * Exposes list, create and update endpoints for illustration records, each gated by comparing the
 * refreshtocken header with the inherited TokenKey. Reads go through the BL layer's GetAll. Writes
 * build or load a JALTARA_INSURANCEMORE_ILLUSTRATION, copy the request fields onto it with
 * MapInsuranceMoreIllustrationExtensions.Map, and commit with the DA layer's Save. Every outcome,
 * including token and server failures, is sent as HTTP 200, with the real result carried as a
 * ResponseStatus inside the ResponseCreator payload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using Newtonsoft.Json;
using EApp.BL;
using EApp.DA;
using EApp.Model;
using EApp.Base;
using EApp.Api.MapExtensions;
using EApp.Utils;

namespace EApp.Api.Controllers
{
    /// <summary>
    /// All routes share this prefix, so the full path is
    /// dorvomex/api/v1.0/insurance-more-illustration.
    /// </summary>
    [RoutePrefix("dorvomex/api/v1.0")]
    public class InsuranceMoreIllustrationController : BaseApiController
    {
        #region Fields
        /// <summary>
        /// Reads use the BL object and writes use the DA object. Both are built per controller
        /// instance, and Web API creates a controller per request, so neither outlives one call.
        /// </summary>
        private readonly InsuranceMoreIllustrationBL _insuranceMoreIllustrationBL;
        private readonly InsuranceMoreIllustrationDA _insuranceMoreIllustrationDA;
        #endregion

        #region Constructor
        public InsuranceMoreIllustrationController()
        {
            _insuranceMoreIllustrationBL = new InsuranceMoreIllustrationBL();
            _insuranceMoreIllustrationDA = new InsuranceMoreIllustrationDA();
        }
        #endregion
        [HttpGet]
        [Route("insurance-more-illustration/get-list")]
        public IHttpActionResult GetList()
        {
            try
            {
                // The key is read from the "refreshtocken" header as spelled. Without the header
                // the call ends at TokenValid after the try.
                if (Request.Headers.Contains("refreshtocken"))
                {
                    // Only the first header value counts when several are sent, and the match is
                    // an exact, case-sensitive string comparison with TokenKey.
                    if (Request.Headers.GetValues("refreshtocken").First() == TokenKey)
                    {
                        List<InsuranceMoreIllustrationModel> items = _insuranceMoreIllustrationBL.GetAll();
                        // NoData is chosen only when GetAll returns null. An empty list serializes
                        // to [] and still comes back as Ok.
                        if (items != null)
                        {
                            // The list is turned into a JSON string here, so it is handed to
                            // CreateResponseData as text rather than as the list object.
                            string data = JsonConvert.SerializeObject(items);
                            return Ok(ResponseCreator.CreateResponseData(StaticEnum.ResponseStatus.Ok, data));
                        }
                        else
                        {
                            return Ok(ResponseCreator.CreateResponseData(StaticEnum.ResponseStatus.NoData, null));
                        }
                    }
                }
            }
            catch (Exception)
            {
                return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.SystemError));
            }
            // Reached when the header is missing or, in this method, when the key does not match,
            // since that branch has no return of its own.
            return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.TokenValid));
        }

        [HttpPost]
        [Route("insurance-more-illustration")]
        public IHttpActionResult Create(InsuranceMoreIllustrationModel viewModel)
        {
            try
            {
                if (Request.Headers.Contains("refreshtocken"))
                {
                    if (Request.Headers.GetValues("refreshtocken").First() == TokenKey)
                    {
                        JALTARA_INSURANCEMORE_ILLUSTRATION item = new JALTARA_INSURANCEMORE_ILLUSTRATION();
                        MapInsuranceMoreIllustrationExtensions.Map(item, viewModel);
                        _insuranceMoreIllustrationDA.Add(item);
                        _insuranceMoreIllustrationDA.Save();
                        // The new ID is read only after Save, so the response carries, as a
                        // string, whatever value item.ID holds once the save has run.
                        return Ok(ResponseCreator.CreateResponseData(StaticEnum.ResponseStatus.Ok, item.ID.ToString()));
                    }
                    // A wrong key returns here. A missing header reaches the identical
                    // TokenValid at the end of the method.
                    return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.TokenValid));
                }
            }
            catch
            {
                // Failures in mapping, adding or saving all collapse into ErrorCreate, with no
                // detail returned.
                return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.ErrorCreate));
            }
            return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.TokenValid));
        }

        [HttpPut]
        [Route("insurance-more-illustration")]
        public IHttpActionResult Update(InsuranceMoreIllustrationModel viewModel)
        {
            try
            {
                if (Request.Headers.Contains("refreshtocken"))
                {
                    // A null body makes viewModel.ID throw a NullReferenceException, which the
                    // catch reports as ErrorUpdate. A wrong key, unlike in Create, has no return
                    // of its own here and falls through to TokenValid.
                    if (Request.Headers.GetValues("refreshtocken").First() == TokenKey)
                    {
                        // An unknown ID leads to whatever the lookup and Map do with it. Any
                        // exception there is reported as ErrorUpdate.
                        JALTARA_INSURANCEMORE_ILLUSTRATION item = _insuranceMoreIllustrationDA.GetById(viewModel.ID);
                        MapInsuranceMoreIllustrationExtensions.Map(item, viewModel);
                        // No Add call is made, so the update depends on Save persisting the
                        // changes Map made to the object GetById returned.
                        _insuranceMoreIllustrationDA.Save();
                        return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.Ok));
                    }
                }
            }
            catch
            {
                return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.ErrorUpdate));
            }
            return Ok(ResponseCreator.CreateResponse(StaticEnum.ResponseStatus.TokenValid));
        }

        [HttpDelete]
        [Route("insurance-more-illustration")]
        public IHttpActionResult Delete()
        {
            return Ok();
        }
    }
}
