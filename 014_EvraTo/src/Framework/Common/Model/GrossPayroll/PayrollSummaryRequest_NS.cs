/*
 * Payroll summary filters: a client, several vessels, a from and to date, a PayId and status id,
 * an optional transaction month and PpcIds.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class PayrollSummaryRequest_NS
    {
        public string ClientId { get; set; }

        public List<string> VesselIds { get; set; }

        /// <summary>
        /// FromDate and ToDate are non-nullable, so an omitted value becomes DateTime.MinValue.
        /// </summary>
        public DateTime FromDate { get; set; }

        public DateTime ToDate { get; set; }

        public string PayId { get; set; }

        public string StatusId { get; set; }
        public DateTime? TransactionMonth { get; set; }
        public List<string> PpcIds { get; set; }
    }
}
