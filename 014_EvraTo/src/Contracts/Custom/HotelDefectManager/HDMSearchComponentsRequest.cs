/*
 * Carries component search filters as plain settable properties, and any string left unset is
 * null.
 */
namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class HDMSearchComponentsRequest
    {
        public string VesselId { get; set; }

        public string TopSystemAreaId { get; set; }

        public string SystemAreaId { get; set; }

        public string ComponentId { get; set; }

        public string ComponentName { get; set; }

        /// <summary>
        /// IsCritical is an int rather than a bool, so it holds a number and reads 0 when unset,
        /// while HDMComponentSearchResponse uses a bool of the same name.
        /// </summary>
        public int IsCritical { get; set; }

        public string MakerId { get; set; }

        public string ModelId { get; set; }

        public string AlternativeNumber { get; set; }
        public bool IsPMSComponentLinked { get; set; }
    }
}
