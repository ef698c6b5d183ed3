/*
 * Backs a confirmation dialog that offers three choices after a task has been entered: add another
 * task, add a sub-task, or save and close. Each command sends a true bool through the MVVM Light
 * messenger, then closes the dialog. The token is the ParentId passed in at refresh plus a fixed
 * suffix. The caller that opened the dialog must listen on those exact tokens for the choice to
 * take effect.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Windows;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Model.Marine.MOCLibrary;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ManagementOfChangeLibrary.AddMOCLDailog
{
    public class AddMOCLTaskConfirmationDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Messenger token prefix, read from the "ParentId" entry on each refresh. It stays null
        /// until then, so a command run earlier would send on the bare suffix.
        /// </summary>
        private string _parentId;

        #endregion

        #region RelayCommands

        private RelayCommand _addTaskCommand;
        public RelayCommand AddTaskCommand
        {
            get { return _addTaskCommand ?? (_addTaskCommand = new RelayCommand(AddTask, CanAddTask)); }
        }

        private RelayCommand _addSubTaskCommand;
        public RelayCommand AddSubTaskCommand
        {
            get { return _addSubTaskCommand ?? (_addSubTaskCommand = new RelayCommand(AddSubTask, CanAddSubTask)); }
        }

        private RelayCommand _closeAndSaveCommand;
        public RelayCommand CloseAndSaveCommand
        {
            get { return _closeAndSaveCommand ?? (_closeAndSaveCommand = new RelayCommand(CloseAndSave, CanCloseAndSave)); }
        }

        #endregion

        #region Constructor

        public AddMOCLTaskConfirmationDialogViewModel()
            : base("Confirm", "Confirmation dialog.")
        {
        }

        #endregion

        #region Methods

        #region Private methods

        protected override void Refresh(object parameter)
        {
            ExtractParameters(parameter);
        }

        private void ExtractParameters(object parameter)
        {
            if (parameter is Dictionary<string, object>)
            {
                var dialogParameters = parameter as Dictionary<string, object>;
                if (dialogParameters != null)
                {
                    // A missing "ParentId" key throws from the indexer, and a null value converts
                    // to an empty string.
                    _parentId = Convert.ToString(dialogParameters["ParentId"]);
                }
            }
        }

        #region Command Methods

        private bool CanCloseAndSave()
        {
            return true;
        }

        private void CloseAndSave()
        {
            // The token is the prefix plus the suffix, so ParentId "abc" gives "abcCloseAndSave",
            // and the listener must register under that exact string. The message goes out before
            // the dialog closes.
            MessengerInstance.Send<bool>(true, _parentId + "CloseAndSave");
            CloseAfterSave();
        }

        private bool CanAddSubTask()
        {
            return true;
        }

        private void AddSubTask()
        {
            MessengerInstance.Send<bool>(true, _parentId + "AddSubTask");
            CloseAfterSave();
        }

        private bool CanAddTask()
        {
            return true;
        }

        private void AddTask()
        {
            MessengerInstance.Send<bool>(true, _parentId + "AddNewTask");
            CloseAfterSave();
        }

        #endregion

        #endregion

        /// <summary>
        /// Drops the lazily built commands so they no longer hold the bound delegates. Reading a
        /// getter afterwards builds a new command.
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
