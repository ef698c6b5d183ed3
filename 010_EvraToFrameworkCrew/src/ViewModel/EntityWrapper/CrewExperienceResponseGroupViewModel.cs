using GalaSoft.MvvmLight;

using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    /// <summary>
    /// One group of a crew member's sea experience: the title of the experience type and the
    /// experience rows of that type.
    /// </summary>
    public class CrewExperienceResponseGroupViewModel : ObservableObject
    {
        private string _experienceTitle;
        public string ExperienceTitle
        {
            get { return _experienceTitle; }
            set { Set(() => this.ExperienceTitle, ref _experienceTitle, value); }
        }

        private SpecialisedObservableCollection<CrewExperienceResponseViewModel> _crewExperienceDetails;
        public SpecialisedObservableCollection<CrewExperienceResponseViewModel> CrewExperienceDetails
        {
            get { return _crewExperienceDetails; }
            set { Set(() => this.CrewExperienceDetails, ref _crewExperienceDetails, value); }
        }
    }
}
