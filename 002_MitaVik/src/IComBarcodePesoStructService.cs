/*
 * Late-bound COM contract of the weighed-barcode structure service, returning its lists as the
 * non-generic ComColl wrappers.
 */
using System.Runtime.InteropServices;
using VelroVel.DTO;

namespace MitaVik
{
    /// <summary>
    /// InterfaceIsIDispatch: clients bind each member by name and DispId at run time.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IComBarcodePesoStructService
    {
        ComCollDTOTipoBcBilancia GetTipiBcPeso();

        ComCollDTOBarcodePesoStruct GetAll();

        string GetView();

        int Add(DTOBarcodePesoStruct item);

        void Remove(DTOBarcodePesoStruct item);

        void Update(DTOBarcodePesoStruct item);

        DTOBarcodePesoStruct GetMatch(string barcode);

        DTOBarcodePesoStruct GetById(int id);
    }
}
