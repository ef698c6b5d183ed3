/*
 * Asks for catalogue details on a vessel, narrowed by catalogue ids, part name, maker reference,
 * drawing position and section id.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Catalogue
{
    public class CatalogueDetailsRequest
    {
        public string VesselId { get; set; }
        public List<string> CatlogueIds { get; set; }
        
        public string PartName { get; set; }
        public string MakerReferenceNumber { get; set; }
        public string DrawingPosition { get; set; }
        public string SectionId { get; set; }
       


    }
}
