namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Inspections
{
    public class InspectionIsmCodeResponse
    {
        /// <summary>
        /// Gets or sets ISM id
        /// </summary>
        public string IsmId { get; set; }

        /// <summary>
        /// Gets or sets ISM code
        /// </summary>
        public string IsmCode { get; set; }
    }
}
