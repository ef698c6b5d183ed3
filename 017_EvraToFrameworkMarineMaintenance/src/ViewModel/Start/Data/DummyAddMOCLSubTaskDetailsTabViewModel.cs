/*
 * Holds one sub-task row (task list text, sequence number, description, selected task) and a
 * collection of child rows of the same type, so rows can nest into a tree.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class DummyAddMOCLSubTaskDetailsTabViewModel : BaseViewModel
    {
        private string _taskList;
        public string TaskList
        {
            get { return _taskList; }
            set { Set(() => TaskList, ref _taskList, value); }
        }

        /// <summary>
        /// Each child is itself a DummyAddMOCLSubTaskDetailsTabViewModel, so nesting can go to any
        /// depth; the setter replaces the whole collection and raises change notification for it.
        /// </summary>
        private SpecialisedObservableCollection<DummyAddMOCLSubTaskDetailsTabViewModel> _childDetail;

        public SpecialisedObservableCollection<DummyAddMOCLSubTaskDetailsTabViewModel> ChildDetail
        {
            get { return _childDetail; }
            set { Set(() => ChildDetail, ref _childDetail, value); }
        }

        /// <summary>
        /// Nullable, so a row can exist before a sequence number is assigned.
        /// </summary>
        private int? _taskSequenceNumber;


        public int? TaskSequenceNumber
        {
            get { return _taskSequenceNumber; }
            set { Set(() => TaskSequenceNumber, ref _taskSequenceNumber, value); }
        }

        private string _taskDescription;
        public string TaskDescription
        {
            get { return _taskDescription; }
            set { Set(() => TaskDescription, ref _taskDescription, value); }
        }
        private string _selectedTaskmyVar;

        public string SelectedTask
        {
            get { return _selectedTaskmyVar; }
            set { Set(() => SelectedTask, ref _selectedTaskmyVar, value); }
        }

    }
}
