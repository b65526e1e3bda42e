/*
 * Concrete subclass that adds no logic; its designer part sets fonts, sizes and layout.
 */
using VelroVel.DTO;
using Velrovel.Forms;
using System.Windows.Forms;
using VelroVel.Service;

namespace GestioneAccontiCliente
{
    public partial class cntrCliente : _cntrCliente
    {
        public cntrCliente()
            : base()
        {
        }
    }
}
