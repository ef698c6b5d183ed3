/*
 * Wraps one extra sea-passage column as a selectable item, with IsSelected and
 * AdditionalColumnText both raising change notifications through Set so bound views pick up ticks
 * and text changes.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class SeaPassageAdditionalColumnsWrapper : BaseViewModel
    {
        private bool _isSelected;
        private string _additionalColumnText;
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }

            set
            {
                Set(() => IsSelected, ref _isSelected, value);
            }
        }

        public string AdditionalColumnText
        {
            get { return _additionalColumnText; }
            set { Set(() => AdditionalColumnText, ref _additionalColumnText, value); }
        }
    }
}
