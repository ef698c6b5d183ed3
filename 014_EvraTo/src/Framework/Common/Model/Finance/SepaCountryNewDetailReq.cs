/*
 * Sends two lists of SepaCountryResponse rows, one to add and one to delete, in one request; each
 * row holds an SpcId, a CntId, a CntIso and a description.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SepaCountryNewDetailRequest
    {
        public List<SepaCountryResponse> TobeAddedSepaCntDetails { get; set; }
        public List<SepaCountryResponse> ToBeDeletedSepaCntDetails { get; set; }
    }

    public class SepaCountryResponse
    {
        public string SpcId { get; set; }
        public string CntId { get; set; }
        public string CntIso { get; set; }
        public string CntDesc { get; set; }
    }
}
