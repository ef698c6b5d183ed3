/*
 * Carries a collector's user id, the country ids to map, and the CucmIds of mappings to delete.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Finance
{
   public class CountriesMappingToCollector
    {
        public string UserId { get; set; }
        public List<string> MappedCountryId { get; set; }
        public List<string> DeletedCntCucmIds { get; set; }
    }
}
