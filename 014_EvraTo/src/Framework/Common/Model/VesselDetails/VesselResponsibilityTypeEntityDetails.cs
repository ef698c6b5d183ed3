/*
 * Vessel responsibility type row: description, sequence, key-contact, inclusion and deleted flags,
 * and audit fields. It also holds its service records and string lists of validation date limits.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class VesselResponsibilityTypeEntityDetails
    {
        public string DepId { get; set; }

        public bool? VrtDeleted { get; set; }

        public string VrtDesc { get; set; }

        public string VrtId { get; set; }

        /// <summary>
        /// Inclusion flags are nullable; null means not supplied, which is distinct from false.
        /// </summary>
        public bool? VrtIncludeInPlanningApproval { get; set; }

        public bool? VrtIncludeInVlink { get; set; }

        public bool? VrtIncludeinVlinkvcg { get; set; }

        public bool? VrtKeyContact { get; set; }

        public int? VrtSequence { get; set; }

        public string VrtUpdateBy { get; set; }

        public DateTime VrtUpdatedOn { get; set; }

        /// <summary>
        /// The initializer is null-forgiving only; the list is null until set.
        /// </summary>
        public List<VesselResponsibilityServiceEntityDetails> VesselResponsibilityServices { get; set; } = null!;

        public List<string> MinDateValidateFrom { get; set; } = null!;

        public List<string> MaxDateValidateTo { get; set; } = null!;
    }
}
