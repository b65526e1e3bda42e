/*
 * Defines two integer-backed enumerations of icon identifiers nested in one class: one for
 * software product icons and one for standard images used in forms and toolbars. Each member name
 * ends in a number such as 16, 22, 24 or 32. Values start at 1 and rise by one with no gaps.
 */
using System.Diagnostics.CodeAnalysis;

namespace Velrovel.ClientFunctions
{
    public class EnumeratoriClient
    {
        /// <summary>
        /// Values run from 1 to 7, so a default-initialized field of this type holds 0, which
        /// matches none of these members.
        /// </summary>
        public enum EnumIconeSoftware
        {
            Due32 = 1, 
            Speedy32 = 2, 
            Easypos32 = 3,
            /// <summary>
            /// Persona32 also appears in EnumIconeStandard with value 49, so the same name maps to
            /// different numbers depending on which enum is used.
            /// </summary>
            Persona32 = 4, 
            Genio32 = 5, 
            Gusto32 = 6, 
            Pronto32 = 7

        }


        /// <summary>
        /// Enumeratore delle immagini profassionali che si possono leggere da qualsiasi applicativo bit
        /// </summary>
        public enum EnumIconeStandard
        {
            /// <summary>
            /// Values are explicit and run from 1 to 59, so a new member needs its own value, such
            /// as 60; a duplicate value would compile but act as an alias of an existing member.
            /// </summary>
            Annulla16 = 1,
            Elimina16 = 2,
            Nuovo16 = 3,
            Ricerca16 = 4,
            Salva16 = 5,
            Stampa32 = 6,
            Modifica16 = 7,
            AvviaRicerca24 = 8,
            Conferma16 = 9,
            Duplica16 = 10,
            SelezionaTutto16 = 11,
            DeselezionaTutto16 = 12,
            Lucchetto16 = 13,
            Zoom16 = 14,
            PulisciCampi16 = 15,
            InserisciRiga16 = 16,
            DropDownCombo16 = 17,
            Excel16 = 18,
            RicaricaGriglia16 = 19,
            NuovoDoc16 = 20,
            ModificaDoc16 = 21,
            Lavagna16 = 22,
            Appunti16 = 23,
            Plus16 = 24,
            Syncro16 = 25,
            Diminuisci16 = 26,
            Aumenta16 = 27,
            Mail16 = 28,
            Adobe16 = 29,
            AnteprimaStampa16 = 30,
            Precedente16 = 31,
            Successivo16 = 32,
            Phone16 = 33,
            ClosePc16 = 34,
            Mondo16 = 35,
            Play16 = 36,
            Pause16 = 37,
            Stop16 = 38,
            Info16 = 39,
            RicercaMetro32 = 40,
            EliminaMetro32 = 41,
            CheckConferma32 = 42,
            OpzioniEuro32 = 43,
            FormTestoPieno32 = 44,
            FormVuoto32 = 45,
            FormTestoIconePieno32 = 46,
            FoglioVuotoConStella32 = 47,
            BacchettaMagica32 = 48,
            Persona32 = 49,
            Stampante16 = 50,
            LibroAperto16 = 51,
            Grafico22 = 52,
            Bandiere22 = 53,
            InfoI16 = 54,
            QrCode32 = 55,
            Bustina16 = 56, 
            Ricerca32 = 57,
            Bandiere16 = 58,
            PuntoDomandaVerde16 = 59

        }
    }
}
