/*
 * One mobilisation checklist type with its description and an exclusion id, all held as strings.
 */
using enums = EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class MobilisationCheckListTypeDetails
    {
        public string MobCheckListTypeId { get; set; }
        public string MobCheckListTypeDescription { get; set; }
        public string MobCheckListTypeExeclusionId { get; set; }
    }
}
