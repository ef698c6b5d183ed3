/*
 * Holds one experience criterion for a crew search: its type, description, id, a month count and a
 * range. Each property writes its backing field through the base class's Set helper, so views
 * bound to it can refresh.
 */
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class CrewSearchExperienceType : BaseViewModel
    {
        private string _experienceType;
        private string _experienceDesc;
        private string _experienceId;
        /// <summary>
        /// Both are nullable, so an unset month count stays null rather than 0, and an unset range
        /// stays null rather than the enum's default member.
        /// </summary>
        private int? _experienceMonths;
        private CrewExperienceRange? _experienceRange;
        public CrewSearchExperienceType(Common.Services.INavigationContext context) : base(context)
        {
        }

        public string ExperienceType
        {
            get => _experienceType;
            set => Set(() => ExperienceType, ref _experienceType, value);
        }

        public string ExperienceDesc
        {
            get => _experienceDesc;
            set => Set(() => ExperienceDesc, ref _experienceDesc, value);
        }

        public string ExperienceId
        {
            get => _experienceId;
            set => Set(() => ExperienceId, ref _experienceId, value);
        }

        public int? ExperienceMonths
        {
            get => _experienceMonths;
            set => Set(() => ExperienceMonths, ref _experienceMonths, value);
        }

        public CrewExperienceRange? ExperienceRange {
            get => _experienceRange;
            set => Set(() => ExperienceRange, ref _experienceRange, value);
        }
    }
}
