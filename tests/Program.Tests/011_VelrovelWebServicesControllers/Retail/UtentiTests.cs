/*
 * Checks the user controllers on the retail fixture: licences, user groups and permissions come
 * back in fixture order, and a new user gets the next id.
 */
using System.Collections.Generic;
using System.Linq;
using Velrovel.WebServices.Controllers;
using VelroVel.DTO;
using Xunit;

namespace Program.Tests.WebServices.Retail
{
    public class UtentiTests : DatiRetail
    {
        [Fact]
        public void LicenzeGruppiEPermessi_Elenco()
        {
            Assert.Equal(new[] { "Palmari", "Ristorazione" }, Contenuto<List<DTOLicenza>>(Controller<LicenzaController>().Get()).Select(x => x.Modulo));
            Assert.Equal(new[] { "Amministratori", "Cassieri" }, Contenuto<List<DTOGruppoUtente>>(Controller<GruppoUtenteController>().Get()).Select(x => x.NomeGruppo));
            // Permissions are compared only by their Abilita flag, in list order.
            Assert.Equal(new bool?[] { true, false }, Contenuto<List<DTOPermesso>>(Controller<PermessoController>().Get()).Select(x => x.Abilita));
        }

        [Fact]
        public void Utente_InserimentoConIdSuccessivo()
        {
            var c = Controller<UtenteController>();
            c.Post(new DTOUtente { Nome = "marco", Gruppo = 2 });
            // The fixture holds users 1 and 2, so marco is stored with id 3 and listed after them.
            Assert.Equal(new[] { (1, "admin"), (2, "anna"), (3, "marco") }, Contenuto<List<DTOUtente>>(c.Get()).Select(x => (x.Id, x.Nome)));
        }
    }
}
