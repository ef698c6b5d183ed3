/*
 * Looks up auxiliary detail by OrderNumber and AccountingCompanyId; both are plain strings that
 * stay null when unset.
 */
using EvraTo.Framework.Common.Extensions;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetAuxiliaryDetailByOrderNoRequest
    {

        #region Properties

        public string OrderNumber { get; set; }
        public string AccountingCompanyId { get; set; }

        #endregion
    }
}
