/*
 * Names a Coy and a list of reason ids.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{
    using System.Collections.Generic;

    public class StockUpdateRequest
    {
        public string CoyId { get; set; }

        public List<string> ReasonIds { get; set; }
    }
}
