/*
 * Bindable tab header with text and a selection flag. It uses Set with literal names, so those
 * strings must be kept in step with the property names.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.Shared.ViewModels
{
    public class TabItemViewModel : BaseViewModel
    {
        private string _text;
        public string Text
        {
            get { return _text; }
            set { Set(ref _text, value, "Text"); }
        }

        private bool _isSelected;
        public bool IsSelected
        {
            get { return _isSelected; }
            set { Set(ref _isSelected, value, "IsSelected"); }
        }
    }
}
