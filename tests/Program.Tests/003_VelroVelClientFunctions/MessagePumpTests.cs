/*
 * Checks when MessagePump raises MessaggioRicevuto. ScatenaEvento accepts a defined WindowMessages
 * value and refuses an undefined one. HandleMessage accepts the id registered under
 * "ModificaCliente" and refuses an arbitrary id.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VelroVel.ClientFunctions;
using Xunit;

namespace Program.Tests.ClientFunctions
{
    public class MessagePumpTests
    {
        // Another program of the suite registering the same name gets the same message id.
        [DllImport("libwin32stub.so")]
        static extern int RegisterWindowMessage(string nome);

        [Fact]
        public void HandleMessage_RaisesMessaggioRicevutoOnlyForARegisteredMessage()
        {
            var pump = new MessagePump();
            var ricevuti = new List<string>();
            pump.MessaggioRicevuto += (m, l, w, s) => ricevuti.Add($"{m} {l} {w} {s}");

            Assert.True(pump.ScatenaEvento(WindowMessages.ModificaCliente, 10, 20));
            Assert.False(pump.ScatenaEvento((WindowMessages)99, 10, 20));

            Assert.True(pump.HandleMessage(RegisterWindowMessage("ModificaCliente"), 10, 20, 7));
            Assert.False(pump.HandleMessage(0x1234, 10, 20, 7));
            // The list holds one entry, so of the four calls only the HandleMessage call with the
            // registered id raises the event. The entry carries the message name and the three
            // numbers.
            Assert.Equal(new[] { "ModificaCliente 10 20 7" }, ricevuti);
        }
    }
}
