/*
 * Reads and writes string values under one fixed current-user registry tree, optionally inside a
 * per-company subkey. The constructor reads a flag from Options to decide whether multi-company
 * mode is on and, if it is, reads the default company name. FullPathRegistry appends that name
 * after the requested subkey. GetKeyValue and SetkeyValue go through that path, while the Estesa
 * variants use a full key path as given.
 */
using Microsoft.Win32;
using System;


namespace VelroVel.ClientFunctions
{
    public class RegistryManager
    {
        private const string pathRegistry = @"HKEY_CURRENT_USER\SOFTWARE\2BIT\DUE";
        public string NomeDbAzienda { get; set; } = "";
        public string DbAzienda { get; set; }

        public bool ChiaviRegistroMultiAzienda { get; set; }



        /// <summary>
        /// With mode on, a NomeDbAzienda of "SHOP\" and path "Options" give ...\DUE\Options\SHOP,
        /// because a leading backslash is added and the trailing one dropped. An empty name becomes
        /// "\" and then "", giving the plain path.
        /// </summary>
        private string  FullPathRegistry(string NomePathChiave)
        {
            if (!ChiaviRegistroMultiAzienda)
            {
                return @"HKEY_CURRENT_USER\SOFTWARE\2BIT\DUE\" + NomePathChiave;
            }
            string lShortDbname = NomeDbAzienda;
            if (!lShortDbname.StartsWith(@"\"))
            {
                lShortDbname = @"\" + lShortDbname;
            }
            if (lShortDbname.EndsWith(@"\"))
            {
                lShortDbname = lShortDbname.Substring(0, lShortDbname.Length - 1);
            }
            return @"HKEY_CURRENT_USER\SOFTWARE\2BIT\DUE\" + NomePathChiave + lShortDbname;
        }

        public RegistryManager()
        {
            // Registry.GetValue returns null when the key does not exist and the default when only
            // the value is missing, so both cases end up as "0".
            string test = Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\2BIT\DUE\Options", "kPersonal_ChiaviRegistroMultiAzienda", "0")?.ToString() ?? "0";
            ChiaviRegistroMultiAzienda = test == "1" ? true : false;

            // If mode is on but no default company is stored, NomeDbAzienda stays empty and
            // FullPathRegistry produces the plain path.
            if (test == "1")
            {
                test = Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\2BIT\DUE\Options", "AziendaPredefinitaPuntoCassa", "")?.ToString() ?? "";
                if (string.IsNullOrEmpty(test))
                {
                    return;
                }
                   NomeDbAzienda = test + @"\";
            }

        }

        public string GetKeyValue(string path, string valueName, string defaultvalue)
        {
            var risp =  Registry.GetValue(FullPathRegistry(path), valueName, defaultvalue)?.ToString();
            // A missing key makes GetValue return null, so this falls back to defaultvalue; a
            // missing value already returns it.
            return risp ?? defaultvalue;
        }

        public void SetkeyValue(string path, string valuename, string newValue)
        {
            Registry.SetValue(FullPathRegistry(path), valuename, newValue);
        }

        public string GetKeyValueEstesa(string FullPath, string valueName, string defaultValue)
        {
            // Unlike GetKeyValue, this returns null when the key itself does not exist.
            return Registry.GetValue(FullPath, valueName, defaultValue)?.ToString();
        }

        public void SetKeyValueEstesa(string FullPath, string valueName, string newValue)
        {
            // Registry.SetValue creates any missing keys along the path.
            Registry.SetValue(FullPath, valueName, newValue);
        }
    }
}
