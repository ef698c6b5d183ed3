/*
 * Pairs a list of InvIds with one nullable date, which stays null when unset.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class EditVesselSalesInvoiceDateRequest
    {
        public List<string> InvIds { get; set; }
        public DateTime? DateTime { get;  set; }
    }
}
