/*
 * Holds one comment on a noon report: its identifiers, its category as a code and a name, the
 * text, a reason and an IsDeleted flag. Every field is a string except the flag.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class NoonReportCommentDetail
    {
        public string NcrId { get; set; }
        public string PncId { get; set; }
        public string SpaId { get; set; }
        public string PosId { get; set; }
        public string VesId { get; set; }
        public string Comment { get; set; }
        public string PlkIdCommentCategory { get; set; }
        public string CommentCategory { get; set; }
        public string Reason { get; set; }
        public bool IsDeleted { get; set; }
    }
}
