/*
 * Requests crew contact entries by crew ids and CctIDs, with a CcnValue string and IsCcnActive and
 * IsCcnPrimary flags that default to false.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewContactDetailsRequest
    {
        #region Public Properties

        public List<string> CrewIDs { get; set; }
        public string CcnValue { get; set; }
        public bool IsCcnActive { get; set; }
        public bool IsCcnPrimary { get; set; }
        public List<string> CctIDs { get; set; }        

        #endregion
    }
}
