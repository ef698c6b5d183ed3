using EvraTo.Contracts.Custom.DefectManager;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A defect in the defect work basket.
    /// </summary>
    public class DefectWorkBasketResponseViewModel : BaseEntityWrapper<DefectWorkBasketResponse>
    {
        #region Constructors

        public DefectWorkBasketResponseViewModel()
        {
        }

        public DefectWorkBasketResponseViewModel(DefectWorkBasketResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        private string _vesselId;

        public string VesselId
        {
            get { return _vesselId; }
            set { Set(() => VesselId, ref _vesselId, value); }
        }

        /// <summary>
        /// <see cref="DefectWorkBasketResponse.DwoId"/>
        /// </summary>
        public string DwoId
        {
            get { return Entity?.DwoId; }
            set
            {
                if (Entity != null && !Equals(Entity.DwoId, value))
                {
                    Entity.DwoId = value;
                    RaisePropertyChanged(() => DwoId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DefectWorkBasketResponse.DefectName"/>
        /// </summary>
        public string DefectName
        {
            get { return Entity?.DefectName; }
            set
            {
                if (Entity != null && !Equals(Entity.DefectName, value))
                {
                    Entity.DefectName = value;
                    RaisePropertyChanged(() => DefectName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DefectWorkBasketResponse.PosId"/>
        /// </summary>
        public string PosId
        {
            get { return Entity != null ? Entity.PosId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PosId, value))
                {
                    Entity.PosId = value;
                    RaisePropertyChanged(() => PosId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        private CommonPortCallHeaderCallout _portCallout;

        /// <summary>
        /// The callout of the port call the defect's work order is planned at.
        /// </summary>
        public CommonPortCallHeaderCallout PortCallout
        {
            get { return _portCallout; }
            set { Set(() => PortCallout, ref _portCallout, value); }
        }

        /// <summary>
        /// Builds the port call callout once, for the vessel and position of the row.
        /// </summary>
        public void InitialisePortCallout()
        {
            if (_portCallout == null)
            {
                PortCallout = new CommonPortCallHeaderCallout(NavigationContext, VesselId, PosId);
            }
        }

        #region Status

        /// <summary>
        /// <see cref="DefectWorkBasketResponse.StatusId"/>
        /// </summary>
        public string StatusId => Entity?.StatusId;

        /// <summary>
        /// <see cref="DefectWorkBasketResponse.Status"/>
        /// </summary>
        public string Status => Entity?.Status;

        /// <summary>
        /// <see cref="DefectWorkBasketResponse.StatusDescription"/>
        /// </summary>
        public string StatusDescription => Entity?.StatusDescription;

        #endregion

        public System.DateTime? EstimatedCompleteDate => Entity?.EstimatedCompleteDate;
        /// <summary>The rank responsible for the defect.</summary>
        public string Responsibility => Entity?.Responsibility;
        /// <summary>The system area (group) of the defect's component.</summary>
        public string PgrId => Entity?.PgrId;
        /// <summary>The component of the defect.</summary>
        public string PtrId => Entity?.PtrId;
    }
}
