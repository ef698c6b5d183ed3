using System;
using EvraTo.DataServices.Shared.Enumerations.Exceptions;

namespace EvraTo.DataServices.Shared.Contracts.Exceptions
{
    /// <summary>
    /// A business rule failure: what kind of failure it is and which rule was broken.
    /// </summary>
    public class BusinessException : Exception
    {
        public BusinessException()
        {
        }

        public BusinessException(string message) : base(message)
        {
        }

        public ExceptionCategory Category { get; set; }
        public BusinessExceptionDetail Detail { get; set; }
    }
}
