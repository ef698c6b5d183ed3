using System.Collections.ObjectModel;
using System.Configuration;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.DrillAndCampaignMaintainer
{
    /// <summary>
    /// Reads the enum data sets behind the drill and campaign drop-down lists from the drill and campaign API.
    /// </summary>
    public class DrillsCampaignsComboBoxHelper : CustomerAwareWebAPIService
    {
        public DrillsCampaignsComboBoxHelper()
            : base(ServiceLocator.Current.GetInstance<ILoggerService>(), ServiceLocator.Current.GetInstance<ISecurityService>(), ConfigurationManager.AppSettings["VesselDrillAndCampaignServiceCoreAPI"], true, EndPoints.GetAppSetting("VesselDrillAndCampaignTokenType"))
        {
        }

        /// <summary>
        /// The values of the enum data set with the given id.
        /// </summary>
        public async Task<ObservableCollection<EnumInfoViewModel>> GetEnumInfoData(int enumId)
        {
            return new ObservableCollection<EnumInfoViewModel>(await Get<ObservableCollection<EnumInfoViewModel>>(CancellationToken.None, "api/v1/VesselDrillAndCampaignAPI/GetEnumInfoData?enumId={0}", enumId) ?? new ObservableCollection<EnumInfoViewModel>());
        }
    }
}
