using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using VelroVel.DTO;

namespace Velrovel.Forms
{
    /// <summary>
    /// One grid column: the DTO property it shows, its settings and its values, one per row (null
    /// values show empty). A column without a caption takes the property's name.
    /// </summary>
    public class StrutturaPopolamentoGriglia
    {
        public StrutturaPopolamentoGriglia(PropertyInfo proprieta, DTOAttributiCampiVisibili colonna) : this(colonna)
        {
            Proprieta = proprieta;
            if (colonna.Descrizione == null)
                colonna.Descrizione = proprieta.Name;
        }

        public StrutturaPopolamentoGriglia(DTOAttributiCampiVisibili colonna)
        {
            Colonna = colonna;
        }

        public PropertyInfo Proprieta { get; }

        public DTOAttributiCampiVisibili Colonna { get; }

        public List<object> Righe { get; set; } = new List<object>();

        public void Populate(IEnumerable<object> contenuto)
        {
            Righe = contenuto.Select(x => Proprieta.GetValue(x) ?? "").ToList();
        }
    }
}
