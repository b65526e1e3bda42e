using System;
using System.Linq;
using VelroVel.Service;

namespace Velrovel.WebServices.Core
{
    public class Utility
    {
        /// <summary>
        /// True when the client (the app's identifier) is one of those the service works with: the
        /// option ClientCompatibili of the settings, identifiers separated by ';', case ignored.
        /// </summary>
        public bool IsAppCompatible(string clientId)
        {
            if (string.IsNullOrWhiteSpace(clientId))
            {
                return false;
            }
            string compatibili = new OptionManagerService().ClientCompatibili.OptionValue;
            return compatibili.Split(';').Any(c => string.Equals(c.Trim(), clientId.Trim(), StringComparison.OrdinalIgnoreCase));
        }
    }
}
