using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Data
{
    /// <summary>
    /// Wraps a master assumption request: the header, vessel and crew keys an assumption maintainer
    /// loads and saves its rows by, with the texts shown for them.
    /// </summary>
    public class MasterAssumptionRequestWrapperViewModel : BaseEntityWrapper<MasterAssumptionRequest>
    {
        #region Fields

        private string _header;
        private bool? _headerIsActive;
        private string _name;
        private string _description;
        private string _nationality;
        private string _vesselSubType;
        private string _vesselFlag;
        private string _rankCategoryDescription;
        private string _rankDescription;
        private string _cbaDescripton;
        private string _wageScaleTypeDescription;
        private string _wageGroupDescripton;

        #endregion

        #region Constructors

        public MasterAssumptionRequestWrapperViewModel(MasterAssumptionRequest entity, INavigationContext navigationContext) : base(entity, navigationContext, false)
        {
        }

        /// <summary>
        /// Parameterless form has no entity and no navigation context.
        /// </summary>
        public MasterAssumptionRequestWrapperViewModel()
        {

        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MasterAssumptionRequest.FixHeaderId"/>
        /// </summary>
        public string FixHeaderId
        {
            get { return Entity?.FixHeaderId; }
            set
            {
                if (Entity != null && !Equals(Entity.FixHeaderId, value))
                {
                    Entity.FixHeaderId = value;
                    RaisePropertyChanged(() => FixHeaderId);
                }
            }
        }

        /// <summary>
        /// <see cref="MasterAssumptionRequest.NationalityId"/>
        /// </summary>
        public string NationalityId
        {
            get { return Entity?.NationalityId; }
            set
            {
                if (Entity != null && !Equals(Entity.NationalityId, value))
                {
                    Entity.NationalityId = value;
                    RaisePropertyChanged(() => NationalityId);
                }
            }
        }

        /// <summary>
        /// <see cref="MasterAssumptionRequest.VesSubTypeId"/>
        /// </summary>
        public string VesSubTypeId
        {
            get { return Entity?.VesSubTypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesSubTypeId, value))
                {
                    Entity.VesSubTypeId = value;
                    RaisePropertyChanged(() => VesSubTypeId);
                }
            }
        }

        /// <summary>
        /// <see cref="MasterAssumptionRequest.VesselFlagId"/>
        /// </summary>
        public string VesselFlagId
        {
            get { return Entity?.VesselFlagId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselFlagId, value))
                {
                    Entity.VesselFlagId = value;
                    RaisePropertyChanged(() => VesselFlagId);
                }
            }
        }

        /// <summary>
        /// <see cref="MasterAssumptionRequest.WageScaleHeaderId"/>
        /// </summary>
        public string WageScaleHeaderId
        {
            get { return Entity?.WageScaleHeaderId; }
            set
            {
                if (Entity != null && !Equals(Entity.WageScaleHeaderId, value))
                {
                    Entity.WageScaleHeaderId = value;
                    RaisePropertyChanged(() => WageScaleHeaderId);
                }
            }
        }

        /// <summary>
        /// <see cref="MasterAssumptionRequest.CbaId"/>
        /// </summary>
        public string CbaId
        {
            get { return Entity?.CbaId; }
            set
            {
                if (Entity != null && !Equals(Entity.CbaId, value))
                {
                    Entity.CbaId = value;
                    RaisePropertyChanged(() => CbaId);
                }
            }
        }

        /// <summary>
        /// <see cref="MasterAssumptionRequest.VmgId"/>
        /// </summary>
        public string VmgId
        {
            get { return Entity?.VmgId; }
            set
            {
                if (Entity != null && !Equals(Entity.VmgId, value))
                {
                    Entity.VmgId = value;
                    RaisePropertyChanged(() => VmgId);
                }
            }
        }

        /// <summary>
        /// <see cref="MasterAssumptionRequest.WageScaleTypeHeaderId"/>
        /// </summary>
        public string WageScaleTypeHeaderId
        {
            get { return Entity?.WageScaleTypeHeaderId; }
            set
            {
                if (Entity != null && !Equals(Entity.WageScaleTypeHeaderId, value))
                {
                    Entity.WageScaleTypeHeaderId = value;
                    RaisePropertyChanged(() => WageScaleTypeHeaderId);
                }
            }
        }

        /// <summary>
        /// <see cref="MasterAssumptionRequest.HeaderId"/>
        /// </summary>
        public string HeaderId
        {
            get { return Entity?.HeaderId; }
            set
            {
                if (Entity != null && !Equals(Entity.HeaderId, value))
                {
                    Entity.HeaderId = value;
                    RaisePropertyChanged(() => HeaderId);
                }
            }
        }

        /// <summary>
        /// <see cref="MasterAssumptionRequest.RankId"/>
        /// </summary>
        public string RankId
        {
            get { return Entity?.RankId; }
            set
            {
                if (Entity != null && !Equals(Entity.RankId, value))
                {
                    Entity.RankId = value;
                    RaisePropertyChanged(() => RankId);
                }
            }
        }

        /// <summary>
        /// <see cref="MasterAssumptionRequest.XmlResponse"/>
        /// </summary>
        public string XmlResponse
        {
            get { return Entity?.XmlResponse; }
            set
            {
                if (Entity != null && !Equals(Entity.XmlResponse, value))
                {
                    Entity.XmlResponse = value;
                    RaisePropertyChanged(() => XmlResponse);
                }
            }
        }

        /// <summary>
        /// <see cref="MasterAssumptionRequest.RankCategoryId"/>
        /// </summary>
        public string RankCategoryId
        {
            get { return Entity?.RankCategoryId; }
            set
            {
                if (Entity != null && !Equals(Entity.RankCategoryId, value))
                {
                    Entity.RankCategoryId = value;
                    RaisePropertyChanged(() => RankCategoryId);
                }
            }
        }

        /// <summary>
        /// The header year the rows belong to, as shown.
        /// </summary>
        public string Header
        {
            get { return _header; }
            set { Set(() => Header, ref _header, value); }
        }

        /// <summary>
        /// Whether the selected header is active; null until a header is chosen.
        /// </summary>
        public bool? HeaderIsActive
        {
            get { return _headerIsActive; }
            set { Set(() => HeaderIsActive, ref _headerIsActive, value); }
        }

        /// <summary>
        /// The selected header's name.
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { Set(() => Name, ref _name, value); }
        }

        /// <summary>
        /// The selected header's description.
        /// </summary>
        public string Description
        {
            get { return _description; }
            set { Set(() => Description, ref _description, value); }
        }

        /// <summary>
        /// The nationality shown for NationalityId.
        /// </summary>
        public string Nationality
        {
            get { return _nationality; }
            set { Set(() => Nationality, ref _nationality, value); }
        }

        /// <summary>
        /// The vessel sub type shown for VesSubTypeId.
        /// </summary>
        public string VesselSubType
        {
            get { return _vesselSubType; }
            set { Set(() => VesselSubType, ref _vesselSubType, value); }
        }

        /// <summary>
        /// The vessel flag shown for VesselFlagId.
        /// </summary>
        public string VesselFlag
        {
            get { return _vesselFlag; }
            set { Set(() => VesselFlag, ref _vesselFlag, value); }
        }

        /// <summary>
        /// The rank category shown for RankCategoryId.
        /// </summary>
        public string RankCategoryDescription
        {
            get { return _rankCategoryDescription; }
            set { Set(() => RankCategoryDescription, ref _rankCategoryDescription, value); }
        }

        /// <summary>
        /// The rank shown for RankId.
        /// </summary>
        public string RankDescription
        {
            get { return _rankDescription; }
            set { Set(() => RankDescription, ref _rankDescription, value); }
        }

        /// <summary>
        /// The wage agreement shown for CbaId.
        /// </summary>
        public string CbaDescripton
        {
            get { return _cbaDescripton; }
            set { Set(() => CbaDescripton, ref _cbaDescripton, value); }
        }

        /// <summary>
        /// The wage scale type shown for WageScaleTypeHeaderId.
        /// </summary>
        public string WageScaleTypeDescription
        {
            get { return _wageScaleTypeDescription; }
            set { Set(() => WageScaleTypeDescription, ref _wageScaleTypeDescription, value); }
        }

        /// <summary>
        /// The wage group shown for VmgId.
        /// </summary>
        public string WageGroupDescripton
        {
            get { return _wageGroupDescripton; }
            set { Set(() => WageGroupDescripton, ref _wageGroupDescripton, value); }
        }

        private string _status;
        private EvraTo.Framework.Common.Model.KPI _statusColor;

        /// <summary>
        /// The selected header's status as the screen shows it; set by SetStatusDetails.
        /// </summary>
        public string Status
        {
            get { return _status; }
            set { Set(() => Status, ref _status, value); }
        }

        /// <summary>
        /// The colour of the header's status; set by SetStatusDetails.
        /// </summary>
        public EvraTo.Framework.Common.Model.KPI StatusColor
        {
            get { return _statusColor; }
            set { Set(() => StatusColor, ref _statusColor, value); }
        }

        /// <summary>
        /// Derives the status from HeaderIsActive before the request is sent to the screens that
        /// show it: an active header is "Active" (green), any other "Inactive" (red).
        /// </summary>
        public void SetStatusDetails()
        {
            Status = HeaderIsActive == true ? "Active" : "Inactive";
            StatusColor = HeaderIsActive == true ? EvraTo.Framework.Common.Model.KPI.Green : EvraTo.Framework.Common.Model.KPI.Red;
        }

        #endregion
    }
}
