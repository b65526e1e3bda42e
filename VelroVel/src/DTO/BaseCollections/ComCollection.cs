using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace VelroVel.DTO.BaseCollections
{
    /// <summary>
    /// A list handed to and from COM clients, which cannot use generic types: the list itself
    /// (ListaOggetti) for .NET callers, Count, Item and Add for COM ones.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.AutoDispatch)]
    public class ComCollection<T>
    {
        public List<T> ListaOggetti { get; set; } = new List<T>();

        public int Count
        {
            get { return ListaOggetti.Count; }
        }

        public T Item(int index)
        {
            return ListaOggetti[index];
        }

        public void Add(T item)
        {
            ListaOggetti.Add(item);
        }
    }
}
