/*
 * One vessel linked to a catalogue through CvId, with the vessel's IMO number, name, flag, type id
 * and description, and owner.
 */
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Contracts.Custom.Catalogue
{
    public class CatalogueVesselDetail
    {
        public string CatId { get; set; }        
		public string CvId { get; set; }
		public string VesId { get; set; }
		public string VesselImonumber { get; set; }
        public string VesselName { get; set; }
		public string VesselVesFlag { get; set; }
		public string VesselVtyId { get; set; }
		public string VestypeDesc { get; set; }
		public string VesselOwner { get; set; }
    }
}
