/*
 * Packs a Color's red, green and blue into one integer, red lowest, for grid back colours.
 */
using VelroVel.DTO;
using VelroVel.DTO.EnumeratoriDTO;
using System.Drawing;
using System.Windows.Forms;

namespace Velrovel.Forms
{
    public static class Extensions
    {
        public static uint GridColor(this Color colore)
        {
            return (uint)(colore.R + 256 * colore.G + 65536 * colore.B);
        }
    }
}
