/*
 * Collects a remarks text in a dialog and hands it back through the navigation parameter's
 * callback. Refresh reads a CrewNavParam and fills the title, prompt and label, falling back to
 * fixed defaults. Editing Remarks marks the view dirty and re-evaluates AddCommand. Add checks
 * that the remarks are not blank, then calls SaveExecuted(true, Remarks) before closing, while
 * Close reports SaveExecuted(false, null). If Refresh has not set the parameter, Add does nothing.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    /// <summary>
    /// Remarks dialog: warns about missing or unapproved TORVALIX status by default, or shows the
    /// caller's title and message, and reports the result through CrewNavParam.SaveExecuted.
    /// </summary>
    public class AddTorvalixMissingRemarksViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Set by Refresh and cleared by Cleanup; Add and Close only call back while it is
        /// non-null.
        /// </summary>
        CrewNavParam _crewNavParam = null;
        string _remarks;
        string _remarkLabel;
        string _labelText;
        bool _isRejectedVisible = false;
        bool _isTORVALIXVisible;
        public string Remarks
        {
            get { return _remarks; }
            set
            {
                // Set returns true only when the value actually changes, so assigning the same
                // text neither marks the view dirty nor re-checks the command.
                if(Set(() => Remarks, ref _remarks, value))
                {
                    AddIsDirty();
                    this.RaiseCommandChanges();
                }
            }
        }

        public string RemarkLabel
        {
            get { return _remarkLabel; }
            set
            {
                Set(() => RemarkLabel, ref _remarkLabel, value);
            }
        }

        public string LabelText
        {
            get { return _labelText; }
            set
            {
                Set(() => LabelText, ref _labelText, value);
            }
        }
        public bool IsRejectedVisible
        {
            get { return _isRejectedVisible; }
            set
            {
                Set(() => IsRejectedVisible, ref _isRejectedVisible, value);
            }
        }
        public bool IsTORVALIXVisible
        {
            get { return _isTORVALIXVisible; }
            set
            {
                Set(() => IsTORVALIXVisible, ref _isTORVALIXVisible, value);
            }
        }

        private RelayCommand _addCommand;
        public RelayCommand AddCommand
        {
            get
            {
                // Built lazily on first access and cached, so RaiseCommandChanges skips it until
                // the view has asked for it.
                return _addCommand ?? (_addCommand =
                    new RelayCommand(Add, CanAdd));
            }
        }

        public AddTorvalixMissingRemarksViewModel() : base(string.Empty, string.Empty, new ResourceIcon(string.Empty)) { }

        protected override void Initialise()
        {
            // Whitespace-only text such as "  " fails just like null or empty, so Add will not
            // call back with it.
            AddPropertyValidation<string>(() => Remarks,
               () =>
               {
                   if (string.IsNullOrWhiteSpace(Remarks))
                   {
                       return "Remarks cannot be blank";
                   }
                   return null;
               });
        }

        protected override void Refresh(object parameter)
        {
            _crewNavParam = parameter as CrewNavParam;
            // A non-blank WindowTitle switches the dialog from the TORVALIX warning to the rejected
            // layout, so the two visibility flags always stay opposite.
            IsRejectedVisible = _crewNavParam != null && !string.IsNullOrWhiteSpace(_crewNavParam.WindowTitle);
            IsTORVALIXVisible = !IsRejectedVisible;
            // A parameter that is not a CrewNavParam becomes null and every field takes its
            // default; a WindowTitle of "   " also counts as blank and gives "Add Remarks".
            Title = _crewNavParam != null && !string.IsNullOrWhiteSpace(_crewNavParam.WindowTitle) ? _crewNavParam.WindowTitle : "Add Remarks";
            RemarkLabel = _crewNavParam != null && !string.IsNullOrWhiteSpace(_crewNavParam.Message) ? _crewNavParam.Message : "The TORVALIX status of the selected onsigners is either missing or not approved.Do you still wish to continue?";
            LabelText = _crewNavParam != null && !string.IsNullOrWhiteSpace(_crewNavParam.LabelText) ? _crewNavParam.LabelText : "Remarks";
        }

        public override void RaiseCommandChanges()
        {
            if (_addCommand != null)
            {
                // Makes bound controls call CanAdd again after Remarks changes.
                _addCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        public override void Close()
        {
            // This reports the dialog's result as false with no remarks, and clears the dirty
            // state first.
            if (_crewNavParam != null) {
                if (_crewNavParam.SaveExecuted != null)
                {
                    ClearIsDirty();
                    _crewNavParam.SaveExecuted(false, null);
                }
            }
            base.Close();
        }

        private bool CanAdd()
        {
            // False with no navigation context, so Add stays disabled until an edit has marked the
            // context dirty.
            return this.NavigationContext != null && this.NavigationContext.IsDirty;
        }

        void Add()
        {
            // Both checks must pass before the callback runs; otherwise the dialog stays open.
            if (Validate() && _crewNavParam!=null)
            {
                ClearIsDirty();
                _crewNavParam.SaveExecuted(true, Remarks);               
                CloseAfterSave();
            }
        }


        public override void Cleanup()
        {
            // Dropping the cached command means the next AddCommand access builds a new one.
            _addCommand = null;
            _crewNavParam = null;
            base.Cleanup();
        }

    }
}
