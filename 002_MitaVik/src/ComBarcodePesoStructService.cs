/*
 * COM-facing wrapper that forwards list, view, match and CRUD calls for weight-barcode structures
 * to a BarcodePesoStructService. List results are wrapped in COM collection objects. The inner
 * service is created lazily on first use and takes the isPuntoCassa flag as it stands at that
 * moment.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using VelroVel.DTO;
using VelroVel.DTO.EnumeratoriDTO;
using VelroVel.ORM;
using VelroVel.Service;
using MitaVik.Core;

namespace MitaVik
{
    // summary :
    //      Gestione strutture per barcode a peso, a persona, a prezzofisso
    //      Sono scritte come DTO ma i dati sono entity su backoffice che vengono sincronizzate ed interpretate in puntocassa

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class ComBarcodePesoStructService : IComBarcodePesoStructService
    {
        private BarcodePesoStructService _myService;

        /// <summary>
        /// Must be set before the first call that reaches myservice. The service already created
        /// never sees later changes.
        /// </summary>
        public bool isPuntoCassa { get; set; }  // per puntocassa abilitato al caricamento dal db di puntocassa.

        private BarcodePesoStructService myservice
        {
            get
            {
                if (_myService == null)
                {
                    _myService = new BarcodePesoStructService(isPuntoCassa);
                }

                return _myService;
            }
        }

        public ComCollDTOTipoBcBilancia GetTipiBcPeso()
        {
            return new ComCollDTOTipoBcBilancia() { ListaOggetti = myservice.GetTipiBarcodePesoStruct() };
        }

        public ComCollDTOBarcodePesoStruct GetAll()
        {
            return new ComCollDTOBarcodePesoStruct() { ListaOggetti = myservice.GetAll() };
        }

        public string GetView()
        {
            // Builds a view object for every stored structure and serializes the whole sequence as
            // one recordset string.
            return (new ComSerializer<ViewBarcodePesoStruct>()).SerializeAsRecordset(myservice.GetAll().Select(x => myservice.GetView(x)));
        }

        public int Add(DTOBarcodePesoStruct item)
        {
            var idResult = myservice.Insert(item);
            // A null id from Insert is reported to COM as -1.
            return (idResult.HasValue) ? idResult.Value : -1;
        }

        public void Remove(DTOBarcodePesoStruct item)
        {
           // Only the row id is passed on; the other fields of item are ignored.
           myservice.Remove(item.idRiga);
        }

        public void Update(DTOBarcodePesoStruct item)
        {
            myservice.Update(item);
        }

        public DTOBarcodePesoStruct GetMatch(string barcode)
        {
            return myservice.GetMatch(barcode);
        }

        public DTOBarcodePesoStruct GetById(int id)
        {
            return myservice.GetById(id);
        }
    }
}
