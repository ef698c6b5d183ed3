/*
 * Vessel ID and a QR code type enum for QR code summary statistics.
 */
using EvraTo.DataServices.Shared.Enumerations.Document;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetQRCodeSummaryStatsRequest
    {
        public string VesselId { get; set; }
        public QrCodeType CodeType { get; set; }
    }
}
