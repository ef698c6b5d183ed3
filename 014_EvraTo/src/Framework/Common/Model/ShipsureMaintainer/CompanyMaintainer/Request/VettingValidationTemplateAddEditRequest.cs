/*
 * Carries the input for adding or editing a validation template. It has no logic, only settable
 * values: template id and name, mapped category id strings, vetting titles as Lookup items, a
 * nullable decimal version and two flags.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request
{
    public class VettingValidationTemplateAddEditRequest
    {
        public string VT_ID { get; set; }
        public string Name { get; set; }
        public List<string> MappedCategories { get; set; }
        public bool IsDefaultForCategory { get; set; }
        public decimal? Version { get; set; }
        public bool IsDraftCopy { get; set; }
        public List<Lookup> MappedVettingTitles { get; set; }
    }
}
