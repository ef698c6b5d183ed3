/*
 * Confirmation dialog that offers three follow-ups after a task is saved: close, add a task or add
 * a sub-task. Refresh reads the caller's ID from a "ParentId" dictionary entry. Each command sends
 * true on a Messenger token made of that ID plus a fixed suffix, and then closes the dialog.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.AddMOC
{

    public class AddOfficeTaskConfirmationDialogViewModel : BaseNavigationViewModel
    {

        #region Properties

        string _parentId;

        #endregion

        #region Constructor

        public AddOfficeTaskConfirmationDialogViewModel() : base("Confirm", "Confirmation dialog.")
        {
            if (IsInDesignMode)
            {

            }
        }

        #endregion

        #region Refresh

        protected override void Refresh(object parameter)
        {
            ExtractParameters(parameter);
        }

        private void ExtractParameters(object parameter)
        {

            if ((parameter is Dictionary<string, object>))
            {
                Dictionary<string, object> parameters = parameter as Dictionary<string, object>;

                if (parameters != null)
                {
                    // The dictionary indexer throws when the key is missing. If the parameter is
                    // not a dictionary, _parentId stays null and the token is just the suffix, for
                    // example "AddNewTask".
                    _parentId = Convert.ToString(parameters["ParentId"]);
                }

            }


        }

        #endregion

        #region RelayCommand

        RelayCommand _addTaskCommand;
        public RelayCommand AddTaskCommand
        {
            get
            {
                return _addTaskCommand ?? (_addTaskCommand = new RelayCommand(AddTask, CanAddTask));
            }
        }
        RelayCommand _addSubTaskCommand;
        public RelayCommand AddSubTaskCommand
        {
            get
            {
                return _addSubTaskCommand ?? (_addSubTaskCommand = new RelayCommand(AddSubTask, CanAddSubTask));
            }
        }

        RelayCommand _closeAndSaveCommand;
        public RelayCommand CloseAndSaveCommand
        {
            get
            {
                return _closeAndSaveCommand ?? (_closeAndSaveCommand = new RelayCommand(CloseAndSave, CanCloseAndSave));
            }
        }

        /// <summary>
        /// All three can-execute checks return true, so the commands are always enabled.
        /// </summary>
        bool CanCloseAndSave()
        {
            return true;
        }

        void CloseAndSave()
        {
            // The message is sent before CloseAfterSave runs; for a parent ID of "P1", the token
            // is "P1CloseAndSave".
            Messenger.Default.Send(true, _parentId + "CloseAndSave");            
            CloseAfterSave();
        }

        bool CanAddSubTask()
        {
            return true;
        }

        void AddSubTask()
        {
            Messenger.Default.Send(true, _parentId + "AddSubTask");
            CloseAfterSave();
        }

        bool CanAddTask()
        {
            return true;
        }

        void AddTask()
        {
            Messenger.Default.Send(true, _parentId + "AddNewTask");
            CloseAfterSave();
        }

        #endregion

        #region CleanUp

        /// <summary>
        /// Drops the lazily created commands so they are rebuilt on next access.
        /// </summary>
        public override void Cleanup()
        {
            _addSubTaskCommand = null;
            _addTaskCommand = null;
            _closeAndSaveCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
