/*
 * Backs a demo tab that holds sample separator values and a six-row status tracker, and offers
 * commands that open side-list and wizard examples through the module navigation service. SetData
 * builds both sample collections; it runs from the navigation-context constructor and, for the
 * parameterless constructor, only in design mode. Each command is created lazily on first read and
 * forwards its PurchasingStartParameter to navigation only when that parameter is not null.
 * CustomStats is the per-row model, and both Cleanup overrides do their local work before calling
 * the base class.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.ModuleNavigation.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.Demo.ViewModel
{
    public class PatternsDemoViewModel : TabItemViewModel
    {
        private List<SeperatorData> _seperatorList;
        /// <summary>
        /// Each read creates a new PurchasingStartParameter, so no two callers receive the same
        /// instance.
        /// </summary>
        public PurchasingStartParameter DefaultParameter
        {
            get { return new PurchasingStartParameter(); }
        }
        public List<SeperatorData> SeperatorList
        {
            get { return _seperatorList; }
            set { Set(() => SeperatorList, ref _seperatorList, value); }
        }

        private SpecialisedObservableCollection<CustomStats> _statusTrackerList;

        public SpecialisedObservableCollection<CustomStats> StatusTrackerList
        {
            get { return _statusTrackerList; }
            set { Set(() => StatusTrackerList, ref _statusTrackerList, value); }
        }

        private RelayCommand<PurchasingStartParameter> _navigateSideListExampleCommand;
        /// <summary>
        /// The command is created on first read and cached in its field, so every later read
        /// returns the same object.
        /// </summary>
        public RelayCommand<PurchasingStartParameter> NavigateSideListExampleCommand
        {
            get
            {
                return _navigateSideListExampleCommand
                    ?? (_navigateSideListExampleCommand = new RelayCommand<PurchasingStartParameter>(SideListExample));
            }
        }

        private RelayCommand<PurchasingStartParameter> _navigateWizardExampleCommand;
        public RelayCommand<PurchasingStartParameter> NavigateWizardExampleCommand
        {
            get
            {
                return _navigateWizardExampleCommand
                    ?? (_navigateWizardExampleCommand = new RelayCommand<PurchasingStartParameter>(WizardExample));
            }
        }

        private RelayCommand<PurchasingStartParameter> _navigateWizardPopupExampleCommand;
        public RelayCommand<PurchasingStartParameter> NavigateWizardPopupExampleCommand
        {

            get
            {
                // CanCheck is the can-execute predicate and returns false for any argument, so
                // this command always reports that it cannot execute and does not reach
                // WizardInPopupExample.
                return _navigateWizardPopupExampleCommand
                    ?? (_navigateWizardPopupExampleCommand = new RelayCommand<PurchasingStartParameter>(WizardInPopupExample, CanCheck));
            }
        }

        public PatternsDemoViewModel()
        {
            if (IsInDesignMode)
            {
                SetData();
            }
        }

        public PatternsDemoViewModel(INavigationContext context)
            : base(context, "Feature Controls", false)
        {
            SetData();
       }

        private bool CanCheck(PurchasingStartParameter arg)
        {
            return false;
        }

        /// <summary>
        /// A null parameter is ignored, so a binding that passes no parameter leaves navigation
        /// untouched.
        /// </summary>
        private void SideListExample(PurchasingStartParameter parameter)
        {
            if (parameter != null)
            {
                VMService.ModuleNavigationService.Demo.DemoNavigateSideList(parameter);
            }
        }

        private void WizardExample(PurchasingStartParameter parameter)
        {
            if (parameter != null)
            {
                VMService.ModuleNavigationService.Demo.DemoNavigateWizard(parameter);
            }
        }

        private void WizardInPopupExample(PurchasingStartParameter parameter)
        {
            if (parameter != null)
            {
                // Unlike the side-list and wizard calls, the popup variant also passes this tab's
                // NavigationContext.
                VMService.ModuleNavigationService.Demo.DemoNavigateWizardInPopup(NavigationContext, parameter);
            }
        }

        private void SetData()
        {

            // Values total 116 (5+26+5+15+65); the last entry is the only one with
            // SeperatorVisible false.
            SeperatorList = new List<SeperatorData>()
            {
                new SeperatorData() {TextData = "RE", TextValue = 5, SeperatorVisible = true},
                new SeperatorData() {TextData = "PO", TextValue = 26, SeperatorVisible = true},
                new SeperatorData() {TextData = "DW", TextValue = 5, SeperatorVisible = true},
                new SeperatorData() {TextData = "O", TextValue = 15, SeperatorVisible = true},
                new SeperatorData() {TextData = "SW", TextValue = 65, SeperatorVisible = false}
            };
            // The collection and every row share this view model's NavigationContext.
            StatusTrackerList= new SpecialisedObservableCollection<CustomStats>(NavigationContext);
            // AlterationCount alternates 0,1 across the six rows, and only rows 1–4 get a
            // StatusDate; rows 5 and 6 leave it null with TrackerStatus NotStarted.
            StatusTrackerList.Add(new CustomStats(NavigationContext) { Status = "1", StatusDate = new DateTime(2017, 1, 17), SubStatus="Complete", TrackerStatus=CustomTrackerStatus.Complete, AlterationCount=0});
            StatusTrackerList.Add(new CustomStats(NavigationContext) { Status = "2", StatusDate = new DateTime(2017, 1, 19), SubStatus = "Complete", TrackerStatus = CustomTrackerStatus.Complete, AlterationCount=1 });
            StatusTrackerList.Add(new CustomStats(NavigationContext) { Status = "3", StatusDate = new DateTime(2017, 1, 23), SubStatus = "Rejected", TrackerStatus = CustomTrackerStatus.Error, AlterationCount=0 });
            StatusTrackerList.Add(new CustomStats(NavigationContext) { Status = "4", StatusDate = new DateTime(2017, 1, 25), SubStatus = "InProgress", TrackerStatus = CustomTrackerStatus.InProgress, AlterationCount=1 });
            StatusTrackerList.Add(new CustomStats(NavigationContext) { Status = "5", SubStatus = "NotStarted", TrackerStatus = CustomTrackerStatus.NotStarted, AlterationCount=0 });
            StatusTrackerList.Add(new CustomStats(NavigationContext) { Status = "6", SubStatus = "NotStarted", TrackerStatus = CustomTrackerStatus.NotStarted, AlterationCount=1 });

        }
        public override void Cleanup()
        {
            // DefaultParameter is read twice and each read creates a new object, so Cleanup runs
            // on a fresh instance, not on one this view model holds.
            if (DefaultParameter != null)
            {
                DefaultParameter.Cleanup();
            }
            base.Cleanup();
        }
    }
    /// <summary>
    /// These are plain auto-properties with no change notification, so a value changed after
    /// binding does not refresh the view.
    /// </summary>
    public class SeperatorData
    {
        public string TextData
        {
            get;
            set;
        }
        public int TextValue
        {
            get;
            set;
        }
        public bool SeperatorVisible
        {
            get;
            set;
        }
    }

    /// <summary>
    /// A single tracker row; every property setter goes through the inherited Set with a property
    /// expression, as the tab's own properties do.
    /// </summary>
    public class CustomStats:BaseViewModel
    {
         

        private object _subStatus;       
        private int _statusNumber;
        /// <summary>
        /// This field backs AlterationCount even though the two names are spelled differently.
        /// </summary>
        private int _alternationCount;
        private string _Status;
        /// <summary>
        /// Stays null for rows with no date, such as the two NotStarted rows created in SetData.
        /// </summary>
        private Nullable<DateTime> _statusDate;
        private int _stagePriority;
        /// <summary>
        /// A row keeps NotStarted until TrackerStatus is assigned.
        /// </summary>
        private CustomTrackerStatus _trackerStatus = CustomTrackerStatus.NotStarted;
        
        /// <summary>
        /// Typed as object; SetData stores strings such as "Complete" or "Rejected" here.
        /// </summary>
        public object SubStatus
        {
            get { return _subStatus; }
            set { Set(() => SubStatus, ref _subStatus, value); }
        }
        public int StatusNumber
        {
            get { return _statusNumber; }
            set { Set(() => StatusNumber, ref _statusNumber, value); }
        }
        public int AlterationCount
        {
            get { return _alternationCount; }
            set { Set(() => AlterationCount, ref _alternationCount, value); }
        }
        public string Status
        {
            get { return _Status; }
            set { Set(() => Status, ref _Status, value); }
        }
        public Nullable<DateTime> StatusDate
        {
            get { return _statusDate; }
            set { Set(() => StatusDate, ref _statusDate, value); }
        }
        public int StagePriority
        {
            get { return _stagePriority; }
            set { Set(() => StagePriority, ref _stagePriority, value); }
        }  
        public CustomTrackerStatus TrackerStatus
        {
            get { return _trackerStatus; }
            set { Set(() => TrackerStatus, ref _trackerStatus, value); }
        }
        public CustomStats(INavigationContext context) : base(context)
        {
            
        }

       
        public override void Cleanup()
        {
            
            // The value is cleared through the SubStatus setter rather than the field, so it
            // follows the same Set path as any other update before base cleanup runs.
            if (SubStatus != null)
            {
                SubStatus = null;
            }
       
            base.Cleanup();
        }

      

    }

}
