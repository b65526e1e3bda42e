using System;
using System.Text;
using System.Text.RegularExpressions;

namespace TalroLor.Helper {
    /// <summary>
    /// Normalisers that strip characters from names, references and link rewrites before they are
    /// sent to the shop.
    /// </summary>
    public static class StringHelper {
        public static string GetRandomString(int minLength, int maxLength, char paddingChar) {
            // The result is the absolute hash of a new GUID, so it has digits only, has at most 10
            // of them and is not guaranteed unique. Math.Abs throws OverflowException if the hash
            // is int.MinValue.
            string result = Math.Abs(Guid.NewGuid().ToString().GetHashCode()).ToString();
            // Truncation is checked before padding. With maxLength 6, "1234567890" becomes
            // "123456". With minLength 8 and '0', "12345" becomes "00012345".
            if (result.Length > maxLength) {
                return result.Substring(0, maxLength);
            } else if (result.Length < minLength) {
                return result.PadLeft(minLength, paddingChar);
            } else {
                return result;
            }
        }

        /// <summary>
        /// Ricreo un url rewrite a partire dalla descrizione.
        /// </summary>
        /// <param name="urlRewrite">L'elemento da convertire. Può essere il nome</param>
        /// <returns>Il link_rewrite di Prestashop.</returns>
        public static string toLinkRewrite(string urlRewrite) {
            const int lunghezzaMassima = 128;
            string linkRewrite = urlRewrite;

            // Runs of spaces collapse into one hyphen, so "Red  Chair 2" becomes "Red-Chair-2".
            // The backslash is also removed separately, although RemoveSpecialCharacters already
            // drops it.
            string[] tokens = RemoveSpecialCharacters(linkRewrite).Replace("\\", string.Empty).Split(new char[] {' '}, StringSplitOptions.RemoveEmptyEntries);
            linkRewrite = string.Join("-", tokens);
                                
            // The cut is made after joining, so the result can end on a hyphen.
            if (linkRewrite.Length > lunghezzaMassima) {
                linkRewrite = linkRewrite.Substring(0, lunghezzaMassima);
            }

            return linkRewrite;
        }

        public static string RemoveSpecialCharacters(string str) {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < str.Length; i++) {
                // ASCII letters, digits, '_', ' ' and '-' are kept. Accented letters are dropped, so
                // "Caffè" becomes "Caff".
                if ((str[i] >= '0' && str[i] <= '9') || (str[i] >= 'A' && str[i] <= 'Z') || (str[i] >= 'a' && str[i] <= 'z') || str[i] == '_'
                    || str[i] == ' ' || str[i] == '-') {
                    sb.Append(str[i]);
                }
            }

            return sb.ToString();
        }


        /// <summary>
        /// The lazy match removes each tag on its own: "&lt;b&gt;x&lt;/b&gt;" gives "x". A lone
        /// "&lt;" is not matched here and is removed by the later Replace calls.
        /// </summary>
        private static Regex _htmlTagRegex = new Regex("<.*?>", RegexOptions.Compiled);

        private static string RemoveHtmlTagsFrom(string str) {
            return _htmlTagRegex.Replace(str, string.Empty);
        }

        /// <summary>
        /// Funzione di normalizzazione da utilizzare per normalizzare il NAME degli articoli e chiave dei categorie.
        /// https://www.prestashop.com/forums/topic/184166-error-code-guiderrors4/
        /// </summary>
        public static string toName(string name) {
            // Tags are stripped before entities are decoded, so "&lt;b&gt;" never becomes a tag;
            // &lt; and &gt; are deleted, not decoded. &quot; is decoded and then removed by the
            // later quote Replace. Only "\r\n" pairs are removed, and a lone "\n" stays.
            string res = RemoveHtmlTagsFrom(name)
                                     .Replace("&nbsp;", " ")
                                     .Replace("&quot;", "\"")
                                     .Replace("&amp;", "&")
                                     .Replace("&apos;", "'")
                                     .Replace("&lt;", string.Empty)
                                     .Replace("&gt;", string.Empty)
                                     .Replace("<", string.Empty)
                                     .Replace(">", string.Empty)
                                     .Replace("=", string.Empty)
                                     .Replace("#", string.Empty)
                                     .Replace("{", string.Empty)
                                     .Replace("}", string.Empty)
                                     .Replace("\r\n", string.Empty)
                                     .Replace("\\", string.Empty)
                                     .Replace("\"", string.Empty)
                                     .Trim();

            // The limit applies after Trim, so surrounding spaces do not use up the 128
            // characters.
            if (res.Length > 128) {
                res = res.Substring(0, 128);
            }
            return res;
        }

        /// <summary>
        /// Funzione di normalizzazione da utilizzare per normalizzare il NOME e KEYWORD degli articoli.
        /// https://www.prestashop.com/forums/topic/184166-error-code-guiderrors4/
        /// </summary>
        public static string ToMetaTitle(string value) {
            // Same chain as toName, except that '#' is kept.
            string res = RemoveHtmlTagsFrom(value)
                                     .Replace("&nbsp;", " ")
                                     .Replace("&quot;", "\"")
                                     .Replace("&amp;", "&")
                                     .Replace("&apos;", "'")
                                     .Replace("&lt;", string.Empty)
                                     .Replace("&gt;", string.Empty)
                                     .Replace("<", string.Empty)
                                     .Replace(">", string.Empty)
                                     .Replace("=", string.Empty)
                                     .Replace("{", string.Empty)
                                     .Replace("}", string.Empty)
                                     .Replace("\r\n", string.Empty)
                                     .Replace("\\", string.Empty)
                                     .Replace("\"", string.Empty)
                                     .Trim();

            // Meta titles are cut to 70 characters, against 128 for names.
            if (res.Length > 70) {
                res = res.Substring(0, 70);
            }
            return res;
        }

        /// <summary>
        /// Funzione di normalizzazione da utilizzare per normalizzare il NAME del Prodotto.
        /// https://www.prestashop.com/forums/topic/184166-error-code-guiderrors4/
        /// </summary>
        public static string ToProductName(string name) {
            string strVal = string.Empty;
            foreach (var c in name) {
                string chr = string.Empty;
                // These characters are removed one by one before entities are decoded. A quote
                // from &quot; is kept here, unlike in toName.
                if (c.Equals('<') || c.Equals('>') || c.Equals('#') || c.Equals('=') || c.Equals('{') || c.Equals('}')) {
                    chr = string.Empty;
                } else {
                    chr = c.ToString();
                }
                strVal += chr;
            }
            strVal = strVal.Replace("&nbsp;", " ")
                  .Replace("&quot;", "\"")
                  .Replace("&amp;", "&")
                  .Replace("&apos;", "'")
                  .Replace("&lt;", string.Empty)
                  .Replace("&gt;", string.Empty);
            // ';' is removed only after decoding. The other order would turn "&amp;" into "&amp"
            // instead of "&". A numeric entity such as "&#39;" ends up as "&39".
            strVal = strVal.Replace(";", string.Empty);

            // There is no Trim, so leading and trailing spaces count toward the 128.
            if (strVal.Length > 128) {
                strVal = strVal.Substring(0, 128);
            }

            return strVal;
        }

        /// <summary>
        /// Funzione di normalizzazione da utilizzare per normalizzare i riferimenti dei Prodotti.
        /// https://www.prestashop.com/forums/topic/184166-error-code-guiderrors4/
        /// </summary>
        public static string ToProductReference(string value) {
            // Whitelist: letters and digits of any script, plus - _ # \ / and '.'. Spaces are
            // removed, so "AB 12/3" becomes "AB12/3". There is no length limit.
            string strVal = string.Empty;
            foreach (var c in value) {
                string chr = string.Empty;
                if (char.IsLetterOrDigit(c) || c.Equals('-') || c.Equals('_') || c.Equals('#') || c.Equals('\\') || c.Equals('/') || c.Equals('.')) {
                    chr = c.ToString();
                } else {
                    chr = string.Empty;
                }
                strVal += chr;
            }
            return strVal;
        }

        /// <summary>
        /// Funzione di normalizzazione da utilizzare per normalizzare il NAME delle Categorie dei Prodotti.
        /// https://www.prestashop.com/forums/topic/184166-error-code-guiderrors4/
        /// </summary>
        public static string ToCategoryName(string name) {
            // Category, feature, maker and option normalisers share this blacklist: < > # ; = { }.
            // There is no entity decoding and no truncation, so "&amp;" becomes "&amp".
            string strVal = string.Empty;
            foreach (var c in name) {
                string chr = string.Empty;
                if (c.Equals('<') || c.Equals('>') || c.Equals('#') || c.Equals(';') || c.Equals('=') || c.Equals('{') || c.Equals('}')) {
                    chr = string.Empty;
                } else {
                    chr = c.ToString();
                }
                strVal += chr;
            }
            return strVal;
        }

        /// <summary>
        /// Funzione di normalizzazione da utilizzare per normalizzare il NAME delle Caratteristiche dei Prodotti.
        /// https://www.prestashop.com/forums/topic/184166-error-code-guiderrors4/
        /// </summary>
        public static string ToFeatureName(string name) {
            // Same blacklist and behaviour as ToCategoryName.
            string strVal = string.Empty;
            foreach (var c in name) {
                string chr = string.Empty;
                if (c.Equals('<') || c.Equals('>') || c.Equals('#') || c.Equals(';') || c.Equals('=') || c.Equals('{') || c.Equals('}')) {
                    chr = string.Empty;
                } else {
                    chr = c.ToString();
                }
                strVal += chr;
            }
            return strVal;
        }

        /// <summary>
        /// Funzione di normalizzazione da utilizzare per normalizzare il VALUE delle Caratteristiche dei Prodotti.
        /// https://www.prestashop.com/forums/topic/184166-error-code-guiderrors4/
        /// </summary>
        public static string ToFeatureValue(string value) {
            string strVal = string.Empty;
            foreach (var c in value) {
                string chr = string.Empty;
                if (c.Equals('<') || c.Equals('>') || c.Equals('#') || c.Equals(';') || c.Equals('=') || c.Equals('{') || c.Equals('}')) {
                    chr = string.Empty;
                } else {
                    chr = c.ToString();
                }
                strVal += chr;
            }
            return strVal;
        }

        /// <summary>
        /// Funzione di normalizzazione da utilizzare per normalizzare il NAME dei Produttori.
        /// https://www.prestashop.com/forums/topic/184166-error-code-guiderrors4/
        /// </summary>
        public static string ToMakerName(string name) {
            // Same blacklist and behaviour as ToCategoryName.
            string strVal = string.Empty;
            foreach (var c in name) {
                string chr = string.Empty;
                if (c.Equals('<') || c.Equals('>') || c.Equals('#') || c.Equals(';') || c.Equals('=') || c.Equals('{') || c.Equals('}')) {
                    chr = string.Empty;
                } else {
                    chr = c.ToString();
                }
                strVal += chr;
            }
            return strVal;
        }

        /// <summary>
        /// Funzione di normalizzazione da utilizzare per normalizzare il NAME delle Varianti.
        /// https://www.prestashop.com/forums/topic/184166-error-code-guiderrors4/
        /// </summary>
        public static string ToOptionName(string name) {
            string strVal = string.Empty;
            foreach (var c in name) {
                string chr = string.Empty;
                if (c.Equals('<') || c.Equals('>') || c.Equals('#') || c.Equals(';') || c.Equals('=') || c.Equals('{') || c.Equals('}')) {
                    chr = string.Empty;
                } else {
                    chr = c.ToString();
                }
                strVal += chr;
            }
            return strVal;
        }

        /// <summary>
        /// Funzione di normalizzazione da utilizzare per normalizzare il VALUE delle Varianti.
        /// https://www.prestashop.com/forums/topic/184166-error-code-guiderrors4/
        /// </summary>
        public static string ToOptionValue(string value) {
            string strVal = string.Empty;
            foreach (var c in value) {
                string chr = string.Empty;
                if (c.Equals('<') || c.Equals('>') || c.Equals('#') || c.Equals(';') || c.Equals('=') || c.Equals('{') || c.Equals('}')) {
                    chr = string.Empty;
                } else {
                    chr = c.ToString();
                }
                strVal += chr;
            }
            return strVal;
        }
    }
}
