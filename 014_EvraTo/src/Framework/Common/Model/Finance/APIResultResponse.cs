namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// Generic outcome; lower-case names are kept as they stand for serialisation.
    /// </summary>
    public class APIResultResponse
    {
        /// <summary>
        /// It is used to check whether a particular context is success or not.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is success; otherwise, <c>false</c>.
        /// </value>
        public bool isSuccess { get; set; }

        /// <summary>
        /// Gets or sets the error message.
        /// </summary>
        /// <value>
        /// The error message.
        /// </value>
        public string errorMessage { get; set; }

        /// <summary>
        /// Gets or sets the success message.
        /// </summary>
        /// <value>
        /// The success message.
        /// </value>
        public string successMessage { get; set; }
    }
}
