using EvraTo.DataServices.Shared.Contracts;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Framework.Common.Model.Marine.MOCLibrary;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModel.ManagementOfChangeLibrary
{
    /// <summary>
    /// A moc library detail, as its views show and edit it.
    /// </summary>
    public class MOCLibraryDetailViewModel : BaseEntityWrapper<MOCLibraryDetail>
    {
        #region Constructors

        public MOCLibraryDetailViewModel(MOCLibraryDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty moc library detail; the caller fills it in.
        /// </summary>
        public MOCLibraryDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new MOCLibraryDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public MOCLibraryDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MOCLibraryDetail.AdditionalHazardList"/>
        /// </summary>
        public List<MOCLibraryHazardDetailResponse> AdditionalHazardList
        {
            get { return Entity != null ? Entity.AdditionalHazardList : default(List<MOCLibraryHazardDetailResponse>); }
            set
            {
                if (Entity != null && !Equals(Entity.AdditionalHazardList, value))
                {
                    Entity.AdditionalHazardList = value;
                    RaisePropertyChanged(() => AdditionalHazardList);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryDetail.AttributeDetail"/>
        /// </summary>
        public List<MOCLibraryAttributeDetailResponse> AttributeDetail
        {
            get { return Entity != null ? Entity.AttributeDetail : default(List<MOCLibraryAttributeDetailResponse>); }
            set
            {
                if (Entity != null && !Equals(Entity.AttributeDetail, value))
                {
                    Entity.AttributeDetail = value;
                    RaisePropertyChanged(() => AttributeDetail);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryDetail.MoaIdType"/>
        /// </summary>
        public string MoaIdType
        {
            get { return Entity != null ? Entity.MoaIdType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MoaIdType, value))
                {
                    Entity.MoaIdType = value;
                    RaisePropertyChanged(() => MoaIdType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryDetail.ModId"/>
        /// </summary>
        public string ModId
        {
            get { return Entity != null ? Entity.ModId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ModId, value))
                {
                    Entity.ModId = value;
                    RaisePropertyChanged(() => ModId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryDetail.RiskAssessmentDetails"/>
        /// </summary>
        public List<MOCLibraryRiskAssessmentDetail> RiskAssessmentDetails
        {
            get { return Entity != null ? Entity.RiskAssessmentDetails : default(List<MOCLibraryRiskAssessmentDetail>); }
            set
            {
                if (Entity != null && !Equals(Entity.RiskAssessmentDetails, value))
                {
                    Entity.RiskAssessmentDetails = value;
                    RaisePropertyChanged(() => RiskAssessmentDetails);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryDetail.TaskBreakdownList"/>
        /// </summary>
        public List<MOCLibraryTaskBreakDownDetailResponse> TaskBreakdownList
        {
            get { return Entity != null ? Entity.TaskBreakdownList : default(List<MOCLibraryTaskBreakDownDetailResponse>); }
            set
            {
                if (Entity != null && !Equals(Entity.TaskBreakdownList, value))
                {
                    Entity.TaskBreakdownList = value;
                    RaisePropertyChanged(() => TaskBreakdownList);
                    AddConditionalIsDirty();
                }
            }
        }


        private bool _isAddMOC;
        /// <summary>
        /// True while the MOC is being added.
        /// </summary>
        public bool IsAddMOC
        {
            get { return _isAddMOC; }
            set { Set(() => IsAddMOC, ref _isAddMOC, value); }
        }

        private bool? _isTemporaryNullable;
        /// <summary>
        /// Whether the change is temporary, null when not said.
        /// </summary>
        public bool? IsTemporaryNullable
        {
            get { return _isTemporaryNullable; }
            set { Set(() => IsTemporaryNullable, ref _isTemporaryNullable, value); }
        }
        #endregion

        /// <summary>
        /// True when the entry applies to offices (its applicable-for key is "Office").
        /// </summary>
        public bool ApplicableForOffice
        {
            get { return Entity != null && Entity.ApplicableForId == "Office"; }
        }

        /// <summary>
        /// True when the entry applies to vessels (its applicable-for key is "VesselName").
        /// </summary>
        public bool ApplicableForVessel
        {
            get { return Entity != null && Entity.ApplicableForId == "VesselName"; }
        }

        private System.DateTime? _estStart;
        /// <summary>
        /// The estimated start of the change, which the mappings take on save.
        /// </summary>
        public System.DateTime? EstStart
        {
            get { return _estStart; }
            set { Set(() => EstStart, ref _estStart, value); }
        }

        private System.DateTime? _estEnd;
        /// <summary>
        /// The estimated end of the change, which the mappings take on save.
        /// </summary>
        public System.DateTime? EstEnd
        {
            get { return _estEnd; }
            set { Set(() => EstEnd, ref _estEnd, value); }
        }

        /// <summary>
        /// Saves the library entry through the marine API.
        /// </summary>
        protected override Task<UpdateResponse<MOCLibraryDetail>> ExecuteSave(MOCLibraryDetail entity, CancellationToken token)
        {
            return VMService.DataService.SSMarineAPI.SaveMOCLibraryDetail(entity, token);
        }
    }
}
