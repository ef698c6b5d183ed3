/*
 * Filter for the database maintainer list: free search text plus lists of database type ids and
 * status ids.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.VesselDatabaseMaintainer
{
    public class VesDatabaseMaintainerListDetailRequest
    {
        public string SearchText { get; set; }
        public List<string> DatabaseTypeIds { get; set; }
        public List<string> StatusIds { get; set; }
    }
}
