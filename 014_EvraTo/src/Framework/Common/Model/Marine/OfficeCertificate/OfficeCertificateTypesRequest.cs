/*
 * Carries the list of lookup codes for a certificate types request.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.OfficeCertificate
{
    public class OfficeCertificateTypesRequest
    {
        public List<string> LookupCodes { get; set; }
    }
}
