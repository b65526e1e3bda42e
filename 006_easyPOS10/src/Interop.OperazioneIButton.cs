/*
 * Lists IButton operations for COM; the explicit values 0 to 3 are what cross interop.
 */
namespace easyPOS10
{
    using System;
    using System.Runtime.InteropServices;
    
    
    [Guid("BFA32A80-AE88-403C-86EC-DC1E46FCCC92")]
    public enum OperazioneIButton
    {
        IButton_OpLogin = 0,
        IButton_OpAccessoTavolo = 1,
        IButton_OpStampaDocumento = 2,
        IButton_OpAccessoBanco = 3,
    }
}
