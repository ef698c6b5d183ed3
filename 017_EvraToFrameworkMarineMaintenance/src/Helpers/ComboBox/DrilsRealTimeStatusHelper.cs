/*
 * Builds the real-time drill status combo box list. It fetches enum entries under the fixed key
 * 1144 and converts them to ComboBoxViewModel items.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.DrillAndCampaignMaintainer;

namespace EvraTo.Framework.MarineMaintenance.Helpers.ComboBox
{
    public class DrilsRealTimeStatusHelper
    {
        public async Task<ObservableCollection<ComboBoxViewModel>> GetRealTimeDrillsStatusDataComboBox()
        {
            // A new helper is created on each call, so no state is kept between calls.
            ObservableCollection<EnumInfoViewModel> realTimeDrillsStatus = await new DrillsCampaignsComboBoxHelper().GetEnumInfoData(1144);
            return EnumHelper.GetEnumInfoViewModels<ComboBoxViewModel>(realTimeDrillsStatus);
        }

    }
}
