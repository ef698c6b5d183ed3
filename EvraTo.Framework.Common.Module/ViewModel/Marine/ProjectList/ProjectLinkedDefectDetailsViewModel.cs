using EvraTo.Framework.Common.Model.Marine.ProjectList;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Marine.ProjectList
{
    /// <summary>
    /// A project linked defect details, as its views show and edit it.
    /// </summary>
    public class ProjectLinkedDefectDetailsViewModel : BaseEntityWrapper<ProjectLinkedDefectDetails>
    {
        #region Constructors

        public ProjectLinkedDefectDetailsViewModel(ProjectLinkedDefectDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public ProjectLinkedDefectDetailsViewModel()
        {
        }

        #endregion

        /// <summary>
        /// <see cref="ProjectLinkedDefectDetails.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity != null ? Entity.VesId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        private string _vesselName;
        /// <summary>
        /// The defect's vessel name.
        /// </summary>
        public string VesselName
        {
            get { return _vesselName; }
            set { Set(() => VesselName, ref _vesselName, value); }
        }

        private string _cmpId;
        /// <summary>
        /// The id of the vessel's technical office.
        /// </summary>
        public string CmpId
        {
            get { return _cmpId; }
            set { Set(() => CmpId, ref _cmpId, value); }
        }

        private string _technicalOffice;
        /// <summary>
        /// The name of the vessel's technical office.
        /// </summary>
        public string TechnicalOffice
        {
            get { return _technicalOffice; }
            set { Set(() => TechnicalOffice, ref _technicalOffice, value); }
        }
    }
}
