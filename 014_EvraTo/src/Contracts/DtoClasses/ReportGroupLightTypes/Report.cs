/*
 * One report entry with its type, name and tags, plus navigation module, view and parameter text.
 * The parameter JSON is held as a plain string and is never parsed here.
 */
namespace EvraTo.Contracts.DtoClasses.ReportGroupLightTypes
{
    public class Report
    {
        public string ReportTypeId { get; set; }
        public string NavigationModuleName { get; set; }
        public string NavigationViewName { get; set; }
        public string NavigationParameterJSon { get; set; }
        public string ReportName { get; set; }
        public string RptId { get; set; }
        public string Tags { get; set; }
    }
}
