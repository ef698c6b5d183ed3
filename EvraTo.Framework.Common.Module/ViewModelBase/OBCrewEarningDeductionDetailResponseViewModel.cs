using System;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An OB crew earning deduction detail response, as its views show and edit it.
    /// </summary>
    public class OBCrewEarningDeductionDetailResponseViewModel : BaseEntityWrapper<OBCrewEarningDeductionDetailResponse>
    {
        #region Constructors

        public OBCrewEarningDeductionDetailResponseViewModel(OBCrewEarningDeductionDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public OBCrewEarningDeductionDetailResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailResponse.InterlinkDatId"/>
        /// </summary>
        public string InterlinkDatId
        {
            get { return Entity?.InterlinkDatId; }
            set
            {
                if (Entity != null && !Equals(Entity.InterlinkDatId, value))
                {
                    Entity.InterlinkDatId = value;
                    RaisePropertyChanged(() => InterlinkDatId);
                }
            }
        }

        #endregion
    }
}
