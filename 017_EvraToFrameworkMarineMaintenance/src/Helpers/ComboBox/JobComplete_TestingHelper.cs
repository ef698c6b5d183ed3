/*
 * Builds the job complete testing combo box list. It fetches enum entries under the fixed key 1130
 * and converts them to ComboBoxViewModel items.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.DrillAndCampaignMaintainer;

namespace EvraTo.Framework.MarineMaintenance.Helpers.ComboBox
{
    public class JobComplete_TestingHelper
    {
        public async Task<ObservableCollection<ComboBoxViewModel>> GetJobCompleteTestingComboBoxList()
        {
            // A new helper is created on each call, so no state is kept between calls.
            ObservableCollection<EnumInfoViewModel> jobCompleteTestings = await new DrillsCampaignsComboBoxHelper().GetEnumInfoData(1130);
            return EnumHelper.GetEnumInfoViewModels<ComboBoxViewModel>(jobCompleteTestings);
        }

    }

}
