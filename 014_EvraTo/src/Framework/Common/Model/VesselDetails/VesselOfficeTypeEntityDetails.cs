/*
 * Vessel office type row: description, sequence, primary and deleted flags, and audit fields. It
 * also holds its office service records and string lists for required management types and
 * validation date limits.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class VesselOfficeTypeEntityDetails
    {
        public string DepId { get; set; }

        public bool? VotDeleted { get; set; }

        public string VotDesc { get; set; }

        public string VotId { get; set; }

        public bool? VotPrimary { get; set; }

        public int? VotSequence { get; set; }

        public string VotUpdateBy { get; set; }

        public DateTime VotUpdatedOn { get; set; }

        /// <summary>
        /// Null-forgiving initializers create no lists; each list stays null until assigned.
        /// </summary>
        public List<VesselOfficeServiceEntityDetails> VesselOfficeServices { get; set; } = null!;

        public List<string> RequiredForManagementType { get; set; }

        public List<string> MinDateValidateFrom { get; set; } = null!;

        public List<string> MaxDateValidateTo { get; set; } = null!;
    }
}
