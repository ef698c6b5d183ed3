/*
 * Holds the per-part engine running-hour rows of a port report and checks them at two levels. Each
 * row checks itself through its own Validate, and ValidateRunningHoursItems combines those
 * results. ValidationIndicationIsVisible and ValidateRunningHours then add the same cross-row
 * rules when IsValidationRequired is set: at least one row matched as main or other engine must
 * have a non-zero total, and main-engine daily hours above 26 alongside other-engine totals set
 * IsCommentsRequired. The two methods differ only in that ValidateRunningHours shows alert
 * dialogs. Changing IsCommentsRequired raises IsCommentsRequiredChanged, whose subscribers Cleanup
 * detaches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class PortRunningHourCollectionViewModel : BaseEditableCollection<PortEngineRunningHoursViewModel>
        {
        private bool _isCommentsRequired;
        private bool _isValidationRequired;
        #region Event
        public event EventHandler IsCommentsRequiredChanged;
        #endregion
        #region Properties
        /// <summary>
        /// Gates the daily-hours comment rule in both validation methods; while false, any run that
        /// gets past the total check resets IsCommentsRequired to false.
        /// </summary>
        public bool CanCheckForCommentsMandatory { get; set; }
        public bool IsCommentsRequired
        {
            get { return _isCommentsRequired; }
            set
            {
                // The event fires only when Set reports a change, so assigning the same value
                // again raises nothing.
                if (Set(() => IsCommentsRequired, ref _isCommentsRequired, value))
                {
                    IsCommentsRequiredChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }
        /// <summary>
        /// While false, the cross-row total and daily-hours rules are skipped and only the per-row
        /// result decides validity.
        /// </summary>
        public bool IsValidationRequired
        {
            get { return _isValidationRequired; }
            set { Set(() => IsValidationRequired, ref _isValidationRequired, value); }
        }
        #endregion
        #region Constructors

        /// <summary>
        /// The runtime constructor adds no rows, so the collection starts empty.
        /// </summary>
        public PortRunningHourCollectionViewModel(INavigationContext context) : base(context)
            {
            }

        /// <summary>
        /// Design-time constructor; the sample rows are added only when IsInDesignMode is true.
        /// </summary>
        public PortRunningHourCollectionViewModel() : base(NavigationContext.DesignContext())
            {
            int ct = 25;
                if (IsInDesignMode)
                {
                    Add(new PortEngineRunningHoursViewModel(new PortEngineRunningHours { PartName = "ME", PreviousHours = ct, Daily = 3241, Total = 3252351 }, NavigationContext));
                    Add(new PortEngineRunningHoursViewModel(new PortEngineRunningHours { PartName = "ME2", PreviousHours = ct, Daily = 3241, Total = 3252351 }, NavigationContext));
                    Add(new PortEngineRunningHoursViewModel(new PortEngineRunningHours { PartName = "ME3", PreviousHours = ct, Daily = 3241, Total = 3252351 }, NavigationContext));
                    Add(new PortEngineRunningHoursViewModel(new PortEngineRunningHours { PartName = "DG1", PreviousHours = ct, Daily = 3241, Total = 3252351 }, NavigationContext));
                    Add(new PortEngineRunningHoursViewModel(new PortEngineRunningHours { PartName = "DG2", PreviousHours = ct, Daily = 3241, Total = 3252351 }, NavigationContext));
                    Add(new PortEngineRunningHoursViewModel(new PortEngineRunningHours { PartName = "DG3", PreviousHours = ct, Daily = 3241, Total = 3252351 }, NavigationContext));
                    Add(new PortEngineRunningHoursViewModel(new PortEngineRunningHours { PartName = "DG4", PreviousHours = ct, Daily = 3241, Total = 3252351 }, NavigationContext));
                    Add(new PortEngineRunningHoursViewModel(new PortEngineRunningHours { PartName = "DG5", PreviousHours = ct, Daily = 3241, Total = 3252351 }, NavigationContext));
                    Add(new PortEngineRunningHoursViewModel(new PortEngineRunningHours { PartName = "SG1", PreviousHours = ct, Daily = 3241, Total = 3252351 }, NavigationContext));
                    Add(new PortEngineRunningHoursViewModel(new PortEngineRunningHours { PartName = "TG1", PreviousHours = ct, Daily = 3241, Total = 3252351 }, NavigationContext));
                    Add(new PortEngineRunningHoursViewModel(new PortEngineRunningHours { PartName = "FWG1", PreviousHours = ct, Daily = 3241, Total = 3252351 }, NavigationContext));
                }
            }
            #endregion
            #region Overrides
            /// <summary>
            /// Completes at once without fetching anything, so refreshing does not reload or
            /// replace the current rows.
            /// </summary>
            public override Task RefreshItems(CancellationToken token)
            {
                return Task.FromResult<object>(null);
            }
            /// <summary>
            /// A null item counts as valid.
            /// </summary>
            protected override bool ValidateItem(PortEngineRunningHoursViewModel item, IDictionary<string, object> oldValues)
            {
                return item?.Validate() ?? true;
            }
            #endregion

        /// <summary>
        /// Same rules as ValidateRunningHours but without dialogs. If validation is required and no
        /// matched row has a non-zero total, it returns false and leaves IsCommentsRequired
        /// unchanged; otherwise it returns the per-row result.
        /// </summary>
        public bool ValidationIndicationIsVisible()
        {
            int maxDailyMHCpabilityReq = 26;  //This is max daily capability of two stroke engines as of now 
            // Runs before the rule checks, so every row's Validate is called even when the method
            // then returns false on the total rule.
            var allOkInRunningHrs = ValidateRunningHoursItems();
            var isDailyExceed = false;
            if (IsValidationRequired && Items != null && Items.Any())
            {
                // Rows are matched by substring against the enum key values: a blank name matches
                // neither list, and a name containing both keys lands in both.
                var otherEngines = Items.Where(x => !string.IsNullOrWhiteSpace(x.PartName) && x.PartName.Contains(EnumsHelper.GetKeyValue(VoyageEngineType.OtherEngineType))).ToList();
                var mainEngines = Items.Where(x => !string.IsNullOrWhiteSpace(x.PartName) && x.PartName.Contains(EnumsHelper.GetKeyValue(VoyageEngineType.MainEngineType))).ToList();

                var isOtherEngine = otherEngines != null && otherEngines.Any(obj => obj.Total.GetValueOrDefault() != decimal.Zero);
                var isMainEngine = mainEngines != null && mainEngines.Any(obj => obj.Total.GetValueOrDefault() != decimal.Zero);

                //Mandatory rule - For one column either Me or Other(TotalHours should be wtite one to proceed)
                if (!isOtherEngine && !isMainEngine)
                {
                    // This early return skips the assignment below, so IsCommentsRequired keeps
                    // its previous value.
                    return false;
                }

                if (isOtherEngine)
                {
                    // Null daily values count as 0. Example: main-engine dailies 20 and 10 sum to
                    // 30, above 26, so a comment is required; 15 and 10 give 25, so it is not.
                    if (CanCheckForCommentsMandatory && mainEngines.Sum(obj => obj.Daily.GetValueOrDefault()) > 0 && mainEngines.Sum(obj => obj.Daily.GetValueOrDefault()) > maxDailyMHCpabilityReq)
                    {
                        isDailyExceed = true;
                    }
                }
            }
            // Assigning here raises IsCommentsRequiredChanged only if the flag actually changes.
            IsCommentsRequired = isDailyExceed;
            return allOkInRunningHrs;
        }

        /// <summary>
        /// Applies the same rules as ValidationIndicationIsVisible and also tells the user the
        /// outcome through alert dialogs.
        /// </summary>
        public bool ValidateRunningHours()
        {
            int maxDailyMHCpabilityReq = 26;  //This is max daily capability of two stroke engines as of now 
            var allOkInRunningHrs = ValidateRunningHoursItems();
            var isDailyExceed = false;
            if (IsValidationRequired && Items != null && Items.Any())
            {
                var otherEngines = Items.Where(x => !string.IsNullOrWhiteSpace(x.PartName) && x.PartName.Contains(EnumsHelper.GetKeyValue(VoyageEngineType.OtherEngineType))).ToList();
                var mainEngines = Items.Where(x => !string.IsNullOrWhiteSpace(x.PartName) && x.PartName.Contains(EnumsHelper.GetKeyValue(VoyageEngineType.MainEngineType))).ToList();

                var isOtherEngine = otherEngines != null && otherEngines.Any(obj => obj.Total.GetValueOrDefault() != decimal.Zero);
                var isMainEngine = mainEngines != null && mainEngines.Any(obj => obj.Total.GetValueOrDefault() != decimal.Zero);

                //Mandatory rule - For one column either Me or Other(TotalHours should be wtite one to proceed)
                if (!isOtherEngine && !isMainEngine)
                {
                    // An error alert is shown and the method fails whatever the per-row results
                    // were.
                    VMService.DialogService.AlertOnUI(MessageType.error, "At least one main engine or diesel generator hours is required for running hours");
                    return false;
                }

                if (isOtherEngine)
                {
                    if (CanCheckForCommentsMandatory && mainEngines.Sum(obj => obj.Daily.GetValueOrDefault()) > 0 && mainEngines.Sum(obj => obj.Daily.GetValueOrDefault()) > maxDailyMHCpabilityReq)
                    {
                        // A warning only: the method still returns the per-row result, and callers
                        // see the need through IsCommentsRequired.
                        VMService.DialogService.AlertOnUI(MessageType.warning, "Enter the comment for diesel generator readings");
                        isDailyExceed = true;
                    }
                }              
            }
            IsCommentsRequired = isDailyExceed;
            return allOkInRunningHrs;
        }

        /// <summary>
        /// Returns true only when rows exist and none of the rows matched as main or other engine
        /// has a non-zero total, so true marks the state with no usable totals.
        /// </summary>
        public bool IsValid()
        {
            var otherEngines = Items.Where(x => !string.IsNullOrWhiteSpace(x.PartName) && x.PartName.Contains(EnumsHelper.GetKeyValue(VoyageEngineType.OtherEngineType))).ToList();
            var mainEngines = Items.Where(x => !string.IsNullOrWhiteSpace(x.PartName) && x.PartName.Contains(EnumsHelper.GetKeyValue(VoyageEngineType.MainEngineType))).ToList();

            var isOtherEngine = otherEngines != null && otherEngines.Any(obj => obj.Total.GetValueOrDefault() != decimal.Zero);
            var isMainEngine = mainEngines != null && mainEngines.Any(obj => obj.Total.GetValueOrDefault() != decimal.Zero);

            return Items != null && Items.Any() && !isOtherEngine && !isMainEngine;
        }


        /// <summary>
        /// An empty collection yields false. Validate is placed before the &amp;&amp; so it runs on
        /// every row, even after an earlier row has failed.
        /// </summary>
        public bool ValidateRunningHoursItems()
        {
            var allOk = this.Any();
            if (allOk)
            {
                foreach (var item in this.ToList())
                {
                    allOk = item.Validate() && allOk;
                }
            }
            return allOk;
        }

        #region IDispose

        /// <summary>
        /// CleanUp when this instance is being discarded 
        /// </summary>
        public override void Cleanup()
        {
            // Each subscriber is removed one by one and the field is then nulled, so no handler
            // keeps this instance reachable after cleanup.
            if (IsCommentsRequiredChanged != null)
            {
                foreach (EventHandler act in IsCommentsRequiredChanged.GetInvocationList())
                    IsCommentsRequiredChanged -= act;
                IsCommentsRequiredChanged = null;
            }
            base.Cleanup();
        }

        #endregion
        }
}
