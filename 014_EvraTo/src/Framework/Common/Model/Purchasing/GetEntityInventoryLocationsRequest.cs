/*
 * Holds a list of EpiIds strings, which stays null until assigned.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetEntityInventoryLocationsRequest
    {
        public List<string> EpiIds { get; set; }
    }
}
