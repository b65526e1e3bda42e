using System;
using System.Collections.Generic;
using System.Linq;
using VelroVel.DTO;
using VelroVel.DTO.EnumeratoriDTO;
using VelroVel.MotoreTrasformazioneBarcode;
using VelroVel.ORM;
using VelroVel.Service.Documento.BarcodeProcessor;

namespace VelroVel.Service
{
    /// <summary>
    /// The scale barcode structures (tabBarcodePesoStruct) of the back office, or of the till when
    /// isPuntoCassa.
    /// </summary>
    public class BarcodePesoStructService : BaseService<tabBarcodePesoStruct, DTOBarcodePesoStruct>
    {
        private readonly bool _isPuntoCassa;

        public BarcodePesoStructService(bool isPuntoCassa) : base(nameof(tabBarcodePesoStruct.idRiga), nameof(DTOBarcodePesoStruct.idRiga))
        {
            _isPuntoCassa = isPuntoCassa;
        }

        protected override VelroVelModelContext Contesto()
        {
            return GetVelroVelModelContext(_isPuntoCassa ? GlobalSettings.ConnStringPuntoCassa : GlobalSettings.ConnStringBackoffice);
        }

        public List<DTOTipoBcBilancia> GetTipiBarcodePesoStruct()
        {
            return Enum.GetValues(typeof(TipoBarcodeBilancia)).Cast<TipoBarcodeBilancia>()
                .Select(x => new DTOTipoBcBilancia { Id = (int)x, Descrizione = x.ToString() }).ToList();
        }

        /// <summary>
        /// The view of a structure; outside the till the description gets its return ("\n"), which
        /// the till's descriptions come without.
        /// </summary>
        public ViewBarcodePesoStruct GetView(DTOBarcodePesoStruct dato)
        {
            return new ViewBarcodePesoStruct
            {
                idRiga = dato.idRiga,
                Descrizione = _isPuntoCassa ? dato.Descrizione : dato.Descrizione + "\n",
                Tipo = ((TipoBarcodeBilancia)dato.TipoBarcode).ToString(),
                Struttura = MascheraBarcodePeso.Maschera(dato),
            };
        }

        /// <summary>
        /// The structure a barcode read is made with (as the barcode preprocessor reads it); null
        /// when none matches.
        /// </summary>
        public DTOBarcodePesoStruct GetMatch(string barcode)
        {
            using (var db = Contesto())
            {
                return ToDTO(BarcodePreprocessorService.Corrispondente(db.tabBarcodePesoStruct.AsNoTracking().ToList(), barcode));
            }
        }
    }
}
