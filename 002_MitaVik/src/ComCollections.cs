using System.Runtime.InteropServices;
using VelroVel.DTO;
using VelroVel.DTO.BaseCollections;

namespace MitaVik
{
    // The lists the COM services hand to and take from their clients, which cannot use generic types.

    [ComVisible(true), ClassInterface(ClassInterfaceType.AutoDispatch)]
    public class ComCollInt : ComCollection<int>
    {
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.AutoDispatch)]
    public class ComCollDTOTipoBcBilancia : ComCollection<DTOTipoBcBilancia>
    {
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.AutoDispatch)]
    public class ComCollDTOBarcodePesoStruct : ComCollection<DTOBarcodePesoStruct>
    {
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.AutoDispatch)]
    public class ComCollDTOTipoExport : ComCollection<DTOTipoExport>
    {
    }
}
