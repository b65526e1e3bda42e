/*
 * Enumerates icon identifiers as integer codes. BaseSearcher assigns them to DueButton.Icon and
 * passes them on to IconManager.GetCodeJockButtonIcon, which loads the image. The Guid and
 * TypeIdentifier attributes mark the enum for COM type equivalence, so the numeric values must
 * stay fixed.
 */
using System;
using System.Runtime.InteropServices;

namespace Due_FrmExtend
{
    [Guid("F51F7037-5186-426D-9144-0BE70AD0C8D4")]
    [TypeIdentifier("080d79d8-0105-4031-bf7a-db6b3930e0ce", "Due_FrmExtend.iconeDue")]
    public enum iconeDue
    {
        /// <summary>
        /// Value 0 is what default(iconeDue) and an unset field hold.
        /// </summary>
        icoDue_Nessuna = 0,

        icoDue_Annulla = 1,
        icoDue_Elimina = 2,
        icoDue_Nuovo = 3,
        icoDue_Ricerca = 4,
        icoDue_Salva = 5,
        icoDue_Stampa = 6,
        icoDue_Modifica = 7,
        icoDue_AvviaRicerca = 8,
        icoDue_Conferma = 9,
        icoDue_Duplica = 10,
        icoDue_SelezionaTutto = 11,
        icoDue_DeselezionaTutto = 12,
        icoDue_Lucchetto = 13,
        icoDue_Zoom = 14,
        icoDue_PulisciCampi = 15,
        icoDue_InserisciRiga = 16,
        icoDue_DropDownCombo = 17,
        icoDue_Excel = 18,
        icoDue_RicaricaGriglia = 19,
        icoDue_NuovoDoc = 20,
        icoDue_ModificaDoc = 21,
        icoDue_Lavagna = 22,
        icoDue_Appunti = 23,
        icoDue_Plus = 24,
        icoDue_Syncro = 25,
        icoDue_Diminuisci = 26,
        icoDue_Aumenta = 27,
        icoDue_Mail = 28,
        icoDue_Adobe = 29,
        icoDue_AnteprimaStampa = 30,
        icoDue_Precedente = 31, 
        icoDue_Successivo = 32, 
        icoDue_phone = 33, 
        icoDue_ClosePC = 34, 
        icoDue_Mondo = 35, 
        icoDue_Play = 36, 
        icoDue_pause = 37, 
        icoDue_Stop = 38, 
        icoDue_Info = 39, 
        icoDue_RicercaMetro = 40, 
        icoDue_EliminaMetro = 41,
        /// <summary>
        /// No member has a value from 42 through 49.
        /// </summary>
        icoDue_Left = 50,
        icoDue_Right = 51,
        icoDue_euro = 52,
        icoDue_Percentage = 53,
        icoDue_DragDrop = 54,

        /// <summary>
        /// Declared before 55 but keeps its explicit value 59; declaration order does not change
        /// any code.
        /// </summary>
        icoDue_PuntoDomandaVerde = 59,

        icoDue_SpostaOra32_32 = 55,

        icoDue_Clienti = 60,
        icoDue_Acconti = 61,

    }


}
