/*
 * Describes one group header: a title and an add-column command fixed at construction, plus a
 * ShowAddButton flag that starts true. GroupTitle and ShowAddButton raise change notifications
 * through Set, while Id, Name and Desc are plain properties that do not.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.Budget.ViewModel.Data
{
    public class GroupHeaderKey : ObservableObject
    {

        private string _groupTitle;

        public GroupHeaderKey(string groupTitle, RelayCommand<GroupHeaderKey> addColumnCommand)
        {
            _groupTitle = groupTitle;
            _addColumnCommand = addColumnCommand;
        }

        public string Id { get; set; }
        public string Name { get; set; }
        public string Desc { get; set; }

        public string GroupTitle
        {
            get
            {
                return _groupTitle;
            }
            set
            {
                Set(() => GroupTitle, ref _groupTitle, value);
            }
        }

        private RelayCommand<GroupHeaderKey> _addColumnCommand;
        /// <summary>
        /// Has no setter, so the command passed to the constructor cannot be replaced.
        /// </summary>
        public RelayCommand<GroupHeaderKey> AddColumnCommand
        {
            get
            {
                return _addColumnCommand;
            }

        }

        private bool _showAddButton = true;
        public bool ShowAddButton
        {
            get
            {
                return _showAddButton;
            }
            set
            {
                Set(() => ShowAddButton, ref _showAddButton, value);
            }
        }
    }
}
