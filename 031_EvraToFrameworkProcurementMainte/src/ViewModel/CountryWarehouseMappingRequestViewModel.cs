using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel
{
    /// <summary>
    /// Country warehouse mapping request, as its maintainer screen shows and edits it.
    /// Its properties read from and write to the wrapped CountryWarehouseMappingRequest;
    /// those setters do nothing while Entity is null.
    /// </summary>
    public class CountryWarehouseMappingRequestViewModel : BaseEntityWrapper<CountryWarehouseMappingRequest>
    {
        /// <summary>
        /// A new, empty record; its edits count as changes once SetStartMarkDirty is called, after
        /// the screen has loaded it.
        /// </summary>
        public CountryWarehouseMappingRequestViewModel(INavigationContext context)
            : base(new CountryWarehouseMappingRequest(), context, true, false, true)
        {
        }

        /// <summary>
        /// <see cref="CountryWarehouseMappingRequest.CountryId"/>
        /// </summary>
        public string CountryId
        {
            get { return Entity?.CountryId; }
            set
            {
                if (Entity != null && !Equals(Entity.CountryId, value))
                {
                    Entity.CountryId = value;
                    RaisePropertyChanged(() => CountryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CountryWarehouseMappingRequest.DefWarehouseId"/>
        /// </summary>
        public string DefWarehouseId
        {
            get { return Entity?.DefWarehouseId; }
            set
            {
                if (Entity != null && !Equals(Entity.DefWarehouseId, value))
                {
                    Entity.DefWarehouseId = value;
                    RaisePropertyChanged(() => DefWarehouseId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CountryWarehouseMappingRequest.PcwId"/>
        /// </summary>
        public string PcwId
        {
            get { return Entity?.PcwId; }
            set
            {
                if (Entity != null && !Equals(Entity.PcwId, value))
                {
                    Entity.PcwId = value;
                    RaisePropertyChanged(() => PcwId);
                    AddConditionalIsDirty();
                }
            }
        }
    }
}
