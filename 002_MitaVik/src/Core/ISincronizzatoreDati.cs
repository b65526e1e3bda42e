/*
 * Contract for a component whose one parameterless call, Sincronizza, synchronises data and
 * returns nothing.
 */
namespace MitaVik.Core
{
    public interface ISincronizzatoreDati
    {
        void Sincronizza();
    }
}
