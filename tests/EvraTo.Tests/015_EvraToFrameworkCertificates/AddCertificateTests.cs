using System;
using EvraTo.DataServices.Shared.Contracts.Vessel;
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
        private static CertificateViewModel NewCertificate()
        {
            CertificatesTestHost.Program();
            return new CertificateViewModel(NavigationContext.DesignContext(), new VesselCertificateDetail { CertificateId = "CRT1", CertificateName = "Load Line" });
        }

        [Fact]
        public void TheExpiry_IsTheLastDayOfTheValidity()
        {
            var certificate = NewCertificate();

            certificate.DateFrom = new DateTime(2026, 1, 15);
            certificate.Validity = 12;

            Assert.Equal(new DateTime(2027, 1, 14), certificate.DateTo);
            Assert.Equal(new DateTime(2026, 1, 16), certificate.SelectableStartDate);
        }

        [Fact]
        public void AnExpiryNotAfterTheIssueDate_IsRefused_AndInactiveClearsTheEntries()
        {
            var certificate = NewCertificate();
            certificate.DateFrom = new DateTime(2026, 1, 15);

            certificate.DateTo = new DateTime(2026, 1, 15);
            Assert.Null(certificate.DateTo);

            certificate.Notes = "Issued at survey";
            certificate.IsInActive = true;
            Assert.Null(certificate.DateFrom);
            Assert.Null(certificate.Notes);
            Assert.False(certificate.IsActive);
        }
    }
}
