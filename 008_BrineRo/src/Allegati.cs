namespace BrineRo
{
    /// <summary>
    /// Attachment block. Nothing here checks the lengths and patterns below; callers must respect
    /// them. Attachment holds Base64 text, not raw bytes.
    /// </summary>
    public class Allegati
    {
        //2.5.2 NomeAttachment FORMATO 60 CHAR
        //Pattern: [0-9a-zA-Z@ !"%&'()+,-./:;<=>?_]{1,60}
        public string NomeAttachment;//OBBLIGATORIO

        //2.5.3 AlgoritmoCompressione FORMATO 10 CHAR
        //Pattern: [a-zA-Z0-9 ]{1,10}
        public string AlgoritmoCompressione;//OPZIONALE

        //2.5.4 FormatoAttachment FORMATO 10 CHAR
        //Pattern: [ a-zA-Z0-9 /._-]{1,10}
        public string FormatoAttachment;//OPZIONALE

        //2.5.5 DescrizioneAttachment FORMATO 100 CHAR
        //Pattern: [ a-zA-Z0-9 .'£$%&/*\*_-]{1,100}
        public string DescrizioneAttachment;//OPZIONALE

        //2.5.6 Attachment FORMATO BINARY
        //Stringa - Dati in formato Base64 - Binary
        public string Attachment;//OBBLIGATORIO
    }
}
