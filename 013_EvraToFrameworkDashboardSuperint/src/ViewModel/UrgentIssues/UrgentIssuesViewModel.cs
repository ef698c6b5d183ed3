using System.Windows.Input;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.Prism.PubSubEvents;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.Superintendent.Shared.Events;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.UrgentIssues
{
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Backs the urgent-issues widget: holds the issue list, exposes a count and the header subset,
    /// and toggles the widget's expanded state.
    /// </summary>
    internal class UrgentIssuesViewModel : BaseViewModel
    {
        /// <summary>
        ///     The application event aggregator.
        /// </summary>
        private readonly IEventAggregator _eventAggregator;

        /// <summary>
        ///     The list of urgent issues.
        /// </summary>
        private List<UrgentIssueViewModel> _issues;

        /// <summary>
        ///     Indicates if the widget is expanded or not.
        /// </summary>
        private bool _isExpanded;

        /// <summary>
        ///     Initializes a new instance of the <see cref="UrgentIssuesViewModel" /> class.
        /// </summary>
        public UrgentIssuesViewModel(IEventAggregator eventAggregator)
        {
            _eventAggregator = eventAggregator;

            // Set through the property so IssueCount and HeaderIssues raise change notifications
            // from the start.
            Issues = new List<UrgentIssueViewModel>();

            LoadData();
            InitializeCommands();
        }

        /// <summary>
        ///     Gets the change expanded state command.
        /// </summary>
        /// <value>
        ///     The change expanded state command.
        /// </value>
        public ICommand ChangeExpandedStateCommand { get; private set; }

        /// <summary>
        ///     Gets or sets a value indicating whether the widget is expanded or not.
        /// </summary>
        /// <value>
        ///     The is expanded.
        /// </value>
        public bool IsExpanded
        {
            get => _isExpanded;

            // Set raises the change notification only when the value actually changes.
            set => Set(ref _isExpanded, value, "IsExpanded");
        }

        /// <summary>
        ///     Gets the count of issues.
        /// </summary>
        /// <value>
        ///     The issue count.
        /// </value>
        public int IssueCount => Issues != null ? Issues.Count : 0;

        /// <summary>
        ///     Gets the issues displayed in the widget header area.
        /// </summary>
        /// <value>
        ///     The header issues.
        /// </value>
        public List<UrgentIssueViewModel> HeaderIssues => Issues != null ? Issues.Take(3).ToList() : null;

        /// <summary>
        ///     Gets or sets the urgent issues.
        /// </summary>
        /// <value>
        ///     The issue details.
        /// </value>
        public List<UrgentIssueViewModel> Issues
        {
            get => _issues;

            set
            {
                // IssueCount and HeaderIssues are derived from the list, so both are re-raised
                // whenever it is replaced.
                Set(ref _issues, value, "Issues");
                RaisePropertyChanged(() => IssueCount);
                RaisePropertyChanged(() => HeaderIssues);
            }
        }

        /// <summary>
        ///     Changes the expanded state of the widget and notifies the rest of the application via event aggregation.
        /// </summary>
        public void ChangeExpandedStateExecute()
        {
            // The state is flipped before publishing so subscribers receive the new value, for
            // example true on the first call from a collapsed widget.
            IsExpanded = !IsExpanded;

            // Publishes on every call, including when the new state matches one sent earlier.
            _eventAggregator.GetEvent<ChangeDashboardTopStateEvent>().Publish(_isExpanded);
        }

        /// <summary>
        ///     Initializes the commands used by the view model.
        /// </summary>
        private void InitializeCommands()
        {
            ChangeExpandedStateCommand = new RelayCommand(ChangeExpandedStateExecute);
        }

        private void LoadData()
        {
        }

        /// <summary>
        ///     Cleans up this instance.
        /// </summary>
        public override void Cleanup()
        {
            if (_issues != null)
            {
                _issues.Clear();
                _issues = null;
            }

            // HeaderIssues is null here because _issues was just cleared; if it were not, it would
            // be a temporary copy, so clearing it would leave the issues untouched.
            if (HeaderIssues != null)
            {
                HeaderIssues.Clear();
            }

            if (Issues != null)
            {
                Issues.Clear();
                // Assigning through the property sends change notifications for Issues, IssueCount
                // and HeaderIssues to any view still bound.
                Issues = null;
            }

            // Dropping the command lets the view release its handler reference to this instance.
            ChangeExpandedStateCommand = null;

            base.Cleanup();
        }
    }
}
