/*
 * Tests exercise VATCheckerWrapper against two local services that each test starts on a free
 * loopback port: RegistroImprese, loaded from companies.json with a user and password, and
 * ServizioCrediti. NuovoWrapper points the wrapper's Required_ keys at their roots and
 * credentials. Cases cover a customer with no credit, a paid lookup, and an unknown VAT number.
 * Dispose stops both services.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using VatServices;
using VelroVel.VATChecker;
using Xunit;

namespace Program.Tests.VATChecker
{
    public class VATCheckerWrapperTests : IDisposable
    {
        readonly RegistroImprese _registro;
        readonly ServizioCrediti _crediti;

        public VATCheckerWrapperTests()
        {
            _registro = new RegistroImprese(PortaLibera(), Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "companies.json"), "utente", "password");
            _crediti = new ServizioCrediti(PortaLibera());
        }

        public void Dispose()
        {
            _registro.Dispose();
            _crediti.Dispose();
        }

        /// <summary>
        /// Port 0 lets the system pick a free port, which is read back and released for the service
        /// to bind.
        /// </summary>
        static int PortaLibera()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            var porta = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return porta;
        }

        VATCheckerWrapper NuovoWrapper()
        {
            var wrapper = new VATCheckerWrapper();
            // Init must succeed before the service keys are set.
            Assert.True(wrapper.Init("127.0.0.1", "Due", "sa", "x"));
            wrapper.Required_ServiceRootKey = _registro.Radice;
            wrapper.Required_ServiceUserKey = "utente";
            wrapper.Required_ServicePasswordKey = "password";
            wrapper.Required_2BitAuthServiceRootKey = _crediti.Radice;
            return wrapper;
        }

        [Fact]
        public void GetVat_UnpaidCustomer_IsRefusedWithTheServiceMessage()
        {
            var wrapper = NuovoWrapper();
            // No credit has been granted to this customer, so the lookup fails with a message
            // naming it and leaves Name null.
            Assert.False(wrapper.GetVat("01234567890", "11111111111"));
            Assert.Contains("11111111111", wrapper.ErrorDescription);
            Assert.Null(wrapper.Name);
        }

        [Fact]
        public void GetVat_AuthorisedCustomer_GetsTheCompanyAndPaysOneCredit()
        {
            // Five credits granted; one successful lookup leaves 4.
            _crediti.Autorizza("11111111111", 5);
            var wrapper = NuovoWrapper();
            Assert.True(wrapper.GetVat("01234567890", "11111111111"), wrapper.ErrorDescription);
            Assert.Equal("ESEMPIO RISTORAZIONE S.R.L.", wrapper.Name);
            Assert.Equal("MILANO", wrapper.City);
            Assert.Equal("56.10.11", wrapper.AtecoSectorCode);
            Assert.NotNull(wrapper.RequestId);
            Assert.Equal(4, wrapper.CreditoResiduo);
        }

        [Fact]
        public void GetVat_UnknownVatNumber_FailsWithoutCharging()
        {
            _crediti.Autorizza("11111111111", 5);
            var wrapper = NuovoWrapper();
            Assert.False(wrapper.GetVat("00000000000", "11111111111"));
            Assert.Contains("404", wrapper.ErrorDescription);
            // After the 404 a valid lookup still leaves 4 of 5 credits, so the failed one charged
            // nothing.
            Assert.True(wrapper.GetVat("09876543210", "11111111111"), wrapper.ErrorDescription);
            Assert.Equal(4, wrapper.CreditoResiduo);
        }
    }
}
