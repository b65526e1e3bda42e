/*
 * Serves parcel DTOs over Web API by passing each action to the ColloService held by the base
 * controller. The Get, Post and Put overrides add metadata and defer to the base. The
 * attribute-routed actions each call one service method and return its result as a 200, or any
 * exception as a 500 carrying it. The controller has no fields, so any lock state between the lock
 * and unlock calls lives in the service and not here.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using VelroVel.DTO;
using VelroVel.DTO.Documento;
using VelroVel.Entities;
using VelroVel.Service;
using VelroVel.Service.Documento.BarcodeProcessor;

namespace Velrovel.WebServices.Controllers
{
    public class ColloController : BaseApiController<DTOCollo,ColloService>
    {
        [ResponseType(typeof(DTOCollo))]
        public override IHttpActionResult Get(int id)
        {
            return base.Get(id);
        }

        /// <summary>
        /// The response type advertises a nullable int, while the actual body is whatever base.Post
        /// produces.
        /// </summary>
        [ResponseType(typeof(int?))]
        public override IHttpActionResult Post([FromBody] DTOCollo value)
        {
            return base.Post(value);
        }

        public override IHttpActionResult Put([FromBody] DTOCollo value)
        {
            return base.Put(value);
        }

        /// <summary>
        /// The service decides between inserting and updating; this action only forwards the body
        /// and returns the value the service gives back.
        /// </summary>
        [Route("api/ColloInsertOrUpdate")]
        [ResponseType(typeof(int?))]
        [HttpPost]
        public IHttpActionResult InsertOrUpdate([FromBody] DTOCollo value)
        {
            try
            {
                return Ok(_tService.InsertOrUpdate(value));
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }
        }

        /// <summary>
        /// Bound to GET by its Get prefix, with the identifier read from the query string.
        /// </summary>
        [Route("api/ColloGetByIdentificativoCliente")]
        [ResponseType(typeof(List<DTOCollo>))]
        public IHttpActionResult GetByIdentificativoCliente(string identificativoCliente)
        {
            try
            {
                return Ok(_tService.GetByIdentificativoCliente(identificativoCliente));
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }
        }

        /// <summary>
        /// The complex lock request is bound from the body; on success the response is an empty 200
        /// with no content.
        /// </summary>
        [Route("api/ColloLockColli")]
        [HttpPost]
        public IHttpActionResult LockColli(DTOLockCollo dtoLockCollo)
        {
            try
            {
                _tService.LockColli(dtoLockCollo);
                return Ok();
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }
        }

        /// <summary>
        /// Parcel ids come from the request body, and a null or empty list is handed to the service
        /// as is.
        /// </summary>
        [Route("api/ColloUnLockColli")]
        [HttpPost]
        public IHttpActionResult UnLockColli(List<int> idColli)
        {
            try
            {
                _tService.UnLockColli(idColli);
                return Ok();
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }
        }

        /// <summary>
        /// POST lets a whole list of parcels travel in the body; the service computes the prices
        /// and its list is returned.
        /// </summary>
        [Route("api/ColloGetPrezzi")]
        [ResponseType(typeof(List<DTOCollo>))]
        [HttpPost]
        public IHttpActionResult GetPrezzi(List<DTOCollo> dtoColli)
        {
            try
            {
                return Ok(_tService.GetPrezzi(dtoColli));
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }
        }

        /// <summary>
        /// Checks a scanned barcode through the service and returns the resulting list of
        /// acquirable items.
        /// </summary>
        [HttpPost]
        [ResponseType(typeof(DTOListaAcquisibili))]
        [Route("api/ColloValidaBarcode")]
        public IHttpActionResult ValidaBarcode(DTOValidaBarcode dtoValidaBarcode)
        {
            try
            {
                return Ok(_tService.ValidaBarcode(dtoValidaBarcode));
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }
        }

        /// <summary>
        /// Takes no parameters; the service builds the parcel summary on its own.
        /// </summary>
        [Route("api/ColloGetInfoColli")]
        [ResponseType(typeof(DTOInfoColli))]
        public IHttpActionResult GetInfoColli()
        {
            try
            {
                return Ok(_tService.GetInfoColli());
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }

        }
    }
}
