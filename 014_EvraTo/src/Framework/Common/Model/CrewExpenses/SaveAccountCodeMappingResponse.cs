namespace EvraTo.Framework.Common.Model.CrewExpenses
{
    /// <summary>
    /// Save Account Code Mapping Response
    /// </summary>
    public class SaveAccountCodeMappingResponse
    {
        /// <summary>
        /// Reads 0 when unset; IsSavedSuccessfully and ErrorMessage report the outcome.
        /// </summary>
        public int EacId { get; set; }
        public string ErrorMessage { get; set; }
        public bool IsSavedSuccessfully { get; set; }
    }
}
