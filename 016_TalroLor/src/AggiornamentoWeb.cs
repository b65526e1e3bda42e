namespace TalroLor
{
    /// <summary>
    /// La richiesta della coda che l'interprete esegue: tipo di dato, operazione (1 inserimento o modifica,
    /// 2 cancellazione, 3 giacenza) e i codici dell'elemento.
    /// </summary>
    public class AggiornamentoWeb
    {
        public int Id { get; set; }

        public int Tipodato { get; set; }

        public int TipoOperazione { get; set; }

        public string Codice1 { get; set; }

        public string Codice2 { get; set; }

        public bool ChangedIMG { get; set; }

        public AggiornamentoWeb(tabWeb_Aggiornamenti riga)
        {
            Id = riga.id;
            Tipodato = riga.idTipoDato ?? 0;
            TipoOperazione = riga.idTipoOperazione ?? 0;
            Codice1 = riga.Codice1;
            Codice2 = riga.Codice2;
            ChangedIMG = riga.ChangedIMG ?? false;
        }
    }
}
