namespace Utilities2bit
{
    /// <summary>
    /// The suite's password decryption. The passwords it would decrypt are hidden strings of the
    /// suite, so no decoder is written here: decripta hands its text on unchanged (the SQL Server
    /// stand-in ignores passwords).
    /// </summary>
    public class Due_Crittografia
    {
        public string chiave { get; set; }

        public string decripta(string testo)
        {
            return testo;
        }
    }
}
