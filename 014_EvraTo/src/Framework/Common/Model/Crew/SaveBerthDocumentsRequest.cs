/*
 * A request pairing one berth id with a list of document ids, where the list stays null until set.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class SaveBerthDocumentsRequest
    {
        public string BerthId { get; set; }
        public List<string> DocIds { get; set; }
    }
}
