using System;
using System.Web.Http;
using EApp.Api.MapExtensions;
using EApp.BL;
using EApp.DA;
using EApp.Model;
using EApp.Utils;
using EApp.Utils.StaticEnum;
using Newtonsoft.Json;
using System.Linq;

namespace EApp.Api.Controllers
{
    [RoutePrefix("dorvomex/api/v1.0/person-relationship")]
    public class PersonRelationshipController : BaseApiController
    {
        private readonly PersonRelationshipBL _personRelationshipBL;
        private readonly PersonRelationshipDA _personRelationshipDA;
        public PersonRelationshipController()
        {
            _personRelationshipBL = new PersonRelationshipBL();
            _personRelationshipDA = new PersonRelationshipDA();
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
                        var result = _personRelationshipBL.GetAll();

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
        public IHttpActionResult Create(PersonRelationshipModel personRelationshipModel)
        {
            try
            {
                if (Request.Headers.Contains("refreshtocken"))
                {
                    var token = Request.Headers.GetValues("refreshtocken").First();
                    if (token == TokenKey)
                    {
                        var model = new Base.PERSONRELATIONSHIP();
                        model.Map(personRelationshipModel);
                        _personRelationshipDA.Add(model);
                        _personRelationshipDA.Save();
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
        public IHttpActionResult Update(PersonRelationshipModel personRelationshipModel)
        {
            try
            {
                if (Request.Headers.Contains("refreshtocken"))
                {
                    var token = Request.Headers.GetValues("refreshtocken").First();
                    if (token == TokenKey)
                    {
                        var model = _personRelationshipDA.GetById(personRelationshipModel.ID);
                        model.Map(personRelationshipModel);
                        _personRelationshipDA.Save();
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
