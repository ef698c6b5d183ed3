/*
 * Reports three counts: total records, QR codes generated and QR codes pending. Each is 0 when
 * unset.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class QRCodeStatResponse
    {
        public int TotalRecords { get; set; }

        public int GeneratedQRCodeCount { get; set; }

        public int PendingQRCodeCount { get; set; }
    }
}
