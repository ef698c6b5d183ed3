using System.Threading.Tasks;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.Reopen
{
    /// <summary>
    /// Handles the Reopen Office Management of Change Comment details view model.
    /// </summary>
    public class ReopenOfficeMOCCommentDetailsDialogViewModel : BaseNavigationViewModel
    {
        #region members variables

        private string? _reopenComment;
        private string? _officeName;
        #endregion
        #region Properties

        /// <summary>
        /// Gets or Sets the ReopenComment
        /// </summary>
        public string? ReopenComment
        {
            get { return _reopenComment; }
            set { Set(() => ReopenComment, ref _reopenComment, value); }
        }
        /// <summary>
        /// Gets or Sets the OfficeName
        /// </summary>
        public string? OfficeName
        {
            get { return _officeName; }
            set { Set(() => OfficeName, ref _officeName, value); }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ReopenOfficeMOCCommentDetailsDialogViewModel"/> class.
        /// </summary>
        public ReopenOfficeMOCCommentDetailsDialogViewModel()
            : base("Reopen Details", "Reopen Details")
        {
            if (IsInDesignMode)
            {
                ReopenComment = "Reopen MOC in design mode.";
            }
        }

        #endregion

        #region Overrides

        /// <inheritdoc />
        public override async Task RefreshAsync(object parameter)
        {
            // Runs synchronously; the method is async only to match the base signature.
            ExtractParameters(parameter);
        }

        /// <summary>
        /// Extracts the parameters.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        private void ExtractParameters(object parameter)
        {
            // Any other parameter type is ignored, leaving the previous office name and comment in
            // place.
            if (parameter is OfficeManagementOfChangeParameter)
            {
                var param = parameter as OfficeManagementOfChangeParameter;

                if (param != null)
                {
                    OfficeName = param.OfficeName;
                    // Writes the field directly and raises the notification explicitly, so the
                    // change is announced even when the value is unchanged.
                    _reopenComment = param.ReopenComment;
                    RaisePropertyChanged(() => ReopenComment);
                }
            }
        }

        /// <inheritdoc />
        public override void Cleanup()
        {
            // call base function
            base.Cleanup();
        }
        #endregion
    }
}
