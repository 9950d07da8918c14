/*
 * Exposes country records over Web API under a versioned prefix, with reads going through
 * CountryBL and writes through CountryDA. Every action first requires a refreshtocken header equal
 * to TokenKey. Every outcome, including failures and a bad token, comes back as HTTP 200, with a
 * ResponseStatus from ResponseCreator in the body.
 */
using System;
using System.Web.Http;
using EApp.BL;
using EApp.DA;
using EApp.Model;
using EApp.Utils;
using static EApp.Utils.StaticEnum;
using Newtonsoft.Json;
using EApp.Api.MapExtensions;
using System.Linq;

namespace EApp.Api.Controllers
{
    [RoutePrefix("dorvomex/api/v1.0/country")]
    public class CountryController : BaseApiController
    {
        private readonly CountryBL _countryBL;
        private readonly CountryDA _countryDA;
        public CountryController()
        {
            _countryBL = new CountryBL();
            _countryDA = new CountryDA();
        }

        [HttpGet]
        [Route("get-list")]
        public IHttpActionResult GetList()
        {
            try
            {
                // Contains is checked before GetValues because GetValues throws when the header is
                // absent; only the first value is compared, so repeated headers beyond the first
                // are ignored.
                if (Request.Headers.Contains("refreshtocken"))
                {
                    var token = Request.Headers.GetValues("refreshtocken").First();
                    if (token == TokenKey)
                    {
                        var result = _countryBL.GetAll();

                        if (result != null)
                        {
                            // The list is serialized to a JSON string here and then placed in the
                            // response data, so clients receive JSON text inside the body rather
                            // than a nested object.
                            var content = JsonConvert.SerializeObject(result);
                            return Ok(ResponseCreator.CreateResponseData(ResponseStatus.Ok, content));

                        }
                        else
                        {
                            return Ok(ResponseCreator.CreateResponseData(ResponseStatus.NoData, null));
                        }
                    }

                }
            }
            catch (Exception)
            {
                return Ok(ResponseCreator.CreateResponse(ResponseStatus.SystemError));
            }
            // Reached when the header is missing or does not match; the body carries
            // ResponseStatus.TokenValid.
            return Ok(ResponseCreator.CreateResponse(ResponseStatus.TokenValid));
        }

        [HttpPost]
        public IHttpActionResult Create(CountryModel viewModel)
        {
            try
            {
                if (Request.Headers.Contains("refreshtocken"))
                {
                    var token = Request.Headers.GetValues("refreshtocken").First();
                    if (token == TokenKey)
                    {
                        // A new entity is filled from the view model and added; nothing is
                        // persisted until Save runs.
                        var model = new Base.COUNTRY();
                        model.Map(viewModel);
                        _countryDA.Add(model);
                        _countryDA.Save();
                        return Ok(ResponseCreator.CreateResponse(ResponseStatus.Ok));
                    }
                    return Ok(ResponseCreator.CreateResponse(ResponseStatus.TokenValid));
                }
                return Ok(ResponseCreator.CreateResponse(ResponseStatus.TokenValid));
            }
            catch
            {
                // Any failure from mapping, Add or Save is reported as ErrorCreate with no detail.
                return Ok(ResponseCreator.CreateResponse(ResponseStatus.ErrorCreate));
            }
        }

        [HttpPut]
        public IHttpActionResult Update(CountryModel viewModel)
        {
            try
            {
                if (Request.Headers.Contains("refreshtocken"))
                {
                    var token = Request.Headers.GetValues("refreshtocken").First();
                    if (token == TokenKey)
                    {
                        // The stored row is loaded by the view model's ID, the model's values are
                        // copied onto it, and Save writes them, so only the row with that ID
                        // changes.
                        var model = _countryDA.GetById(viewModel.ID);
                        model.Map(viewModel);
                        _countryDA.Save();
                        return Ok(ResponseCreator.CreateResponse(ResponseStatus.Ok));
                    }
                }
            }
            catch
            {
                return Ok(ResponseCreator.CreateResponse(ResponseStatus.ErrorUpdate));
            }
            return Ok(ResponseCreator.CreateResponse(ResponseStatus.TokenValid));
        }

        [HttpDelete]
        public IHttpActionResult Delete()
        {
            return Ok();
        }



    }
}
