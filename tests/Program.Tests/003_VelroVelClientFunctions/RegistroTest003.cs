/*
 * Holds the xUnit collection that runs the registry-changing tests one at a time, and the
 * OpzioniRegistro helper. OpzioniRegistro reads the named values under the Options key when it is
 * built, lets a test overwrite them, and on Dispose writes each saved value back.
 */
using System;
using Microsoft.Win32;

namespace Program.Tests.ClientFunctions
{
    /// <summary>
    /// Tests that change the suite's registry options run one at a time and put the options back.
    /// </summary>
    [Xunit.CollectionDefinition("Registro003", DisableParallelization = true)]
    public class Registro003Collection
    {
    }

    internal sealed class OpzioniRegistro : IDisposable
    {
        const string Options = @"HKEY_CURRENT_USER\SOFTWARE\2BIT\DUE\Options";
        readonly string[] nomi;
        readonly object[] valori;

        public OpzioniRegistro(params string[] nomi)
        {
            this.nomi = nomi;
            // Registry.GetValue gives null when the value or the key is missing. That null marks
            // "absent before", which Dispose turns into a deletion.
            valori = Array.ConvertAll(nomi, n => Registry.GetValue(Options, n, null));
        }

        public void Imposta(string nome, string valore)
        {
            Registry.SetValue(Options, nome, valore);
        }

        public void Dispose()
        {
            // CreateSubKey opens the key, or creates it if a test left it missing, so the restore
            // loop always has a key to write to.
            using (var k = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\2BIT\DUE\Options"))
            {
                for (int i = 0; i < nomi.Length; i++)
                {
                    if (valori[i] == null) k.DeleteValue(nomi[i], false);
                    else k.SetValue(nomi[i], valori[i]);
                }
            }
        }
    }
}
