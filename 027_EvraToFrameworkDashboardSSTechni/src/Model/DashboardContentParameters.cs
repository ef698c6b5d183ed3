/*
 * Payload of RefreshDashboardContentEvent. TileViewModel treats a null or empty ViewKey as
 * addressed to every tile, and treats a null index as "keep the current value".
 */
namespace EvraTo.Framework.Dashboard.SSTechnicalManager.Model
{
    public class DashboardContentParameters
    {
        public string VesselId { get; set; }

        public int? TabIndex { get; set; }

        public int? FilterIndex { get; set; }

        public string ViewKey { get; set; }
        
        public string AdditionalProperty { get; set; }
    }
}
