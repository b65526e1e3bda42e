// easyPOS10 types that this part names only as parameter, return or field types. Their members
// are not in the part and none is used here, so the enums have no values and the interfaces and
// the structure no members; the interface ids are new ones.
namespace easyPOS10
{
    using System.Runtime.InteropServices;

    public enum kTipoSconto { }
    public enum kPromoPrezzo { }
    public enum kTipoPromo { }
    public enum kTipoAperturaMenu { }
    public enum kTipoGestioneMenu { }
    public enum kkTipoDocumento { }
    public enum kkTipoPagamentoCassa { }
    public enum sqlString_POS { }
    public enum statiTavolo { }
    public enum formatiPietanza { }

    /// <summary>
    /// Element of StrutturaDescrizione.descrizioneLingua.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct descrizioneElemento
    {
    }

    /// <summary>
    /// An order. It raises the events of __Comanda (see __Comanda_EventProvider).
    /// </summary>
    [ComImport, Guid("93DDEB9D-6AB2-4359-BF53-28FD37339FB0"), TypeLibType((short) 0x10d0)]
    public interface Comanda : __Comanda_Event
    {
    }

    [ComImport, Guid("1F1C5902-BD07-4F25-B291-8C82B5DD0429"), TypeLibType((short) 0x10d0)]
    public interface RigaComanda
    {
    }

    [ComImport, Guid("CB949C8F-FB63-4918-A027-119B13F14856"), TypeLibType((short) 0x10d0)]
    public interface Pietanza
    {
    }

    [ComImport, Guid("EC740A92-E4E6-497B-9895-3C36868E707B"), TypeLibType((short) 0x10d0)]
    public interface Variazione
    {
    }

    [ComImport, Guid("16434392-B1BE-4ECF-BC95-4F364D86B5DB"), TypeLibType((short) 0x10d0)]
    public interface Tavolo
    {
    }

    [ComImport, Guid("2890063A-B02E-4FFA-A810-2368BADE6CDE"), TypeLibType((short) 0x10d0)]
    public interface Pony
    {
    }

    [ComImport, Guid("406D8B7B-C00D-4A52-A361-99F910C3B82C"), TypeLibType((short) 0x10d0)]
    public interface ZonaConsegna
    {
    }

    [ComImport, Guid("C43DE420-79DC-48A0-946D-E692209B5791"), TypeLibType((short) 0x10d0)]
    public interface consegnaAsporto
    {
    }
}
