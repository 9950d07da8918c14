/*
 * Handles person relationship records over Web API with the same flow as the other lookup
 * controllers. It checks that the refreshtocken header matches TokenKey, then lists records via
 * PersonRelationshipBL or inserts and updates them via PersonRelationshipDA. Results and errors
 * are always HTTP 200 with a ResponseStatus in the body, so callers must read that status.
 */
using System;
using System.Web.Http;
using EApp.Api.MapExtensions;
using EApp.BL;
using EApp.DA;
using EApp.Model;
using EApp.Utils;
using static EApp.Utils.StaticEnum;
using Newtonsoft.Json;
using System.Linq;

namespace EApp.Api.Controllers
{
    [RoutePrefix("dorvomex/api/v1.0/person-relationship")]
    public class PersonRelationshipController : BaseApiController
    {
        /// <summary>
        /// Reads use the BL field and writes use the DA field; no other state is shared between
        /// actions.
        /// </summary>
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
                    // Contains guards GetValues, which throws when the header is missing; only the
                    // first value counts.
                    var token = Request.Headers.GetValues("refreshtocken").First();
                    if (token == TokenKey)
                    {
                        var result = _personRelationshipBL.GetAll();

                        if (result != null)
                        {
                            // The response data holds JSON text, so a client parses the body and
                            // then parses this string again.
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
                // Exceptions are swallowed and reported only as SystemError.
                return Ok(ResponseCreator.CreateResponse(ResponseStatus.SystemError));
            }
            // A missing or mismatched token ends here with TokenValid in the body.
            return Ok(ResponseCreator.CreateResponse(ResponseStatus.TokenValid));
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
                        // Creation maps the incoming model onto a fresh entity, adds it and then
                        // saves; the order matters because Save only writes what has been added.
                        var model = new Base.PERSONRELATIONSHIP();
                        model.Map(personRelationshipModel);
                        _personRelationshipDA.Add(model);
                        _personRelationshipDA.Save();
                        return Ok(ResponseCreator.CreateResponse(ResponseStatus.Ok));
                    }
                    return Ok(ResponseCreator.CreateResponse(ResponseStatus.TokenValid));
                }
                return Ok(ResponseCreator.CreateResponse(ResponseStatus.TokenValid));
            }
            catch
            {
                // ErrorCreate covers every failure inside the try, with no detail returned.
                return Ok(ResponseCreator.CreateResponse(ResponseStatus.ErrorCreate));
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
                        // The existing row is fetched by ID and overwritten from the model before
                        // Save, so an update needs the right ID in the request body.
                        var model = _personRelationshipDA.GetById(personRelationshipModel.ID);
                        model.Map(personRelationshipModel);
                        _personRelationshipDA.Save();
                        return Ok(ResponseCreator.CreateResponse(ResponseStatus.Ok));
                    }
                }
            }
            catch
            {
                // Any exception in the update path is reported as ErrorUpdate.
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
