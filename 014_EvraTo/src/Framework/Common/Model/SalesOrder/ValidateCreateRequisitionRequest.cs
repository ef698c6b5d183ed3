/*
 * Checks whether a requisition can be created for the given company and EppIds.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class ValidateCreateRequisitionRequest
    {
        public string CoyId { get; set; }
        public List<string> EppIds { get; set; }
    }
}
