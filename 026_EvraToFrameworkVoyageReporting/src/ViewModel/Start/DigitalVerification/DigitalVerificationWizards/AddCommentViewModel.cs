/*
 * Presents one editable comment for a vessel and hands it back to the caller through a callback.
 * RefreshAsync first reads the vessel id, the starting comment and the save callback from a
 * VoyageListParameter. It then loads the vessel header detail under a busy count. Editing Comment
 * marks the view dirty and re-evaluates SaveCommentCommand, which runs SaveComment to invoke the
 * callback and close the view. Cleanup releases the header detail, the command and the callback.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification.DigitalVerificationWizards
{
    using System;
    using System.Threading.Tasks;
    using GalaSoft.MvvmLight.Command;
    using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
    using EvraTo.Framework.Common.Module.ViewModel.Marine;
    using EvraTo.Framework.Common.ViewModel;

    using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.Framework.VoyageReporting.ViewModel.Data;

    public class AddCommentViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Callback that receives the comment text on save; when no parameter supplied it, it stays
        /// null and saving only closes the view.
        /// </summary>
        private Action<string> _saveCommentAction;

        private string _vesselId;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private string _comment;
        private RelayCommand _saveCommentCommand;

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get => _vesselHeaderDetail;
            set => Set(() => this.VesselHeaderDetail, ref _vesselHeaderDetail, value);
        }

        public string Comment
        {
            get => _comment;
            set
            {
                // Set returns true only when the value actually changes, so assigning the same
                // text neither marks the view dirty nor re-raises command state.
                if (Set(() => this.Comment, ref _comment, value))
                {
                    this.AddIsDirty();
                    this.RaiseCommandChanges();
                }
            }
        }

        public RelayCommand SaveCommentCommand => this._saveCommentCommand ?? (this._saveCommentCommand = new RelayCommand(
                             this.SaveComment,
                             this.CanSaveComment));

        public AddCommentViewModel()
            : base(
                  "Add Comment", 
                  "Add Comment",
                  null)
        { }

        public override async Task RefreshAsync(object parameter)
        {
            // Parameters are read before loading so that the header detail uses the vessel id
            // passed in. Only a cancellation is swallowed; any other exception leaves after the
            // busy count is removed.
            this.ExtractNavigationParameters(parameter);
            this.AddIsBusy();
            try
            {
                await this.GetVesselHeader();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        public override void RaiseCommandChanges()
        {
            if (this.SaveCommentCommand != null)
            {
                this.SaveCommentCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        private void ExtractNavigationParameters(object parameter)
        {
            if (parameter is VoyageListParameter navigationParameter)
            {
                this._vesselId = navigationParameter.VesselId;
                // Assigned through the property, so a starting comment that differs from the
                // current value runs the dirty and command-refresh path in the setter.
                this.Comment = navigationParameter.Comment;
                this._saveCommentAction = navigationParameter.SaveCommentAction;
            }
        }

        private async Task GetVesselHeader()
        {
            // The header detail is created once and reused on later refreshes; only its vessel id
            // is replaced each time.
            if (this.VesselHeaderDetail == null)
            {
                this.VesselHeaderDetail =
                    new VesselHeaderDetailViewModel(this.NavigationContext, this.ID);
            }

            this.VesselHeaderDetail.VesselId = this._vesselId;
            this.AddIsBusy();
            await this.VesselHeaderDetail.RefreshDetail();
            this.RemoveIsBusy();
        }

        private bool CanSaveComment()
        {
            // Saving needs a comment with at least one non-whitespace character and a dirty
            // navigation context; a comment of three spaces, for example, keeps the command
            // disabled.
            return !string.IsNullOrWhiteSpace(this.Comment) && this.NavigationContext != null &&
                   this.NavigationContext.IsDirty;
        }

        private void SaveComment()
        {
            if (this._saveCommentAction != null)
            {
                this._saveCommentAction(this.Comment);
            }

            // The view closes after the callback, and also closes when no callback was supplied.
            this.CloseAfterSave();
        }

        public override void Cleanup()
        {
            if (this._vesselHeaderDetail != null)
            {
                this._vesselHeaderDetail.Cleanup();
                this._vesselHeaderDetail = null;
            }
            // With the field cleared, a later read of SaveCommentCommand builds a new command.
            this._saveCommentCommand = null;
            this._saveCommentAction = null;
            base.Cleanup();
        }
    }

}
