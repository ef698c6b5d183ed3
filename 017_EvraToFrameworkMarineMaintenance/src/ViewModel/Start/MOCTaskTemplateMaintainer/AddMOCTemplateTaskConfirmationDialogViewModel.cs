/*
 * Confirmation step shown after the add-task dialog's Add command. It offers three choices and
 * reports the one picked back to the dialog that opened it. Refresh stores the ParentId passed in
 * the navigation parameters. Each command then sends a true bool through the default MVVM Light
 * messenger, using a token built from that id plus a fixed suffix, and closes this dialog. The
 * opener must have registered for those exact tokens, so the suffixes here and the opener's
 * registrations have to stay in step.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using System;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.MarineMaintenance;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Contracts.Custom.VesselMOC;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.MOCTaskTemplateMaintainer
{
    public class AddMOCTemplateTaskConfirmationDialogViewModel : BaseNavigationViewModel
    {
        #region properties

        #region private properties

        /// <summary>
        /// Id of the opening view model and the prefix of every message token sent from here. It
        /// stays null until Refresh reads it, and then the tokens are just the bare suffixes.
        /// </summary>
        private string _parentId;
        private RelayCommand _addTaskCommand;
        private RelayCommand _addSubTaskCommand;
        private RelayCommand _closeAndSaveCommand;

        #endregion private properties

        #region commands

        public RelayCommand AddTaskCommand => _addTaskCommand ?? (_addTaskCommand = new RelayCommand(AddTask, CanAddTask));
        public RelayCommand AddSubTaskCommand => _addSubTaskCommand ?? (_addSubTaskCommand = new RelayCommand(AddSubTask, CanAddSubTask));
        public RelayCommand CloseAndSaveCommand => _closeAndSaveCommand ?? (_closeAndSaveCommand = new RelayCommand(CloseAndSave, CanCloseAndSave));

        #endregion commands

        #endregion properties

        #region constructor and destructor

        public AddMOCTemplateTaskConfirmationDialogViewModel()
            : base("Confirm", "Confirmation dialog.", null)
        {
            #region App is in InDesignMode

            if (IsInDesignMode)
            {
            }
            #endregion
        }
        #endregion

        #region methods

        #region public methods

        protected override void Refresh(object parameter)
        {
            ExtractParameters(parameter);
        }
        #endregion public methods

        #region private methods

        /// <summary>
        /// A parameter that is not a string-to-object dictionary leaves _parentId as it was.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            if (parameter is Dictionary<string, object>)
            {
                Dictionary<string, object> param = parameter as Dictionary<string, object>;

                if (param != null)
                {
                    // The key must be present, because the dictionary indexer throws when it is
                    // missing.
                    _parentId = Convert.ToString(param["ParentId"]);
                }
            }
        }

        private bool CanCloseAndSave()
        {
            return true;
        }

        private void CloseAndSave()
        {
            // The opener listens on its own id plus "CloseAndSave", so changing this suffix means
            // no handler receives the choice.
            Messenger.Default.Send(true, _parentId + "CloseAndSave");
            CloseAfterSave();
        }

        private bool CanAddSubTask()
        {
            return true;
        }

        private void AddSubTask()
        {
            // Matches the opener's AddSubTask registration, which decides whether the task is
            // saved or handed over before the sub-task flow continues.
            Messenger.Default.Send(true, _parentId + "AddSubTask");
            CloseAfterSave();
        }

        private bool CanAddTask()
        {
            return true;
        }

        private void AddTask()
        {
            Messenger.Default.Send(true, _parentId + "AddNewTask");
            CloseAfterSave();
        }

        #endregion private methods

        #endregion methods

        #region DoNotCallElseYouGetExceptions
        /// <summary>
        /// After the fields are nulled, a later read of a command property builds a fresh
        /// RelayCommand through the lazy getter.
        /// </summary>
        public override void Cleanup()
        {
            _addSubTaskCommand = null;
            _addTaskCommand = null;
            _closeAndSaveCommand = null;
            base.Cleanup();
        }
        #endregion DoNotCallElseYouGetExceptions
    }
}
