/*
 * Checks that CertificateNumber joins Section2 and Section3 when Section1 is unset, and that
 * reading it twice gives the same value.
 */
using EvraTo.DataServices.Shared.Contracts.Vessel;
using Xunit;

namespace EvraTo.Tests.DataServicesShared
{
    public class VesselCertificateDetailTests
    {
        [Fact]
        public void CertificateNumber_WithoutAFirstSection_IsTheSameOnEveryRead()
        {
            var certificate = new VesselCertificateDetail { Section2 = 4, Section3 = 2 };

            // The second read must match the first, so reading the property must not change what
            // it returns.
            Assert.Equal("4.2", certificate.CertificateNumber);
            Assert.Equal("4.2", certificate.CertificateNumber);
        }
    }
}
