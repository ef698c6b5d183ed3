/*
 * Document-type search with optional text, a list of CdtIds that is null unless set, and an
 * IsCertificateOfCompetency flag that defaults to false.
 */
using System.Collections.Generic;
namespace EvraTo.Framework.Common.Model.Marine.OnboardCrewing
{
    public class OBCrewDocumentTypeRequest
    {
        public string? SearchText { get; set; }
        public List<string> CdtIds { get; set; }
        public bool IsCertificateOfCompetency { get; set; }
    }
}
