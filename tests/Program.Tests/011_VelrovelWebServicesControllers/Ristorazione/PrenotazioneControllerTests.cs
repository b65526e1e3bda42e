/*
 * Checks that using a reservation marks it used and occupies its table. It also checks that a
 * reservation already used is refused, and so is one on a table that is not free.
 */
using System;
using System.Web.Http.Results;
using Velrovel.WebServices.Controllers;
using VelroVel.DTO;
using VelroVel.Service;
using Xunit;

namespace Program.Tests.WebServices
{
    public class PrenotazioneControllerTests : RistorazioneTest
    {
        [Fact]
        public void UtilizzaPrenotazione_OccupaIlSuoTavolo()
        {
            var controller = Controller<PrenotazioneController>();
            var prenotazioni = new PrenotazioneService();
            int rossi = prenotazioni.Insert(new DTOPrenotazione { Nominativo = "Rossi", DataOra = DateTime.Today.AddHours(20), NumeroPersone = 4, IdTavolo = T3 }).Value;
            // Bianchi is placed on T1, which the fixture's open order already occupies.
            int bianchi = prenotazioni.Insert(new DTOPrenotazione { Nominativo = "Bianchi", NumeroPersone = 2, IdTavolo = T1 }).Value;

            Assert.IsType<OkResult>(controller.PostUtilizzaPrenotazione(rossi));
            Assert.True(prenotazioni.GetById(rossi).Utilizzata);
            // T3 moves to state 2 once its reservation is used.
            Assert.Equal(2, Tavolo(T3).IdTipoStatoTavolo);

            Assert.Contains("già stata utilizzata", Errore(controller.PostUtilizzaPrenotazione(rossi)));
            // The call is refused because T1 is taken, and the reservation stays unused.
            Assert.Contains("non è libero", Errore(controller.PostUtilizzaPrenotazione(bianchi)));
            Assert.False(prenotazioni.GetById(bianchi).Utilizzata);
        }
    }
}
