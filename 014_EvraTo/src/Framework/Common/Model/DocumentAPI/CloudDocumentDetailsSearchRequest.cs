/*
 * Search filter for cloud document details: company, crew, Cmp, vessel and matched ids, an EttId,
 * lists of categories, document identifiers and matched identifiers, an optional upload status
 * code, and two vessel flags.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    public class CloudDocumentDetailsSearchRequest
    {
        public string CoyId { get; set; }

        public string CrewId { get; set; }

        public string CmpId { get; set; }

        public string VesId { get; set; }

        public string FkMatchedId { get; set; }

        public string EttId { set; get; }

        public List<string> DocumentCategories { get; set; }

        public List<string> CloudDocumentIdentifiers { set; get; }

        public List<string> MatchedIdentifiers { get; set; }

        public int? CloudUploadStatus { set; get; }

        public bool IsVesselModule { set; get; }

        public bool IsVesselView { set; get; }
    }
}
