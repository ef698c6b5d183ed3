/*
 * One entry of a searchable combo box, implementing ISearchComboBoxLookUp with a selection flag,
 * description, identifier and index. Each setter goes through the base Set with its backing field
 * passed by reference. In StandardControlsViewModel's list only Description and IsSelected are
 * assigned, so Identifier stays null and Index stays 0.
 */
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls.VSearchComboBox;

namespace EvraTo.Framework.Demo.ViewModel
{
    public class SearchableDropDownDemoItem : BaseViewModel, ISearchComboBoxLookUp
    {
        private bool _isSelected;
        private string _description;
        private string _identifier;
        private int _index;

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                Set(() => IsSelected, ref _isSelected, value);
            }
        }

        public string Description
        {
            get { return _description; }
            set
            {
                Set(() => Description, ref _description, value);
            }
        }

        public string Identifier
        {
            get { return _identifier; }
            set
            {
                Set(() => Identifier, ref _identifier, value);
            }
        }

        public int Index
        {
            get { return _index; }
            set
            {
                Set(() => Index, ref _index, value);
            }
        }
    }
}
