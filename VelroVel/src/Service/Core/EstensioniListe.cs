using System;
using System.Collections.Generic;

namespace VelroVel.Service.Core
{
    public static class EstensioniListe
    {
        /// <summary>The element type of a list, e.g. DTOCliente for a List&lt;DTOCliente&gt;.</summary>
        public static Type GetListType<T>(this IEnumerable<T> lista)
        {
            return typeof(T);
        }
    }
}
