/*
 * Backs a dialog that asks for a reason before a bunker entry is deleted. Refresh keeps the
 * incoming VoyageListParameter, and each Remark change re-evaluates SaveCommand, so saving is
 * possible only with non-blank text. Save sends the remark through the MVVM Light messenger with
 * the parent id plus "Delete" as token, clears dirty flags on this view model and its navigation
 * context, and closes the dialog.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents
{
    public class BunkerDeleteCommentNavigationViewModel : BaseNavigationViewModel
    {
        #region MEMBERS

        private VoyageListParameter _refParameter;
        private string _remark;
        #endregion
        #region PROPERTIES

        public string Remark
        {
            get { return _remark; }
            // Re-queries CanSave after each edit so the Save button follows whether the remark is
            // blank.
            set { Set(() => Remark, ref _remark, value);
                RaiseCommandChange();
            }
        }
        #endregion

        #region COMMANDS

        private RelayCommand _saveCommand;

        /// <summary>
        /// Sends the delete reason
        /// </summary>
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }


        #endregion
        #region CONSTRUCTION
        public BunkerDeleteCommentNavigationViewModel() : base ("Delete Reason", "Delete Reason", new ResourceIcon("AccountMaintenanceGeometry"))
        {}

        #endregion

        #region METHODS
        protected override void Refresh(object parameter)
        {
            // A non-VoyageListParameter argument keeps any earlier parameter, but the base refresh
            // still runs.
            if (parameter is VoyageListParameter)
            {
                _refParameter = parameter as VoyageListParameter;
                this.Title = this.Description = "Delete Reason";
            }
            base.Refresh(parameter);
        }
        private void RaiseCommandChange()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
        }
        private bool CanSave()
        {
          return !string.IsNullOrWhiteSpace(Remark);
        }
        /// <summary>
        /// Send the delete reason
        /// </summary>
        private void Save()
        {

            // Validation
            if (this.Validate())
            {
                // For a ParentId of "P1" the token is "P1Delete", and only recipients registered
                // with that exact token receive the remark string. This reads _refParameter, which
                // is set in Refresh.
                Messenger.Default.Send(Remark, _refParameter.ParentId + "Delete");
                // Clears dirty state on both this view model and the navigation context before
                // CloseAfterSave runs.
                ClearAllIsDirty();
                CloseAfterSave();
            }
        }
        /// <summary>
        /// Clear saved isdirty
        /// </summary>
        private void ClearAllIsDirty()
        {
            ClearIsDirty();
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }
        }
        public override void Cleanup()
        {
            // Drops the cached command, so the next SaveCommand access builds a new one.
            _saveCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
