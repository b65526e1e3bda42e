/*
 * COM-visible dispatch interface exposing one export method, reached through dispatch id 1 by
 * late-bound COM clients.
 */
using System;
using System.Runtime.InteropServices;

namespace fatturaPA
{
    [ComVisible(true)]
    [Guid("480D2686-19E2-4BE7-901E-34866A5AD5F6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IFatturaElettronica
    {
       //Metoso per l'esportazione della fattura 
        [DispId(1)]
        bool EsportaFilesFatture(string sqlConnection,string idFattureCsvFormat, string pathFile, string rsaKEy);
    }
}
