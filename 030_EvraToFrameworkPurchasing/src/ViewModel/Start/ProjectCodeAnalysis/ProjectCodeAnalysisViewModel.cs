/*
 * A search screen where the user picks a date range and, optionally, a project code, then runs
 * Search to push one criteria object into a set of four result tabs. Initialise builds the project
 * lookup, the tab collection and the validation rules before handing over to the base
 * initialisation. The chosen project code is not a bound property: the lookup's selection callback
 * writes it into a private field, and Search reads it from there. Search only builds criteria
 * after validation passes, and Cleanup tears down the tabs and the lookup and drops the command.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ProjectCodeAnalysis
{
    public class ProjectCodeAnalysisViewModel : BaseNavigationViewModel
    {
        #region Private Fields        

        private DateTime? _fromDate;
        private DateTime? _toDate;
        /// <summary>
        /// Written only by ProjectCode_SelectionChanged, so it stays null until the lookup reports
        /// a selection; Search turns null into an empty string.
        /// </summary>
        private string _projectCode;
        private ProjectLookupControlViewModel _projectLookupControl;

        private INavigationChildCollection _tabCollection;
        private RelayCommand _searchCommand;

        #endregion

        #region Public Properties       

        public DateTime? FromDate
        {
            get { return _fromDate; }
            set { Set(() => FromDate, ref _fromDate, value); }
        }

        public DateTime? ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }

        public ProjectLookupControlViewModel ProjectLookupControl
        {
            get { return _projectLookupControl; }
            set { Set(() => ProjectLookupControl, ref _projectLookupControl, value); }
        }

        public INavigationChildCollection TabCollection
        {
            get { return _tabCollection; }
            set { Set(() => TabCollection, ref _tabCollection, value); }
        }

        public RelayCommand SearchCommand
        {
            // Created on first access; Cleanup nulls the field, so a later access would build a
            // fresh command.
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(Search)); }
        }
        #endregion

        #region Constructor

        public ProjectCodeAnalysisViewModel()
            : base(CommonModuleConstants.ProjectCodeAnalysis, CommonModuleConstants.ProjectCodeAnalysis, new ResourceIcon("ActivateReportGeometry"))
        {
        }

        /// <summary>
        /// The lookup, tabs and rules are all in place before base.Initialise runs.
        /// </summary>
        protected override void Initialise()
        {
            ProjectLookupControl = new ProjectLookupControlViewModel(NavigationContext, ProjectCode_SelectionChanged);

            TabCollection = InitialiseTabs();

            CreateValidationRules();

            base.Initialise();
        }

        #endregion

        #region Private Methods

        private void Search()
        {
            // Both date rules reject a missing value, so after a passing Validate, FromDate.Value
            // and ToDate.Value below can be read.
            if (this.Validate())
            {
                // Keeps PrjId from ever being null when no project has been chosen.
                if (_projectCode == null)
                {
                    _projectCode = string.Empty;
                }
                // Each date is cut to midnight and given Unspecified kind, e.g. a From value of
                // 14:30 on some day goes out as 00:00 of that same day.
                var searchCriteria = new ProjectCodeSearchParameterViewModel
                {
                    PrjId = _projectCode,
                    FromDate = new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified),
                    ToDate = new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified)
                };

                // The tab collection owns the four tab view models; the criteria reach them only
                // through this Refresh.
                TabCollection.Refresh(searchCriteria);
            }
        }

        private void CreateValidationRules()
        {
            // A rule returns a message when the property is invalid and null when it is valid.
            AddPropertyValidation(() => FromDate, () =>
            {
                if (!FromDate.HasValue && !FromDate.HasValue)
                {
                    return "From date should not be empty.";
                }
                return null;
            });

            AddPropertyValidation(() => ToDate, () =>
            {
                if (!ToDate.HasValue && !ToDate.HasValue)
                {
                    return "To date should not be empty.";
                }

                // Only the day parts are compared, so a To time earlier than the From time on the
                // same day still passes.
                if (FromDate.HasValue && ToDate.HasValue && ToDate.Value.Date < FromDate.Value.Date)
                {
                    return "To date should be greater than or equal to From date.";
                }
                return null;
            });
        }


        /// <summary>
        /// A cleared lookup (null item) stores an empty string rather than keeping the previous
        /// code.
        /// </summary>
        private void ProjectCode_SelectionChanged(LookupViewModel selectedItem)
        {
            _projectCode = selectedItem != null ? selectedItem.Identifier : string.Empty;
        }

        private INavigationChildCollection InitialiseTabs()
        {
            // Tabs are added in a fixed order, and only the first one starts selected.
            var tabs = new TabCollectionViewModel(NavigationContext);
            //Tab  0 
            tabs.Add(new ProjectCodePoTabViewModel(NavigationContext) { IsSelected = true });

            //Tab  1            
            tabs.Add(new ProjectCodeInvComparatorTabViewModel(NavigationContext));

            //Tab  2
            tabs.Add(new ProjectCodeInvHeaderTabViewModel(NavigationContext));

            //Tab  3
            tabs.Add(new ProjectCodeDefectsTabViewModel(NavigationContext));
            return tabs;
        }


        /// <summary>
        /// Each child is cleaned up and then nulled, so a second Cleanup call skips it.
        /// </summary>
        public override void Cleanup()
        {
            if (_tabCollection != null)
            {
                _tabCollection.Cleanup();
                _tabCollection = null;
            }
            if (_projectLookupControl != null)
            {
                _projectLookupControl.Cleanup();
                _projectLookupControl = null;
            }
            _searchCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
