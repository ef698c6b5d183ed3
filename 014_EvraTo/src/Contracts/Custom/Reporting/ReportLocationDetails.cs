/*
 * Holds a pair of old and new location strings; nothing here relates or checks them.
 */
namespace EvraTo.Contracts.Custom.Reporting
{
    public class ReportLocationDetails
    {
        public string OldShipsureLocation { get; set; }

        public string NewShipsureLocation { get; set; }
    }
}
