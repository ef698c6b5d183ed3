namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Crew
{
    /// <summary>
    /// TemplateId is a string here, while other template contracts hold it as a long.
    /// </summary>
    public class TemplateCompleteRequest
    {
        /// <summary>
        /// Get the Template Id
        /// </summary>
        public string TemplateId { get; set; }
        /// <summary>
        /// Specify whether Mapping Details are also required along with Main Entity
        /// </summary>
        public bool FetchMappingDetails { get; set; }
    }
}
