/*
 * Requests crew documents by crew ids and document ids. The two bool? switches are tri-state, so
 * null stays distinct from false.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewDocumentDetailsRequest
    {
        #region Public Properties

        public List<string> CrewIDs { get; set; }
        public List<string> DocumentIDs { get; set; }
        public bool? FetchOnlyPrimaryDocs { get; set; }
        public bool? FetchExpiredDocs { get; set; }

        #endregion
    }
}
