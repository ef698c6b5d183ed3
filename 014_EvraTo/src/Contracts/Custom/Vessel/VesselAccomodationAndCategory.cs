/*
 * One accommodation category on a vessel, with optional cabin and berth counts; a null count means
 * it was not given.
 */
namespace EvraTo.Contracts.Custom.Vessel
{
    public class VesselAccomodationAndCategory
    {
        public string VacId { get; set; }
       
        public string VamId { get; set; }
       
        public string AccomodationCategory { get; set; }
       
        public int? NumberofCabins { get; set; }
       
        public int? NumberofBerths { get; set; }
    }
}
