using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel
{
    /// <summary>
    /// Country warehouse mapping details response, as its maintainer screen shows and edits it.
    /// Its properties read from and write to the wrapped CountryWarehouseMappingDetailsResponse;
    /// those setters do nothing while Entity is null.
    /// </summary>
    public class CountryWarehouseMappingDetailsResponseViewModel : BaseEntityWrapper<CountryWarehouseMappingDetailsResponse>
    {
        public CountryWarehouseMappingDetailsResponseViewModel(CountryWarehouseMappingDetailsResponse entity, INavigationContext context)
            : base(entity, context, false)
        {
        }

        /// <summary>
        /// <see cref="CountryWarehouseMappingDetailsResponse.CntWarehouseMapId"/>
        /// </summary>
        public string CntWarehouseMapId
        {
            get { return Entity?.CntWarehouseMapId; }
            set
            {
                if (Entity != null && !Equals(Entity.CntWarehouseMapId, value))
                {
                    Entity.CntWarehouseMapId = value;
                    RaisePropertyChanged(() => CntWarehouseMapId);
                }
            }
        }

        /// <summary>
        /// <see cref="CountryWarehouseMappingDetailsResponse.CountryId"/>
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
                }
            }
        }
        //@@members
    }
}
