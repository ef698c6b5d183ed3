/*
 * Checks the add-certificate view model. The expiry is derived from the issue date and the
 * validity in months, an expiry not after the issue date is refused, and marking a certificate
 * inactive clears its entries. Each test first calls CertificatesTestHost.Program so the program
 * services exist before a view model is built. The reload test answers the available-certificates
 * request with a failure first and a list afterwards. It selects the step, deselects it and
 * selects it again, then waits with CertificatesTestHost.Until for the list to appear.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Certificates.ViewModel.Start.AddCertificates;
using EvraTo.Framework.Certificates.ViewModel.Start.Data;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Certificates
{
    /// <summary>
    /// A certificate being added: its expiry follows from the issue date and the validity, an
    /// expiry on or before the issue date is refused, and marking it inactive clears what was
    /// entered.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class AddCertificateTests
    {
        /// <summary>
        /// CertificatesTestHost.Program runs first so the view model finds the program services
        /// when it is constructed.
        /// </summary>
        private static CertificateViewModel NewCertificate()
        {
            CertificatesTestHost.Program();
            return new CertificateViewModel(NavigationContext.DesignContext(), new VesselCertificateDetail { CertificateId = "CRT1", CertificateName = "Load Line" });
        }

        [Fact]
        public void TheExpiry_IsTheLastDayOfTheValidity()
        {
            var certificate = NewCertificate();

            // Issued 15 January 2026 with 12 months of validity gives an expiry of 14 January
            // 2027, one day short of the anniversary.
            certificate.DateFrom = new DateTime(2026, 1, 15);
            certificate.Validity = 12;

            Assert.Equal(new DateTime(2027, 1, 14), certificate.DateTo);
            // The earliest selectable expiry is the day after the issue date.
            Assert.Equal(new DateTime(2026, 1, 16), certificate.SelectableStartDate);
        }

        [Fact]
        public void AnExpiryNotAfterTheIssueDate_IsRefused_AndInactiveClearsTheEntries()
        {
            var certificate = NewCertificate();
            certificate.DateFrom = new DateTime(2026, 1, 15);

            // An expiry equal to the issue date is rejected and DateTo stays null.
            certificate.DateTo = new DateTime(2026, 1, 15);
            Assert.Null(certificate.DateTo);

            certificate.Notes = "Issued at survey";
            // Setting IsInActive clears the issue date and notes and turns IsActive off.
            certificate.IsInActive = true;
            Assert.Null(certificate.DateFrom);
            Assert.Null(certificate.Notes);
            Assert.False(certificate.IsActive);
        }

        [Fact]
        public async Task AListThatFailedToLoad_LoadsAgain_OnTheNextVisitToTheStep()
        {
            // Interlocked is used because the local API counts requests on its own thread while
            // the test reads the count.
            var calls = 0;
            // The first available-certificates request fails with 500; every later one returns a
            // one-item list.
            using (var api = new LocalApi(r => !r.Path.EndsWith("/GetAvailableCertificates") ? Tuple.Create(404, "")
                : System.Threading.Interlocked.Increment(ref calls) == 1 ? Tuple.Create(500, "{\"Message\":\"Server error\"}")
                : Tuple.Create(200, "[{\"CertificateId\":\"CRT1\",\"CertificateName\":\"Load Line\"}]")))
            {
                CertificatesTestHost.Program();
                var select = new SelectCertificateViewModel(NavigationContext.DesignContext(), null, "VES1", "VT1", null, null, null);
                // Selecting the step starts the load.
                select.IsSelected = true;
                // Until waits for the failed first load to finish and for IsBusy to clear.
                Assert.True(await CertificatesTestHost.Until(() => calls == 1 && !select.IsBusy));

                // Leaving the step and returning to it must load again, because the first load
                // failed.
                select.IsSelected = false;
                select.IsSelected = true;

                // The second load's single certificate fills the list.
                Assert.True(await CertificatesTestHost.Until(() => select.Certificates.Count == 1));
                Assert.Equal("Load Line", select.Certificates.Single().CertificateName);
            }
        }
    }
}
