/*
 * SpaId, PlaId, PosId and StartEventId strings that together locate the sea passage event to
 * delete.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class DeleteSeapassageEventRequest
    {
        public string SpaId { get; set; }
        public string PlaId { get; set; }
        public string PosId { get; set; }
        public string StartEventId { get; set; }

    }
}
