/*
 * Requests nationality data for a list of nationality ids.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewNationalityRequest
    {
        #region Public Properties

        public List<string> NationalityIDs { get; set; }

        #endregion
    }
}
