/*
 * Numbers the three supported device kinds for COM clients; DeviceType receives these values and
 * DispositiviInterfacciati lists them.
 */
using System.Runtime.InteropServices;

namespace CashMachines
{
    public static class EnumCashMachine
    {
        [ComVisible(true)]
        [Guid("E70B8E40-D16C-4F0F-997F-162ABAFC725E")]
        public enum EnumCashMachineDeviceType
        {
            CashDro = 1,
            CashGuard = 2,
            IlRendiresto = 3
        }
    }
}
