/*
 * Describes a vessel's chart setup: vessel name, chart and client chart names and ids, company id,
 * financial year start and chart header id.
 */
using System;
using System.Runtime.Serialization;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class VesselChartInfo
    {
        /// <summary>
        /// EmitDefaultValue = false asks a data contract serializer to leave out a member that
        /// holds its default, here null.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string VesselName { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string ChartName { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string ClientChartName { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string ChartId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string ClientChartId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string CoyId { get; set; }

        /// <summary>
        /// Nullable, so it can be null when no financial year start is set.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public Nullable<DateTime> CoyFinancialYearStart { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string ChartHeaderId { get; set; }
    }
}
