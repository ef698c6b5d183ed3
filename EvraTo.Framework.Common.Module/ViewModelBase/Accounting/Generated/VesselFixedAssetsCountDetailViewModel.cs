using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Accounting.Generated
{
    /// <summary>
    /// A vessel company's fixed assets counts (last depreciation, unrecorded assets on invoices and in
    /// the ledger) as the finance and period-end overviews list them; a row opens the company's fixed
    /// asset maintenance.
    /// </summary>
    public class VesselFixedAssetsCountDetailViewModel : BaseEntityWrapper<VesselFixedAssetsResponse>
    {
        #region Constructors

        public VesselFixedAssetsCountDetailViewModel(VesselFixedAssetsResponse entity, INavigationContext context)
            : base(entity ?? new VesselFixedAssetsResponse(), context, false)
        {
        }

        public VesselFixedAssetsCountDetailViewModel()
            : base(new VesselFixedAssetsResponse(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesselFixedAssetsResponse.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity?.CoyId; }
            set
            {
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
