using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew mobilisation checklist template, as its views show and edit it.
    /// </summary>
    public class CrewMobilisationChecklistTemplateViewModel : BaseEntityWrapper<CrewMobilisationChecklistTemplate>
    {
        #region Constructors

        public CrewMobilisationChecklistTemplateViewModel(CrewMobilisationChecklistTemplate entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewMobilisationChecklistTemplate.MctId"/>
        /// </summary>
        public string MctId
        {
            get { return Entity != null ? Entity.MctId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MctId, value))
                {
                    Entity.MctId = value;
                    RaisePropertyChanged(() => MctId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMobilisationChecklistTemplate.IsSelected"/>: the template is one the checklist uses.
        /// </summary>
        public new bool IsSelected
        {
            get { return Entity != null ? Entity.IsSelected : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsSelected, value))
                {
                    Entity.IsSelected = value;
                    RaisePropertyChanged(() => IsSelected);
                    AddConditionalIsDirty();
                }
            }
        }

        private bool _isManualCheckSelected;

        /// <summary>
        /// True while the user has ticked the check in a list of manual checks, to move it to the
        /// other list.
        /// </summary>
        public bool IsManualCheckSelected
        {
            get { return _isManualCheckSelected; }
            set { Set(() => IsManualCheckSelected, ref _isManualCheckSelected, value); }
        }


        private SpecialisedObservableCollection<CrewMobilisationChecklistQuestionViewModel> _questions;

        /// <summary>
        /// The template's questions, as the checklist fills them in.
        /// </summary>
        public SpecialisedObservableCollection<CrewMobilisationChecklistQuestionViewModel> Questions
        {
            get { return _questions; }
            set { Set(() => Questions, ref _questions, value); }
        }

        #endregion
    }
}
