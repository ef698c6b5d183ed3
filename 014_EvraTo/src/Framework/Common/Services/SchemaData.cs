using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.DataServices.CoreApiServices;

namespace EvraTo.Framework.Common.Services
{
    /// <summary>
    /// The back-end APIs by area, as Api().PurchasingRead reaches the purchasing reads.
    /// </summary>
    public class SchemaData
    {
        private readonly IDataService _dataService;

        public SchemaData(IDataService dataService)
        {
            _dataService = dataService;
        }

        public SchemaData Api()
        {
            return this;
        }

        public IPurchasingServiceCoreAPI PurchasingRead => _dataService.PurchasingDataserviceAPI;
    }
}
