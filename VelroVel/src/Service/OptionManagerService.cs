using System.Collections.Generic;
using System.Linq;
using VelroVel.DTO;
using VelroVel.ORM;

namespace VelroVel.Service
{
    /// <summary>
    /// The options of the back office, read from the settings table (tabImpostazioni, option name in
    /// descrizione) on first use and then kept: a new instance reads them again.
    /// </summary>
    public class OptionManagerService : BaseDALService
    {
        private Dictionary<string, string> _opzioni;

        /// <summary>Folder of the dishes' images (file &lt;IdPietanza&gt;.jpg).</summary>
        public DTOOption PathImgPietanze => GetOption(nameof(PathImgPietanze));

        /// <summary>Identifiers of the apps the web service works with, separated by ';'.</summary>
        public DTOOption ClientCompatibili => GetOption(nameof(ClientCompatibili));

        public DTOOption CodiceDittaEsportazioneGamma => GetOption(nameof(CodiceDittaEsportazioneGamma));

        public DTOOption PrezziFatturaNettoIva => GetOption(nameof(PrezziFatturaNettoIva));

        /// <summary>Folder of the accounting export files.</summary>
        public DTOOption PathExportContabilita => GetOption(nameof(PathExportContabilita));

        public DTOOption GetOption(string nome)
        {
            if (_opzioni == null)
            {
                using (var db = GetVelroVelModelContext(null))
                {
                    _opzioni = db.tabImpostazioni.AsNoTracking().ToList()
                        .GroupBy(i => i.descrizione ?? "", System.StringComparer.OrdinalIgnoreCase)
                        .ToDictionary(g => g.Key, g => g.First().Valore, System.StringComparer.OrdinalIgnoreCase);
                }
            }
            return new DTOOption { OptionName = nome, OptionValue = _opzioni.TryGetValue(nome, out string valore) ? valore ?? "" : "" };
        }
    }
}
