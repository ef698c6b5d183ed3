using System;

namespace EvraTo.DataServices.Shared.Contracts.Vessel
{
    /// <summary>
    /// A vessel's header as the vessel and purchasing services return it: name, type, IMO number,
    /// build date and the period the vessel is under management. The management dates are
    /// nullable and independent; a vessel is out of management before the start or after the end.
    /// </summary>
    public class VesselPreview
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public string Imo { get; set; }
        public DateTime? VesselBuiltDate { get; set; }
        public DateTime? MangagementStart { get; set; }
        public DateTime? MangagementEnd { get; set; }
        public string VgtId { get; set; }
        public string VtyId { get; set; }
    }
}
