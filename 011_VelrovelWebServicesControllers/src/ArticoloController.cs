/*
 * Serves article DTOs over Web API. The two Get overrides only add response-type metadata and
 * defer to the base controller. Three lookup actions each pass one query-string value to the
 * shared service held by the base class, returning the service result as a 200 or any exception as
 * a 500.
 */
using System;
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.Description;
using VelroVel.DTO;

namespace Velrovel.WebServices.Controllers
{
    public class ArticoloController : BaseApiController<DTOArticolo,VelroVel.Service.ArticoloService>
    {
        /// <summary>
        /// ResponseType only documents the payload for API help pages; the behaviour comes entirely
        /// from base.Get.
        /// </summary>
        [ResponseType(typeof(List<DTOArticolo>))]
        public override IHttpActionResult Get()
        {
            return base.Get();
        }

        [ResponseType(typeof(DTOArticolo))]
        public override IHttpActionResult Get(int id)
        {
            return base.Get(id);
        }

        /// <summary>
        /// The descrizione, barcode and codice lookups share one shape: whatever the service
        /// returns goes back unchanged as the 200 body, and any exception becomes a 500 with the
        /// exception attached.
        /// </summary>
        [ResponseType(typeof(List<DTOArticolo>))]
        public virtual IHttpActionResult GetByDescrizione(string descrizione)
        {
            try
            {
                return Ok(_tService.GetByDescrizione(descrizione));
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }
        }

        [ResponseType(typeof(List<DTOArticolo>))]
        public virtual IHttpActionResult GetByBarcode(string barcode)
        {
            try
            {
                return Ok(_tService.GetByBarcode(barcode));
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }
        }

        [ResponseType(typeof(List<DTOArticolo>))]
        public virtual IHttpActionResult GetByCodice(string codice)
        {
            try
            {
                return Ok(_tService.GetByCodice(codice));
            }
            catch (Exception ex)
            {
                return InternalServerError(ex);
            }
        }

    }

}
