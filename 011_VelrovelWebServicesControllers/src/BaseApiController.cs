/*
 * Generic CRUD Web API controller that passes each HTTP verb to a TService built with its
 * parameterless constructor. Get and Post return the service's result, Put and Delete return an
 * empty 200, and any service exception becomes a 500 carrying that exception. Post and Put reject
 * a null body with a 400 first.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Web.Http;
using Velrovel.WebServices.Attributes;
using log4net;

namespace Velrovel.WebServices.Controllers
{
    [Authorize]
    [LicenseAuthorization]
    public class BaseApiController<TDtoEntity, TService> : ApiController where TService : VelroVel.Service.IService<TDtoEntity>, new() where TDtoEntity : class
    {
        /// <summary>
        /// Built once per controller instance, and Web API normally creates a controller per
        /// request, so each request gets a fresh service.
        /// </summary>
        protected readonly TService _tService = new TService();

        protected static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod()?.DeclaringType);

        public virtual IHttpActionResult Get()
        {
            try
            {
                return Ok(_tService.GetAll());
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }
        }

        public virtual IHttpActionResult Get(int id)
        {
            try
            {
                return Ok(_tService.GetById(id));
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }
        }

        public virtual IHttpActionResult Post([FromBody] TDtoEntity value)
        {
            // A missing body binds as null, so this returns 400 before Insert is ever called.
            if (value == null)
            {
                return BadRequest("L'elemento passato è vuoto");
            }

            try
            {
                return Ok(_tService.Insert(value));
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }
        }

        public virtual IHttpActionResult Put([FromBody] TDtoEntity value)
        {
            if (value == null)
            {
                return BadRequest("L'elemento passato è vuoto");
            }

            try
            {
                // The client gets an empty 200 whenever Update returns without throwing.
                _tService.Update(value);
                return Ok();
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }
        }

        public virtual IHttpActionResult Delete(int id)
        {
            try
            {
                // Only an exception from Remove turns this 200 into a 500.
                _tService.Remove(id);
                return Ok();
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }
        }
    }
}
