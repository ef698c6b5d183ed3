/*
 * Lists the attribute ids and crew ids for an attribute export; both lists are null until
 * assigned.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewAttributeExportDetailsRequest
    {
        #region Public Properties

        public List<string> AttributeIds { get; set; }
        public List<string> CrewIds { get; set; }

        #endregion
    }
}
