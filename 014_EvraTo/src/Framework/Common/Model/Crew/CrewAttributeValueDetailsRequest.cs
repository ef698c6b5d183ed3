/*
 * Requests attribute values for a single crew id and the given attribute ids, with an
 * IsShowInContract switch.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewAttributeValueDetailsRequest
    {
        #region Public Properties

        public string CrewId { get; set; }
        public bool IsShowInContract { get; set; }
        public List<string> AttributeIds { get; set; }

        #endregion
    }
}
