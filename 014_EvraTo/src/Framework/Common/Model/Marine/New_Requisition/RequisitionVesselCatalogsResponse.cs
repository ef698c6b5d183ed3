/*
 * One vessel catalog row: id, name, a contract flag that defaults to false, nullable from and to
 * dates, and a catalogue URL string.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.New_Requisition
{
    public class RequisitionVesselCatalogsResponse
    {
        public string CatId { get; set; }
        public string CatName { get; set; }
        public Boolean CatIsContract { get; set; }
        public DateTime? CatFromDate { get; set; }
        public DateTime? CatToDate { get; set; }
        public string CatCatalogueUrl { get; set; }
    }
}
