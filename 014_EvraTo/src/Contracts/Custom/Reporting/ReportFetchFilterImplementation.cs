/*
 * Names one fetch or filter implementation, with its identifier, title and description as strings.
 */
namespace EvraTo.Contracts.Custom.Reporting
{
    public class ReportFetchFilterImplementation
    {
        public string Identifier { get; set; }
        public string Implementation { get; set; }
        public string Description { get; set; }
        public string Title { get; set; }
    }
}
