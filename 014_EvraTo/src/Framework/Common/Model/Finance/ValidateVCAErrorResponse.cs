/*
 * An error Message with the list of AccCode strings it concerns.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class ValidateVCAErrorResponse
    {
        public string Message { get; set; }
        public List<string> AccCode { get; set; }
    }
}
