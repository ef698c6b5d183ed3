/*
 * Holds one statistics entry, made of a count, a label and a KPI colour, with change notification
 * on each value.
 */
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data
{
    public class DrillCampaignStatisticsViewModel : BaseViewModel
    {
        private KPI _colorCode;
        public KPI ColorCode
        {
            get { return _colorCode; }
            set { Set(() => ColorCode, ref _colorCode, value); }
        }
        private int _count;
        public int Count
        {
            get { return _count; }
            set { Set(() => Count, ref _count, value); }
        }
        private string _label;
        public string Label
        {
            get { return _label; }
            set { Set(() => Label, ref _label, value); }
        }
        /// <summary>
        /// Each value is assigned through its property, so Set raises change notifications even
        /// during construction.
        /// </summary>
        public DrillCampaignStatisticsViewModel(int count, string label, KPI colorCode)
        {
            Count = count;
            Label = label;
            ColorCode = colorCode;
        }

    }
}
