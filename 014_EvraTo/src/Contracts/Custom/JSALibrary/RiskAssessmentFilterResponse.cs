namespace EvraTo.Contracts.Custom.JSALibrary
{
    /// <summary>
    /// Risk Assessment Filter Response
    /// </summary>
    public class RiskAssessmentFilterResponse
    {
        /// <summary>
        /// RAG Id
        /// </summary>
        public string RagId { get; set; }
        /// <summary>
        /// RAG Ref Number
        /// </summary>
        public int RagRef { get; set; }
        /// <summary>
        /// RAG Updated Site
        /// </summary>
        public string RagUpdatedSite { get; set; }
        /// <summary>
        /// RAG Activity Name
        /// </summary>
        public string RagActivity { get; set; }
        /// <summary>
        /// System Area Id
        /// </summary>
        public string SystemAreaId { get; set; }
        /// <summary>
        /// System Area Description
        /// </summary>
        public string SystemAreaDescription { get; set; }
        /// <summary>
        /// Risk Count
        /// </summary>
        public int RiskCount { get; set; }

        /// <summary>
        /// RAG Residual Risk Name
        /// </summary>
        public string RagResidualRisk { get; set; }
    }
}
