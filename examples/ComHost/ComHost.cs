// ComHost: plays the part of the Windows till / back-office program (absent here) that calls the suite's
// COM libraries. It runs a script of VB-like lines, one statement a line:
//   Set x = CreateObject("ProgId")   Set y = x.Method(args)   y = expr   x.Prop = v   x.Method args
//   Print expr   WithEvents x   Wait ms      ' comment
// Literals: "text" ("" for a quote), numbers, True/False, Nothing. Objects are created with
// Interaction.CreateObject and their members called with NewLateBinding, as a late-bound COM client does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ComHost
{
    /// <summary>
    /// Interprets the script one line at a time: Main reads and filters lines, Esegui picks the
    /// statement by pattern, Valuta turns each expression into a value, calling itself through
    /// Argomenti for call arguments. Every statement reads and writes the one shared Variabili
    /// table.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Keys ignore case, so "Set X = ..." and "x.Foo" reach the same object; a value may be
        /// null after "y = Nothing", which Oggetto tells apart from a name never set.
        /// </summary>
        static readonly Dictionary<string, object> Variabili = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Event handlers run on whatever thread raises the event, so writes from them and from the
        /// script are serialised here and never interleave within a line.
        /// </summary>
        static readonly object Console_Lock = new object();

        /// <summary>
        /// Exit code 2 for a wrong argument count, 1 for the first failing line, 0 when every line
        /// ran.
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("uso: ComHost.exe <script> (\"-\" legge lo standard input)");
                return 2;
            }
            // Standard input is split on '\n' only; the '\r' left by CRLF input is removed by the
            // Trim below.
            var righe = args[0] == "-" ? Console.In.ReadToEnd().Split('\n') : File.ReadAllLines(args[0]);
            for (int i = 0; i < righe.Length; i++)
            {
                var riga = righe[i].Trim();
                // Only a whole line can be a comment: an apostrophe after a statement is read as
                // part of it.
                if (riga.Length == 0 || riga.StartsWith("'")) continue;
                // The first exception stops the script and the rest is not run; late-bound calls
                // wrap a member's own exception in TargetInvocationException, so the loop above
                // unwraps it and the report names the real one, as in "riga 4: COMException: ...".
                // Blank and comment lines still count in i, so the number matches the script's own
                // line.
                try
                {
                    Esegui(riga);
                }
                catch (Exception ex)
                {
                    while (ex is TargetInvocationException && ex.InnerException != null) ex = ex.InnerException;
                    Scrivi(string.Format("riga {0}: {1}: {2}", i + 1, ex.GetType().Name, ex.Message));
                    return 1;
                }
            }
            return 0;
        }

        /// <summary>
        /// The order of the tests matters: "Set x = CreateObject(...)" and "y = expr" match the
        /// assignment pattern, while "x.Prop = 5" does not, since \w+ cannot hold a dot, and falls
        /// to LateSet. "x.Method 1, 2" and "x.Method(1, 2)" both reach LateCall; with no arguments
        /// both groups are empty and Argomenti yields an empty array. WithEvents reads the table
        /// directly, so an undefined name raises KeyNotFoundException. LateCall's final true
        /// discards any result; use "Set y = x.Method(...)" to keep it.
        /// </summary>
        static void Esegui(string riga)
        {
            Match m;
            if ((m = Regex.Match(riga, @"^Print\s+(.*)$", RegexOptions.IgnoreCase)).Success)
                Scrivi(Testo(Valuta(m.Groups[1].Value)));
            else if ((m = Regex.Match(riga, @"^Wait\s+(\d+)$", RegexOptions.IgnoreCase)).Success)
                Attendi(int.Parse(m.Groups[1].Value));
            else if ((m = Regex.Match(riga, @"^WithEvents\s+(\w+)$", RegexOptions.IgnoreCase)).Success)
                AscoltaEventi(m.Groups[1].Value, Variabili[m.Groups[1].Value]);
            else if ((m = Regex.Match(riga, @"^(?:Set\s+)?(\w+)\s*=\s*(.+)$", RegexOptions.IgnoreCase)).Success)
                Variabili[m.Groups[1].Value] = Valuta(m.Groups[2].Value);
            else if ((m = Regex.Match(riga, @"^(\w+)\.(\w+)\s*=\s*(.+)$")).Success)
                NewLateBinding.LateSet(Oggetto(m.Groups[1].Value), null, m.Groups[2].Value, new[] { Valuta(m.Groups[3].Value) }, null, null);
            else if ((m = Regex.Match(riga, @"^(\w+)\.(\w+)(?:\s*\((.*)\)|\s+(.+))?$")).Success)
                NewLateBinding.LateCall(Oggetto(m.Groups[1].Value), null, m.Groups[2].Value,
                    Argomenti(m.Groups[3].Success ? m.Groups[3].Value : m.Groups[4].Value), null, null, null, true);
            else
                throw new FormatException("istruzione non riconosciuta: " + riga);
        }

        // Waits; a window a library opened without waiting for it (a non-modal form) is drawn and
        // answers meanwhile, as in the host program's own message loop.
        static void Attendi(int ms)
        {
            // The deadline is by wall clock and checked every 20 ms, so a wait can run up to about
            // one step longer than asked.
            var fine = DateTime.Now.AddMilliseconds(ms);
            // Windows Forms is looked up by reflection among the assemblies already loaded, so it
            // is only used if a library has loaded it; otherwise the loop just sleeps.
            var winforms = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == "System.Windows.Forms");
            var application = winforms?.GetType("System.Windows.Forms.Application");
            while (DateTime.Now < fine)
            {
                // Messages are pumped only while at least one form is open.
                if (application != null && ((ICollection)application.GetProperty("OpenForms").GetValue(null)).Count > 0)
                    application.GetMethod("DoEvents", Type.EmptyTypes).Invoke(null, null);
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Tried in order: quoted text, integer, decimal, True/False, Nothing, CreateObject, member
        /// read, bare variable. "\"a\"\"b\"" gives a"b, "-12" an int, ".5" a double, while "1."
        /// matches nothing and raises FormatException. Numbers use the invariant culture, so "." is
        /// always the decimal point; an integer beyond int's range makes int.Parse throw
        /// OverflowException.
        /// </summary>
        static object Valuta(string espressione)
        {
            var e = espressione.Trim();
            Match m;
            if (e.StartsWith("\"") && e.EndsWith("\"") && e.Length >= 2)
                return e.Substring(1, e.Length - 2).Replace("\"\"", "\"");
            if (Regex.IsMatch(e, @"^-?\d+$")) return int.Parse(e, CultureInfo.InvariantCulture);
            if (Regex.IsMatch(e, @"^-?\d*\.\d+$")) return double.Parse(e, CultureInfo.InvariantCulture);
            if (e.Equals("True", StringComparison.OrdinalIgnoreCase)) return true;
            if (e.Equals("False", StringComparison.OrdinalIgnoreCase)) return false;
            if (e.Equals("Nothing", StringComparison.OrdinalIgnoreCase)) return null;
            // The argument is evaluated in turn and cast to string, so a number there raises
            // InvalidCastException.
            if ((m = Regex.Match(e, @"^CreateObject\s*\(\s*(.+)\)$", RegexOptions.IgnoreCase)).Success)
                return Interaction.CreateObject((string)Valuta(m.Groups[1].Value));
            // One level only: "a.b.c" matches no pattern and raises FormatException, so an
            // intermediate object must first be assigned to a variable. Without parentheses group
            // 3 is empty and no arguments are passed.
            if ((m = Regex.Match(e, @"^(\w+)\.(\w+)(?:\s*\((.*)\))?$")).Success)
                return NewLateBinding.LateGet(Oggetto(m.Groups[1].Value), null, m.Groups[2].Value,
                    Argomenti(m.Groups[3].Value), null, null, null);
            if (Regex.IsMatch(e, @"^\w+$")) return Oggetto(e);
            throw new FormatException("espressione non riconosciuta: " + e);
        }

        /// <summary>
        /// An undefined name raises ArgumentException; a name set to Nothing returns null.
        /// </summary>
        static object Oggetto(string nome)
        {
            object valore;
            if (!Variabili.TryGetValue(nome, out valore)) throw new ArgumentException("variabile non definita: " + nome);
            return valore;
        }

        // Splits "a, "b,c", x.F(1, 2)" at the commas outside quotes and parentheses.
        static object[] Argomenti(string testo)
        {
            // For 1, "b,c", x.F(1, 2) the comma inside quotes is skipped because inStringa is set,
            // the one inside parentheses because livello is 1, giving three pieces that Valuta
            // trims. A doubled quote flips inStringa twice and leaves it as it was; "1,,2" passes
            // an empty piece and Valuta throws.
            var lista = new List<object>();
            if (string.IsNullOrWhiteSpace(testo)) return lista.ToArray();
            int livello = 0, inizio = 0;
            bool inStringa = false;
            // Running to i == Length emits the last piece without a separate step after the loop.
            for (int i = 0; i <= testo.Length; i++)
            {
                if (i == testo.Length || (testo[i] == ',' && livello == 0 && !inStringa))
                {
                    lista.Add(Valuta(testo.Substring(inizio, i - inizio)));
                    inizio = i + 1;
                }
                else if (testo[i] == '"') inStringa = !inStringa;
                else if (!inStringa && testo[i] == '(') livello++;
                else if (!inStringa && testo[i] == ')') livello--;
            }
            return lista.ToArray();
        }

        // Prints "nome.Evento(arg, ...)" for every event the object raises, whatever its delegate type.
        static void AscoltaEventi(string nome, object oggetto)
        {
            // StampaEvento is private and static, hence the binding flags.
            var stampa = typeof(Program).GetMethod("StampaEvento", BindingFlags.NonPublic | BindingFlags.Static);
            foreach (var evento in oggetto.GetType().GetEvents())
            {
                // For each event a lambda with the delegate's own signature is built, (p1, ...,
                // pn) => StampaEvento("x.Evento", new object[] { p1, ..., pn }), with Convert
                // boxing value-type arguments; compiled to EventHandlerType, AddEventHandler
                // accepts it. Handlers are never removed, so WithEvents twice on one object prints
                // each event twice.
                var invoke = evento.EventHandlerType.GetMethod("Invoke");
                var parametri = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
                var corpo = Expression.Call(stampa, Expression.Constant(nome + "." + evento.Name),
                    Expression.NewArrayInit(typeof(object), parametri.Select(p => Expression.Convert(p, typeof(object)))));
                evento.AddEventHandler(oggetto, Expression.Lambda(evento.EventHandlerType, corpo, parametri).Compile());
            }
        }

        static void StampaEvento(string evento, object[] argomenti)
        {
            Scrivi(evento + "(" + string.Join(", ", argomenti.Select(Testo)) + ")");
        }

        /// <summary>
        /// Strings are tested before IEnumerable, since a string is also a sequence of chars and
        /// would print as [a, b]. Collections print recursively, e.g. [1, [2, 3]].
        /// </summary>
        static string Testo(object valore)
        {
            if (valore == null) return "Nothing";
            if (valore is string) return (string)valore;
            if (valore is IEnumerable) return "[" + string.Join(", ", ((IEnumerable)valore).Cast<object>().Select(Testo)) + "]";
            // Output uses the current culture while script input is invariant, so 1.5 may print as
            // 1,5.
            return Convert.ToString(valore, CultureInfo.CurrentCulture);
        }

        static void Scrivi(string testo)
        {
            lock (Console_Lock) Console.WriteLine(testo);
        }
    }
}
