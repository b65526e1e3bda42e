using VelroVel.DTO;

namespace VelroVel.MotoreTrasformazioneBarcode
{
    /// <summary>
    /// The layout of a scale barcode structure as a mask: the prefix, C where the article code
    /// stands, V where the value stands (positions from 1), K for the last free digit (check digit).
    /// </summary>
    public static class MascheraBarcodePeso
    {
        public static string Maschera(DTOBarcodePesoStruct dato)
        {
            int lunghezza = System.Math.Max(0, dato.LunghezzaBarcode);
            char[] maschera = (dato.Prefisso ?? "").PadRight(lunghezza, '-').Substring(0, lunghezza).ToCharArray();
            Segna(maschera, dato.InizioCodice, dato.LunghezzaCodice, 'C');
            Segna(maschera, dato.InizioValore, dato.LunghezzaValore, 'V');
            if (lunghezza > 0 && maschera[lunghezza - 1] == '-')
            {
                maschera[lunghezza - 1] = 'K';
            }
            return new string(maschera);
        }

        private static void Segna(char[] maschera, int inizio, int lunghezza, char segno)
        {
            for (int i = inizio - 1; i < inizio - 1 + lunghezza && i < maschera.Length; i++)
            {
                if (i >= 0)
                {
                    maschera[i] = segno;
                }
            }
        }
    }
}
