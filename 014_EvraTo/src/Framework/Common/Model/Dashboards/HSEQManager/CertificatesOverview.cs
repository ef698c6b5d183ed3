/*
 * Holds one certificate type with its overdue and due figures, kept as strings.
 */
namespace EvraTo.Framework.Common.Model.Dashboards.HSEQManager
{
    public class CertificatesOverview
    {
        public string Type { get; set; }
        public string Overdue { get; set; }
        public string Due { get; set; }
    }
}
