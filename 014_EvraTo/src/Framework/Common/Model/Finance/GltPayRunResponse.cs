namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// One pay run number found for a company.
    /// </summary>
    public class GltPayRunResponse
    {
        /// <summary>
        /// CoyId
        /// </summary>
        public string CoyId { get; set; }

        /// <summary>
        /// GltPayRunNo
        /// </summary>
        public string GltPayRunNo { get; set; }

    }
}
