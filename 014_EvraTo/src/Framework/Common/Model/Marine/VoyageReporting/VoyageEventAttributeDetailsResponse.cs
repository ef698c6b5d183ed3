namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Attribute details for supplying attribute details for the verification
    /// </summary>
    public class VoyageEventAttributeDetailsResponse
    {
        /// <summary>
        /// POS identifier
        /// </summary>
        public string PosId { get; set; }

        /// <summary>
        /// Vessel Position identifier
        /// </summary>
        public string VesId { get; set; }

        /// <summary>
        /// Sea passage identifier
        /// </summary>
        public string SpaId { get; set; }

        /// <summary>
        /// Sea passage fuel identifier
        /// </summary>
        public string PsfId { get; set; }

        /// <summary>
        /// The lookup identifier associate with the "ROB TYPE" type
        /// </summary>
        public string PlkIdRobType { get; set; }

        /// <summary>
        /// The lookup identifier associate with the "Fuel Type" type
        /// </summary>
        public string FuelType { get; set; }

        /// <summary>
        /// Lookup identifier of attribute
        /// </summary>
        public string PlkIdAttribute { get; set; }

        /// <summary>
        /// Pos event attributre identifier
        /// </summary>
        public string PpeId { get; set; }

        /// <summary>
        /// Pos event attribute value
        /// </summary>
        public decimal? PpeValue { get; set; }
    }
}
