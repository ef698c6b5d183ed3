/*
 * One office service under a vessel management, naming its office type, department, serving
 * company, order and validity period.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Contracts.Custom.Vessel
{
    public class VesselManagementOfficeService
    {
        public string OfficeServiceId { get; set; }

        public string VesselManagementId { get; set; }

        public string OfficeTypeId { get; set; }

        public string OfficeType { get; set; }

        public string DepartmentId { get; set; }

        /// <summary>
        /// Nullable&lt;int&gt; is the same as int?, so Sequence may be null.
        /// </summary>
        public Nullable<int> Sequence { get; set; }

        public CompanySearchResponse ServiceCompany { get; set; }
        public bool IsDeleted { get; set; }

        public bool IsPrimary { get; set; }

        public DateTime? ValidFromDate { get; set; }
        public DateTime? ValidToDate { get; set; }

        /// <summary>
        /// These string lists start null when not supplied, and the class does not use them itself.
        /// </summary>
        public List<string> RequiredForManagementType { get; set; }

        public List<string> MinDateValidateFrom { get; set; }
        public List<string> MaxDateValidateTo { get; set; }
    }
}
