using System.ServiceModel;

namespace EvraTo.Contracts.Custom.Interfaces
{
    /// <summary>
    /// Callers should check OperationSuccess before using Content, which is an untyped object and
    /// must be cast. ErrorMessage is read-only, and BusinessException carries the failure details
    /// alongside it.
    /// </summary>
    public interface IServiceResponse
    {
        /// <summary>
        /// Gets the error message.
        /// </summary>
        /// <value>
        /// The error message.
        /// </value>
        string ErrorMessage { get; }

        /// <summary>
        /// Gets or sets a value indicating whether [operation success].
        /// </summary>
        /// <value>
        /// <c>true</c> if [operation success]; otherwise, <c>false</c>.
        /// </value>
        bool OperationSuccess { get; set; }

        /// <summary>
        /// Gets or sets the business exception.
        /// </summary>
        /// <value>
        /// The business exception.
        /// </value>
        BusinessException BusinessException { get; set; }

        /// <summary>
        /// Content for service Response
        /// </summary>
        object Content { get; set; }

    }
}
