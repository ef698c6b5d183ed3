/*
 * Filter for purpose-code lookups: purpose code ID and country ID lists, code and description
 * text, and an IncludeInActive flag that is false unless set.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Company.NodeJs
{
    public class PurposeCodeRequest
    {
        public List<string> PurposeCodeId { get; set; }
        public List<string> CountryId { get; set; }
        public string PurposeCode { get; set; }
        public string PurposeCodeDescription { get; set; }
        public bool IncludeInActive { get; set; }
    }
}
