using System.Runtime.InteropServices;
using VelroVel.Service;

namespace MitaVik
{
    /// <summary>
    /// The till's promotion registry: its promo service (the wrapper's instance 1) loads and holds
    /// the till's promotions with their articles.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.AutoDispatch)]
    public class AnagraficaPromozioni
    {
        public OffertaPromozioneDettaglioService promoService { get; set; }
    }
}
