/*
 * Requests crew attribute data by crew ids and AttIds, together with a list of
 * AttributeSearchFilterDetails conditions.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewAttributeDetailsRequest
    {
        #region Public Properties

        public List<string> CrewIds { get; set; }
        public List<string> AttIds { get; set; }
        public List<AttributeSearchFilterDetails> AttributeSearchFilterDetails { get; set; }

        #endregion
    }
}
