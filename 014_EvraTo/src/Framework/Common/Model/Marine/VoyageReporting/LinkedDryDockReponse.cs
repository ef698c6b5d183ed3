/*
 * One linked dry-dock row with several related ids, a nullable date range, and the company, port
 * and country that go with it.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class LinkedDryDockReponse
    {
        public string VmaRelatedPkId { get; set; }

        public string YrdId { get; set; }

        public string VdiId { get; set; }

        public string VmaId { get; set; }

        /// <summary>
        /// Both ends are nullable, so a row can have an open or unknown range.
        /// </summary>
        public DateTime? VdiFromDate { get; set; }

        public DateTime? VdiToDate { get; set; }

        /// <summary>
        /// The yard id is a separate field from CompanyName; this type does not tie the two
        /// together.
        /// </summary>
        public string YardIdCmp { get; set; }

        public string CompanyName { get; set; }

        public string PortId { get; set; }

        public string PortName { get; set; }

        public string CountryId { get; set; }
    }
}
