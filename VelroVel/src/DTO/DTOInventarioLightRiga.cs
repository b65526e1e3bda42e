/*
 * One counted row of DTOInventarioLight.Righe, with the quantity as a double.
 */
namespace VelroVel.DTO
{
    public class DTOInventarioLightRiga
    {
        public int? IdArticolo { get; set; }

        public string Barcode { get; set; }

        public double Quantita { get; set; }
    }
}
