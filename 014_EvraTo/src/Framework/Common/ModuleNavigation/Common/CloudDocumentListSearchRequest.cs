/*
 * Search input made of document id lists, a list of document categories, and two flags for vessel
 * view and vessel module.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Document;

namespace EvraTo.Framework.Common.ModuleNavigation.Common
{
    public class CloudDocumentListSearchRequest
    {
        public List<string> DocumentIds { get; set; }
        public List<string> MatchedIds { get; set; }
        public List<DocumentCategory> DocumentCategories { get; set; }
        public bool IsVesselView { get; set; }
        public bool IsVesselModule { get; set; }
    }
}
