using System.Runtime.InteropServices;

namespace MitaVik
{
    /// <summary>
    /// Obtained through IComServiceWrapper.GetMotorePromoPuntoCassa, which is meant for till
    /// applications only. Promotions can be removed for a whole document, for one detail line or
    /// for one promotion.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IMotorePromoPuntoCassa
    {
        /// <summary>
        /// Effettua il caricamento delle promozioni in memoria
        /// </summary>
        /// <returns>True se la promozione è stata caricata</returns>
        bool LoadData();

        /// <summary>
        /// Applica o simula le promozioni sul documento descritto dal dto
        /// </summary>
        bool ApplicaPromo(int idTestata);

        /// <summary>
        /// Ri mozione le promozioni in base all'id testata
        /// </summary>
        bool RimuoviPromozioniByIdTestata(int idTestata);

        /// <summary>
        /// Rimuove le promozioni in base all'id dettaglio
        /// </summary>
        bool RimuoviPromozioniByIdDettaglio(int idDettaglio);

        /// <summary>
        /// Rimuove le promozioni in base all'id della promo
        /// </summary>
        bool RimuoviPromozioniByIdPromo(int idPromo);
    }
}
