/*
 * Returns a crew id with AtbId and AttId strings and the nullable date AtbValueDate, which stays
 * null when absent.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewAttributeDetailsResponse
    {
        #region Public Properties

        public string CrewId { get; set; }
        public string AtbId { get; set; }
        public string AttId { get; set; }
        public DateTime? AtbValueDate { get; set; }

        #endregion
    }
}
