/*
 * A dish category, with an optional group and sort order, a turn number and a printer name.
 */
namespace VelroVel.DTO
{
    public class DTOCategoriaPietanza
    {
        public int Id { get; set; }

        public string Descrizione { get; set; }

        public int? IdGruppoCategoria { get; set; }

        public int? Ordinamento { get; set; }

        public int Turno { get; set; }

        public string Stampante { get; set; }
    }
}
