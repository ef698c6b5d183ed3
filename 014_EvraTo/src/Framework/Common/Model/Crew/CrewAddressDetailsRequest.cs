/*
 * Asks for crew addresses by a list of crew ids and a list of AddIds, together with an
 * IsPrimaryAddress switch.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewAddressDetailsRequest
    {
        #region Public Properties

        public List<string> CrewIDs { get; set; }
        public bool IsPrimaryAddress { get; set; }
        public List<string> AddIds { get; set; }        

        #endregion
    }
}
