/*
 * Handles table operations: listing tables and table states, joining and splitting tables,
 * enabling sub-tables, locking and releasing, moving orders or order lines, and requesting or
 * suspending the bill. Each action calls TavoloService from the base controller and catches only
 * FwkException, turning it into a 500. Routes list idUtente first, but most service calls take the
 * table ids first and the user id last, so check the argument order when editing.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using VelroVel.DTO;
using VelroVel.Service;
using System.Web;

namespace Velrovel.WebServices.Controllers
{
    public class TavoloController : BaseApiController<DTOTavolo,TavoloService>
    {
        [ResponseType(typeof(List<DTOTavolo>))]
        public override IHttpActionResult Get()
        {
            return base.Get();
        }

        /// <summary>
        /// Lists every table state type known to the service.
        /// </summary>
        [Route("api/TipoStatoTavolo")]
        [ResponseType(typeof(List<DTOTipoStatoTavolo>))]
        public IHttpActionResult GetStatoTavolo()
        {
            try
            {
                return Ok(_tService.GetAllTipoStatoTavolo());
            }
            catch(FwkException exception)
            {
                return InternalServerError(exception);
            }
        }

        /// <summary>
        /// UnisciTavoli is the one service call here that takes the user id first, followed by the
        /// source and destination table ids.
        /// </summary>
        [Route("api/UnisciTavolo")]
        [ResponseType(typeof(List<DTOTavolo>))]
        public IHttpActionResult PostUnisciTavolo(int idUtente , int idDaTavolo,int idATavolo)
        {
            try
            {
                return Ok(_tService.UnisciTavoli(idUtente,idDaTavolo, idATavolo));
            }
            catch (FwkException exception)
            {
                return InternalServerError(exception);
            }
        }

        [Route("api/SeparaTavolo")]
        [ResponseType(typeof(List<DTOTavolo>))]
        public IHttpActionResult PostSeparaTavolo(int idUtente , int idTavoloDaSeparare)
        {
            try
            {
                return Ok(_tService.SeparaTavoli(idTavoloDaSeparare, idUtente));
            }
            catch (FwkException exception)
            {
                return InternalServerError(exception);
            }
        }

        /// <summary>
        /// Enabling and disabling sub-tables both return the table that the service gives back.
        /// </summary>
        [Route("api/AbilitaSottotavoli")]
        [ResponseType(typeof(DTOTavolo))]
        public IHttpActionResult PostAbilitaSottotavoli(int idUtente, int idTavolo)
        {
            try
            {
                return Ok(_tService.AbilitaSottoTavoli(idTavolo, idUtente));
            }
            catch (FwkException exception)
            {
                return InternalServerError(exception);
            }
        }

        [Route("api/DisabilitaSottotavoli")]
        [ResponseType(typeof(DTOTavolo))]
        public IHttpActionResult PostDisabilitaSottotavoli(int idUtente, int idTavolo)
        {
            try
            {
                return Ok(_tService.DisabilitaSottoTavoli(idTavolo, idUtente));
            }
            catch (FwkException exception)
            {
                return InternalServerError(exception);
            }
        }

        /// <summary>
        /// Locking and loading the order happen in separate try blocks, so a failed lock returns a
        /// 500 without ever reading the order.
        /// </summary>
        [Route("api/BloccaTavoloAndGetComanda")]
        [ResponseType(typeof(DTOComanda))]
        public IHttpActionResult PostBloccaTavoloAndGetComanda(int idUtente, int idTavolo)
        {
            try
            {
                _tService.BloccaTavolo(idTavolo, idUtente);
            }
            catch (FwkException exception)
            {
                return InternalServerError(exception);
            }
            try
            {
                DTOComanda comanda = _tService.GetComandaByIdTavolo(idTavolo);
                return Ok(comanda);
            }
            catch (FwkException exception)
            {
                // If loading the order fails after a successful lock, the table is released so it
                // is not left locked. Any error from the release is swallowed, so the client still
                // receives the original load failure.
                try
                {
                    _tService.RilasciaTavolo(idTavolo, idUtente);
                }
                catch (Exception)
                {
                    // ignored
                }

                return InternalServerError(exception);
            }

        }

        /// <summary>
        /// Pairs with RilasciaTavolo, which takes the same table and user ids to undo this lock.
        /// </summary>
        [Route("api/BloccaTavolo")]
        public IHttpActionResult PostBloccaTavolo(int idUtente, int idTavolo)
        {
            try
            {
                _tService.BloccaTavolo(idTavolo, idUtente);
                return Ok();
            }
            catch (FwkException exception)
            {
                return InternalServerError(exception);
            }

        }

        [Route("api/RilasciaTavolo")]
        public IHttpActionResult PostRilasciaTavolo(int idUtente, int idTavolo)
        {
            try
            {
                _tService.RilasciaTavolo(idTavolo, idUtente);
                return Ok();
            }
            catch (FwkException exception)
            {
                return InternalServerError(exception);
            }
        }

        /// <summary>
        /// Moves the whole order from one table to another and returns an empty 200.
        /// </summary>
        [Route("api/SpostaComanda")]
        public IHttpActionResult PostSpostaComanda(int idUtente, int idDaTavolo, int idATavolo)
        {
            try
            {
                _tService.SpostaComanda(idDaTavolo, idATavolo, idUtente);
                return Ok();
            }
            catch (FwkException exception)
            {
                return InternalServerError(exception);
            }

        }

        /// <summary>
        /// Moves only the order lines sent in the body and returns what the service gives back,
        /// advertised as an order.
        /// </summary>
        [Route("api/SpostaRigheComanda")]
        [ResponseType(typeof(DTOComanda))]
        public virtual IHttpActionResult PostSpostaRigheComanda(int idUtente, int idDaTavolo, int idATavolo, [FromBody] List<DTOComandaDettaglio> dtoComandaDettagli)
        {
            try
            {
                return Ok(_tService.SpostaRigheComanda(idDaTavolo, idATavolo, dtoComandaDettagli, idUtente));
            }
            catch (FwkException exception)
            {
                return InternalServerError(exception);
            }
        }

        /// <summary>
        /// Requesting and suspending the bill both return an empty 200 on success.
        /// </summary>
        [Route("api/RichiediConto")]
        public virtual IHttpActionResult PostRichiediConto(int idUtente, int idTavolo)
        {
            try
            {
                _tService.RichiediConto(idTavolo, idUtente);
                return Ok();
            }
            catch (FwkException exception)
            {
                return InternalServerError(exception);
            }
        }

        [Route("api/SospendiConto")]
        public virtual IHttpActionResult PostSospendiConto(int idUtente, int idTavolo)
        {
            try
            {
                _tService.SospendiConto(idTavolo, idUtente);
                return Ok();
            }
            catch (FwkException exception)
            {
                return InternalServerError(exception);
            }
        }
    }

}
