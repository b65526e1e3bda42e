/*
 * Copies values by reflection. Each readable simple property of the source is renamed through
 * altriNomi if listed. It is then written to the writable, non-indexed TDest property of that name
 * when the value fits that property's type. The destination is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace VelroVel.Service.DTOMapper
{
    /// <summary>
    /// Copies the simple properties (values, strings, byte arrays) of one object onto the
    /// same-named properties of another; altriNomi pairs properties whose names differ (a pair to an
    /// empty name leaves that property out).
    /// </summary>
    public static class DTOCopia
    {
        public static TDest Copia<TDest>(object origine, TDest destinazione, IDictionary<string, string> altriNomi = null)
        {
            // Source properties come from the runtime type of origine, while destination
            // properties come from TDest.
            foreach (PropertyInfo da in origine.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && Semplice(p.PropertyType)))
            {
                string nome = da.Name;
                if (altriNomi != null && altriNomi.TryGetValue(nome, out string altro))
                {
                    nome = altro;
                }
                if (string.IsNullOrEmpty(nome))
                {
                    continue;
                }
                PropertyInfo a = typeof(TDest).GetProperty(nome, BindingFlags.Public | BindingFlags.Instance);
                if (a == null || !a.CanWrite || a.GetIndexParameters().Length > 0)
                {
                    continue;
                }
                object valore = da.GetValue(origine);
                Type tipo = Nullable.GetUnderlyingType(a.PropertyType) ?? a.PropertyType;
                if (valore == null)
                {
                    // A null is written only to a reference or Nullable property; a plain
                    // value-type destination keeps its value.
                    if (!a.PropertyType.IsValueType || Nullable.GetUnderlyingType(a.PropertyType) != null)
                    {
                        a.SetValue(destinazione, null);
                    }
                }
                else if (tipo.IsInstanceOfType(valore))
                {
                    // There is no conversion: an int value leaves a long destination unchanged but
                    // does fill an int? one.
                    a.SetValue(destinazione, valore);
                }
            }
            return destinazione;
        }

        private static bool Semplice(Type tipo)
        {
            Type t = Nullable.GetUnderlyingType(tipo) ?? tipo;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(Guid) || t == typeof(byte[]);
        }
    }
}
