/*
 * Collects a reviewer's comments and an approve flag for an appraisal, and hands them back through
 * a callback carried by the navigation parameter. Refresh reads that parameter, sets approval to
 * true and copies whether the appraisal may be marked as disputed. Each change to Comments
 * re-evaluates the save command, which is enabled only while the comments are not blank. Save then
 * invokes the callback and closes the dialog.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
   public class ApproveAppraisalReviewDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Null until Refresh receives an ApproveAppraisalNavParameter, and Save does nothing while
        /// it is null.
        /// </summary>
        private ApproveAppraisalNavParameter _paramter;
        private string _comments;
        private bool _isApprove;
        private bool _canMarkAppraisalAsDispute;
        private RelayCommand _saveCommand;
        public string Comments
        {
            get
            {
                return _comments;
            }

            set
            {
                // Set returns true only when the value actually changed, and only then is the save
                // button re-queried; for example, typing "  " still leaves it disabled.
                if(Set(() => this.Comments, ref _comments, value))
                {
                    this.RaiseCommandChanges();
                }
            }
        }

        public bool IsApprove
        {
            get
            {
                return _isApprove;
            }

            set
            {
                Set(() => this.IsApprove, ref _isApprove, value);
            }
        }

        public bool CanMarkAppraisalAsDispute
        {
            get
            {
                return _canMarkAppraisalAsDispute;
            }

            set
            {
                Set(() => this.CanMarkAppraisalAsDispute, ref _canMarkAppraisalAsDispute, value);
            }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access and cleared by Cleanup, so a later access builds a new
                // command.
                return _saveCommand ?? (_saveCommand = new RelayCommand(this.Save, this.CanSave));
            }
        }

        public ApproveAppraisalReviewDialogViewModel() : base("Reviewer Comments", "Reviewer Comments", null)
        {
            if (this.IsInDesignMode)
            {
               this.HookContext(NavigationContext.DesignContext());    
            }
        }

        protected override void Initialise()
        {
            AddValidations();
        }
       

        protected override void Refresh(object parameter)
        {
            _paramter = parameter as ApproveAppraisalNavParameter;
            // A parameter of any other type returns early and leaves the earlier state as it was.
            if (_paramter == null)
            {
                return;
            }
            IsApprove = true;
            CanMarkAppraisalAsDispute = _paramter.CanMarkAppraisalAsDispute;
        }

        public override void RaiseCommandChanges()
        {
            // The command may never have been requested by the view, so there may be nothing to
            // notify.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }


        private void AddValidations()
        {
            this.AddPropertyValidation(() => this.Comments, () => string.IsNullOrWhiteSpace(this.Comments) ? "appraisal reviewer comments cannot be blank." : null);
        }

        private bool CanSave()
        {
            return !string.IsNullOrWhiteSpace(Comments);
        }

        private void Save()
        {
            // Validate is checked as well, and both the parameter and its callback must exist;
            // otherwise the dialog stays open and nothing is sent.
            if (this.Validate() && _paramter != null && _paramter.AppraisalReviewerCommentUpdateRequest != null)
            {
                _paramter.AppraisalReviewerCommentUpdateRequest(Comments, IsApprove);
                CloseAfterSave();
            }
        }

        public override void Cleanup()
        {
            _saveCommand = null;
            base.Cleanup();
        }
    }
}
