namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.UrgentIssues
{
    using System.Collections.Generic;

    using EvraTo.Framework.Common.ViewModel;

    /// <summary>
    /// One urgent issue: a title plus an ordered list of label and value pairs shown as its
    /// details.
    /// </summary>
    public class UrgentIssueViewModel : BaseViewModel
    {
        /// <summary>
        ///     The details of the urgent issue.
        /// </summary>
        private List<KeyValuePair<string, string>> _issueDetails;

        /// <summary>
        ///     Initializes a new instance of the <see cref="UrgentIssueViewModel" /> class.
        /// </summary>
        public UrgentIssueViewModel()
        {
            // Starts empty rather than null so bindings and callers can add details straight away.
            Details = new List<KeyValuePair<string, string>>();
        }

        /// <summary>
        ///     Gets or sets the title.
        /// </summary>
        /// <value>
        ///     The title.
        /// </value>
        public string Title { get; set; }


        /// <summary>
        ///     Gets or sets the details.
        /// </summary>
        /// <value>
        ///     The details.
        /// </value>
        public List<KeyValuePair<string, string>> Details
        {
            get => _issueDetails;
            set => Set(ref _issueDetails, value, "Details");
        }

        /// <summary>
        ///     Cleans up this instance.
        /// </summary>
        public override void Cleanup()
        {
            // Clearing before releasing the reference empties the list for any other holder of the
            // same instance.
            if (_issueDetails != null)
            {
                _issueDetails.Clear();
                _issueDetails = null;
            }

            base.Cleanup();
        }
    }
}
