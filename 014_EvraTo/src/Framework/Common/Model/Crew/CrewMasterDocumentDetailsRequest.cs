/*
 * Requests master documents by a list of ids; IsActive is bool?, so null differs from false.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewMasterDocumentDetailsRequest
    {
        #region Public Properties

        public List<string> DocumentIDs { get; set; }
        public bool? IsActive { get; set; }

        #endregion
    }
}
