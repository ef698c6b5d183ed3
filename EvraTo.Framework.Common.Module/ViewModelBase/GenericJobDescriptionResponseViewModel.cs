using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A generic job description response, as its views show and edit it.
    /// </summary>
    public class GenericJobDescriptionResponseViewModel : BaseEntityWrapper<GenericJobDescriptionResponse>
    {
        #region Constructors

        public GenericJobDescriptionResponseViewModel()
        {
        }

        public GenericJobDescriptionResponseViewModel(GenericJobDescriptionResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="GenericJobDescriptionResponse.JobDescription"/>
        /// </summary>
        public string JobDescription
        {
            get { return Entity?.JobDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.JobDescription, value))
                {
                    Entity.JobDescription = value;
                    RaisePropertyChanged(() => JobDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericJobDescriptionResponse.JobGuidelineTemplateId"/>
        /// </summary>
        public string JobGuidelineTemplateId
        {
            get { return Entity?.JobGuidelineTemplateId; }
            set
            {
                if (Entity != null && !Equals(Entity.JobGuidelineTemplateId, value))
                {
                    Entity.JobGuidelineTemplateId = value;
                    RaisePropertyChanged(() => JobGuidelineTemplateId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericJobDescriptionResponse.JobDescriptionId"/>
        /// </summary>
        public string JobDescriptionId
        {
            get { return Entity != null ? Entity.JobDescriptionId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.JobDescriptionId, value))
                {
                    Entity.JobDescriptionId = value;
                    RaisePropertyChanged(() => JobDescriptionId);
                    AddConditionalIsDirty();
                }
            }
        }

        private bool _isJobSelectable;
        /// <summary>
        /// False when the job is chosen already.
        /// </summary>
        public bool IsJobSelectable
        {
            get { return _isJobSelectable; }
            set { Set(() => IsJobSelectable, ref _isJobSelectable, value); }
        }
        #endregion

        private System.Action _selectionChanged;
        /// <summary>
        /// Called when the row is ticked or unticked.
        /// </summary>
        public System.Action SelectionChanged
        {
            get { return _selectionChanged; }
            set
            {
                if (_selectionChanged == null && value != null)
                {
                    PropertyChanged += (sender, e) => { if (e.PropertyName == nameof(IsSelected)) _selectionChanged?.Invoke(); };
                }
                _selectionChanged = value;
            }
        }

        /// <summary>
        /// Called when the row's values change.
        /// </summary>
        public System.Action ExternalChanges { get; set; }

        /// <summary>
        /// <see cref="GenericJobDescriptionResponse.JobId"/>
        /// </summary>
        public string JobId
        {
            get { return Entity?.JobId; }
        }

        /// <summary>
        /// <see cref="GenericJobDescriptionResponse.JobIntervalTypeId"/>
        /// </summary>
        public string JobIntervalTypeId
        {
            get { return Entity?.JobIntervalTypeId; }
        }

        /// <summary>
        /// True for a job triggered by events.
        /// </summary>
        public bool IsEvents { get; set; }

        /// <summary>
        /// True for a job triggered by running hours.
        /// </summary>
        public bool IsRunningHours { get; set; }

        /// <summary>
        /// True for a job triggered by revolutions.
        /// </summary>
        public bool IsRevolution { get; set; }
    }
}
