
/*
 * One document entry: id, description, number and type id, all held as strings.
 */
namespace EvraTo.Contracts.Custom.WorkAndRest
{
    public class VesselCrewDocDetail
    {
        public string DocId { get; set; }
        public string DocDescription { get; set; }
        public string Number { get; set; }
        public string DocTypeId { get; set; }
    }
}
