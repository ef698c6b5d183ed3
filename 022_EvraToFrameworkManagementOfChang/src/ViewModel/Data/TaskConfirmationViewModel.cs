/*
 * Holds three flags describing a confirmation choice; they are set once in the constructor and
 * exposed only through read-only properties.
 */
namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data
{
    public class TaskConfirmationViewModel
    {
        private bool _isAddTask;
        private bool _isAddSubTask;
        private bool _isSaveTask;

        public bool IsAddTask
        {
            get { return _isAddTask; }
        }
        public bool IsAddSubTask
        {
            get { return _isAddSubTask; }
        }
        public bool IsSaveTask
        {
            get { return _isSaveTask; }
        }

        /// <summary>
        /// Nothing can change these flags later, because the class has no setters.
        /// </summary>
        public TaskConfirmationViewModel(bool isAddTask, bool isAddSubTask, bool isSaveTask)
        {
            _isAddTask = isAddTask;
            _isAddSubTask = isAddSubTask;
            _isSaveTask = isSaveTask;
        }
    }
}
