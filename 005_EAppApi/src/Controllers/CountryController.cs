using System;
using System.Web.Http;
using EApp.BL;
using EApp.DA;
using EApp.Model;
using EApp.Utils;
using EApp.Utils.StaticEnum;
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
                if (Request.Headers.Contains("refreshtocken"))
                {
                    var token = Request.Headers.GetValues("refreshtocken").First();
                    if (token == TokenKey)
                    {
                        var result = _countryBL.GetAll();

                        if (result != null)
                        {
                            var model = JsonConvert.SerializeObject(result);
                            return Ok(ResponseCreator.CreateResponseData(ResponseStatus.SUCCESS, model));

                        }
                        else
                        {
                            return Ok(ResponseCreator.CreateResponseData(ResponseStatus.EMPTY_DATA, null));
                        }
                    }

                }
            }
            catch (Exception)
            {
                return Ok(ResponseCreator.CreateResponse(ResponseStatus.ERROR));
            }
            return Ok(ResponseCreator.CreateResponse(ResponseStatus.INVALID_TOKEN));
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
                        var model = new Base.COUNTRY();
                        model.Map(viewModel);
                        _countryDA.Add(model);
                        _countryDA.Save();
                        return Ok(ResponseCreator.CreateResponse(ResponseStatus.SUCCESS));
                    }
                    return Ok(ResponseCreator.CreateResponse(ResponseStatus.INVALID_TOKEN));
                }
                return Ok(ResponseCreator.CreateResponse(ResponseStatus.INVALID_TOKEN));
            }
            catch
            {
                return Ok(ResponseCreator.CreateResponse(ResponseStatus.CREATE_SERVER_ERR));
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
                        var model = _countryDA.GetById(viewModel.ID);
                        model.Map(viewModel);
                        _countryDA.Save();
                        return Ok(ResponseCreator.CreateResponse(ResponseStatus.SUCCESS));
                    }
                }
            }
            catch
            {
                return Ok(ResponseCreator.CreateResponse(ResponseStatus.UPDATE_SERVER_ERR));
            }
            return Ok(ResponseCreator.CreateResponse(ResponseStatus.INVALID_TOKEN));
        }

        [HttpDelete]
        public IHttpActionResult Delete()
        {
            return Ok();
        }



    }
}
