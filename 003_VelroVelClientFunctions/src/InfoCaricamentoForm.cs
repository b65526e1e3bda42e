/*
 * Holds a form's window state, position and size, as read or saved by FunzioniForm.
 */
using System.Windows.Forms;

namespace VelroVel.ClientFunctions
{
    public class InfoCaricamentoForm
    {
        public FormWindowState State { get; set; }
        public int Left { get; set; }
        public int Top { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
    }
}
