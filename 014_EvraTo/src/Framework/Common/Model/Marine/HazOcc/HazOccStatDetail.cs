/*
 * A request pairing lookup codes with an ImdId, and the response row describing one lookup entry.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.HazOcc
{
    public class HazOccStatDetailRequest
    {
        public List<string> LookupCodes { get; set; }
        public string ImdId { get; set; }
    }

    public class HazOccStatDetailResponse
    {
        public string IadId { get; set; }
        public string Description { get; set; }
        public string ShortCode { get; set; }
        /// <summary>
        /// SortOrder is an int that gives the display order of entries.
        /// </summary>
        public int SortOrder { get; set; }
        public string LookupCode { get; set; }
        public string LongDescription { get; set; }
        public string Hint { get; set; }
        public string ImdId { get; set; }
        /// <summary>
        /// IdaParent holds another entry's id as a string.
        /// </summary>
        public string IdaParent { get; set; }
    }
}
