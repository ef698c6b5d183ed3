/*
 * Returns a permit's id, name and version with the sections mapped to it. Each
 * EPermitPreviewHTMLSectionDetail repeats the EpmId beside its own EspId, section id, name and
 * SsmId.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.EPermitMaintainer
{
    public class EPermitPreviewHTMLResponse
    {
        public string EpmId { get; set; }
        public string EpmName { get; set; }
        public string Version { get; set; }
        /// <summary>
        /// Stays null, not empty, unless the producer assigns a list.
        /// </summary>
        public List<EPermitPreviewHTMLSectionDetail> MappedSectionList { get; set; }
    }

    public class EPermitPreviewHTMLSectionDetail
    {
        public string EspId { get; set; }
        public string EpmId { get; set; }
        public string MlaIdSection { get; set; }
        public string SectionName { get; set; }
        public string SsmId { get; set; }
    }
}
