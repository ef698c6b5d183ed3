/*
 * Holds the editable list of equipment running-hour rows for a voyage report and checks the daily
 * hours entered on them. The owner plugs in two callbacks: one says whether the report's comments
 * are empty, the other gives the business time in hours. Together they drive the rule that grouped
 * daily totals may not exceed that time unless comments are written. ValidateRunningHours is the
 * interactive check that raises warnings and errors through the dialog service, while IsValid
 * applies similar rules silently. GetListOfRunningHoursForSave picks the entities to persist, and
 * Cleanup detaches both callbacks before the base cleanup.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    /// <summary>
    /// The base collection routes row edits through UpdateItem and row checks through ValidateItem.
    /// </summary>
    public class VoyageRunningHourCollectionViewModel : BaseEditableCollection<VoyageRunningHourViewModel>
    {
        /// <summary>
        /// Supplied by the owner. When it is null or returns false, the business-time checks in
        /// ValidateRunningHours and IsValid are skipped.
        /// </summary>
        public Func<bool> IsCommentsNullOrWhiteSpace;
        /// <summary>
        /// Business time in hours. A null callback or a null result means no time limit is applied.
        /// </summary>
        public Func<float?> GetBusinessTime;
        /// <summary>
        /// When false, both validation methods and both per-row checks return true without
        /// examining anything.
        /// </summary>
        private bool _canValidate;
        public VoyageRunningHourCollectionViewModel(INavigationContext context, bool canValidate = true) : base(context)
        {
            _canValidate = canValidate;
        }

        /// <summary>
        /// Design-time constructor that fills the list with eleven sample rows whose Previous and
        /// Total values match.
        /// </summary>
        public VoyageRunningHourCollectionViewModel() : base(NavigationContext.DesignContext())
        {
            if (Items != null)
            {
                Items.Add(new VoyageRunningHourViewModel(new VoyageRunningHour(), NavigationContext, isBulkLoad: false)
                {
                    PartName = "ME1",
                    Previous = 40277,
                    Total = 40277
                });
                Items.Add(new VoyageRunningHourViewModel(new VoyageRunningHour(), NavigationContext, isBulkLoad: false)
                {
                    PartName = "ME2",
                    Previous = 0,
                    Total = 0
                });
                Items.Add(new VoyageRunningHourViewModel(new VoyageRunningHour(), NavigationContext, isBulkLoad: false)
                {
                    PartName = "ME3",
                    Previous = 0,
                    Total = 0
                });
                Items.Add(new VoyageRunningHourViewModel(new VoyageRunningHour(), NavigationContext, isBulkLoad: false)
                {
                    PartName = "DG1",
                    Previous = 23301,
                    Total = 23301
                });
                Items.Add(new VoyageRunningHourViewModel(new VoyageRunningHour(), NavigationContext, isBulkLoad: false)
                {
                    PartName = "DG2",
                    Previous = 20905.7M,
                    Total = 20905.7M
                });
                Items.Add(new VoyageRunningHourViewModel(new VoyageRunningHour(), NavigationContext, isBulkLoad: false)
                {
                    PartName = "DG3",
                    Previous = 24416.3M,
                    Total = 24416.3M
                });
                Items.Add(new VoyageRunningHourViewModel(new VoyageRunningHour(), NavigationContext, isBulkLoad: false)
                {
                    PartName = "DG4",
                    Previous = 0,
                    Total = 0
                });
                Items.Add(new VoyageRunningHourViewModel(new VoyageRunningHour(), NavigationContext, isBulkLoad: false)
                {
                    PartName = "DG5",
                    Previous = 0,
                    Total = 0
                });
                Items.Add(new VoyageRunningHourViewModel(new VoyageRunningHour(), NavigationContext, isBulkLoad: false)
                {
                    PartName = "SG1",
                    Previous = 0,
                    Total = 0
                });
                Items.Add(new VoyageRunningHourViewModel(new VoyageRunningHour(), NavigationContext, isBulkLoad: false)
                {
                    PartName = "TG1",
                    Previous = 0,
                    Total = 0
                });
                Items.Add(new VoyageRunningHourViewModel(new VoyageRunningHour(), NavigationContext, isBulkLoad: false)
                {
                    PartName = "FWG1",
                    Previous = 14,
                    Total = 14
                });
            }
        }

        /// <summary>
        /// Returns an already-completed task, so a refresh never reloads or changes the rows.
        /// </summary>
        public override Task RefreshItems(CancellationToken token)
        {
            return Task.FromResult((object)null);
        }

        protected override void UpdateItem(VoyageRunningHourViewModel item)
        {
            // Any row edit marks the whole collection dirty.
            AddIsDirty();
        }

        protected override bool ValidateItem(VoyageRunningHourViewModel item, IDictionary<string, object> oldValues)
        {
            // Per-row validation is left to the row itself.
            return item.Validate();
        }

        public bool ValidateRunningHours()
        {
            var hasError = false;
            // Called before the branches so every row is validated, even when the mandatory-hours
            // branch returns early.
            var isValidRunningHoursItem = ValidateRunningHoursItems();
            // The business-time check applies only when comments are empty and at least one row
            // has a non-zero daily figure. Writing comments lets the totals exceed the time.
            if (_canValidate && IsCommentsNullOrWhiteSpace != null && IsCommentsNullOrWhiteSpace() && Items != null && Items.Any(obj => obj.Daily.GetValueOrDefault() != 0))
            {
                bool isMEValidate = false, isDG1Validate = false, isDG2Validate = false, isDG3Validate = false, isDG4Validate = false;
                // Each total sums the Daily values of every row whose PartName contains the engine
                // type's key, so several rows can feed one total. Null Daily values add nothing,
                // and a group with no matching rows totals 0.
                var mErhTotal = Items.Where(obj => obj.PartName.Contains(EnumsHelper.GetKeyValue(VoyageEngineType.ME))).Sum(obj => obj.Daily);
                var dg1RhTotal = Items.Where(obj => obj.PartName.Contains(EnumsHelper.GetKeyValue(VoyageEngineType.DG1))).Sum(obj => obj.Daily);
                var dg2RhTotal = Items.Where(obj => obj.PartName.Contains(EnumsHelper.GetKeyValue(VoyageEngineType.DG2))).Sum(obj => obj.Daily);
                var dg3RhTotal = Items.Where(obj => obj.PartName.Contains(EnumsHelper.GetKeyValue(VoyageEngineType.DG3))).Sum(obj => obj.Daily);
                var dg4RhTotal = Items.Where(obj => obj.PartName.Contains(EnumsHelper.GetKeyValue(VoyageEngineType.DG4))).Sum(obj => obj.Daily);
                // -1 stands for no business time and is used when the callback is missing or
                // returns null.
                var time = GetBusinessTime != null ? GetBusinessTime().GetValueOrDefault(-1) : -1;
                if (time != -1)
                {
                    // Example: a business time of 24 gives a limit of 26. An ME total of 25.5
                    // passes, while 26.5 raises a warning.
                    time = time + 2;// tolerance = 2 hrs
                }
                if (time != -1 && mErhTotal != null && mErhTotal > (decimal)time)
                {
                    // Each group over the limit raises its own warning, so several alerts can
                    // appear from one call.
                    VMService.DialogService.AlertOnUI(MessageType.Warning, string.Format("Total diesel generator running hours cannot be greater than business time {0}, Please enter comments.", NoonReportNavigationViewModel.GetFormattedTimeString(TimeSpan.FromHours(time))));
                    isMEValidate = true;
                }
                if (time != -1 && dg1RhTotal > (decimal)time)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, string.Format("Total {0} running hours cannot be greater than time {1}, Please enter comments.", EnumsHelper.GetKeyValue(VoyageEngineType.DG1), NoonReportNavigationViewModel.GetFormattedTimeString(TimeSpan.FromHours(time))));
                    isDG1Validate = true;
                }
                if (time != -1 && dg2RhTotal > (decimal)time)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, string.Format("Total {0} running hours cannot be greater than time {1}, Please enter comments.", EnumsHelper.GetKeyValue(VoyageEngineType.DG2), NoonReportNavigationViewModel.GetFormattedTimeString(TimeSpan.FromHours(time))));
                    isDG2Validate = true;
                }
                if (time != -1 && dg3RhTotal > (decimal)time)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, string.Format("Total {0} running hours cannot be greater than time {1}, Please enter comments.", EnumsHelper.GetKeyValue(VoyageEngineType.DG3), NoonReportNavigationViewModel.GetFormattedTimeString(TimeSpan.FromHours(time))));
                    isDG3Validate = true;
                }
                if (time != -1 && dg4RhTotal > (decimal)time)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, string.Format("Total {0} running hours cannot be greater than time {1}, Please enter comments.", EnumsHelper.GetKeyValue(VoyageEngineType.DG4), NoonReportNavigationViewModel.GetFormattedTimeString(TimeSpan.FromHours(time))));
                    isDG4Validate = true;
                }
                // Any group over the limit fails the check, even though only warnings were shown.
                hasError = isMEValidate || isDG1Validate || isDG2Validate || isDG3Validate || isDG4Validate;
            }
            else if (_canValidate && Items != null && !Items.Any(obj => obj.Daily.GetValueOrDefault() != 0))
            {
                // Reached whenever the first branch is not taken, including when comments exist.
                // An empty list or all-zero daily hours therefore always fails, and item results
                // are ignored.
                VMService.DialogService.AlertOnUI(MessageType.Error, "At least one equipment running hours are mandatory.");
                return false;
            }
            // Both the group-total check and the per-row check must pass.
            return !hasError && isValidRunningHoursItem;
        }

        /// <summary>
        /// Silent form of ValidateRunningHours: it uses the same grouping but shows no alerts, adds
        /// no 2-hour tolerance, and judges rows by their IsValid property instead of calling
        /// Validate. Example: with a business time of 24 and an ME total of 25, this returns false,
        /// while ValidateRunningHours accepts it.
        /// </summary>
        public bool IsValid()
        {
            bool hasError = false;
            var isValidRunningHoursItem = IsRunningHoursItemsValid();
            if (_canValidate && IsCommentsNullOrWhiteSpace != null && IsCommentsNullOrWhiteSpace() && Items != null && Items.Any(obj => obj.Daily.GetValueOrDefault() != 0))
            {
                bool isMEValidate = false, isDG1Validate = false, isDG2Validate = false, isDG3Validate = false, isDG4Validate = false;
                var mErhTotal = Items.Where(obj => obj.PartName.Contains(EnumsHelper.GetKeyValue(VoyageEngineType.ME))).Sum(obj => obj.Daily);
                var dg1RhTotal = Items.Where(obj => obj.PartName.Contains(EnumsHelper.GetKeyValue(VoyageEngineType.DG1))).Sum(obj => obj.Daily);
                var dg2RhTotal = Items.Where(obj => obj.PartName.Contains(EnumsHelper.GetKeyValue(VoyageEngineType.DG2))).Sum(obj => obj.Daily);
                var dg3RhTotal = Items.Where(obj => obj.PartName.Contains(EnumsHelper.GetKeyValue(VoyageEngineType.DG3))).Sum(obj => obj.Daily);
                var dg4RhTotal = Items.Where(obj => obj.PartName.Contains(EnumsHelper.GetKeyValue(VoyageEngineType.DG4))).Sum(obj => obj.Daily);
                // Null means no limit. Otherwise each total is compared directly against the raw
                // time.
                var time = GetBusinessTime != null ? GetBusinessTime() : null;
                if (time != null && mErhTotal > (decimal?)time)
                {
                    isMEValidate = true;
                }
                if (time != null && dg1RhTotal > (decimal?)time)
                {
                    isDG1Validate = true;
                }
                if (time != null && dg2RhTotal > (decimal?)time)
                {
                    isDG2Validate = true;
                }
                if (time != null && dg3RhTotal > (decimal?)time)
                {
                    isDG3Validate = true;
                }
                if (time != null && dg4RhTotal > (decimal?)time)
                {
                    isDG4Validate = true;
                }
                hasError = isMEValidate || isDG1Validate || isDG2Validate || isDG3Validate || isDG4Validate;
            }
            else if (_canValidate && Items != null && !Items.Any(obj => obj.Daily.GetValueOrDefault() != 0))
            { return false; }
            // As in ValidateRunningHours, an empty list or all-zero hours has already returned
            // false above, regardless of comments.
            return !hasError && isValidRunningHoursItem;
        }

        /// <summary>
        /// Returns true when validation is disabled. Otherwise it returns true only if every row's
        /// Validate succeeds.
        /// </summary>
        public bool ValidateRunningHoursItems()
        {
            bool isValid = true;
            if (_canValidate)
            {
                foreach (var item in this)
                {
                    // Validate sits before the && so it runs on every row even after an earlier
                    // row fails. Swapping the operands would skip validating the remaining rows.
                    isValid = item.Validate() && isValid;
                }
            }
            return isValid;
        }

        public bool IsRunningHoursItemsValid()
        {
            bool isValid = true;
            if (_canValidate)
            {
                foreach (var item in this)
                {
                    // Same ordering as above, but this reads each row's IsValid property rather
                    // than calling Validate.
                    isValid = item.IsValid && isValid;
                }
            }
            return isValid;
        }

        public List<VoyageRunningHour> GetListOfRunningHoursForSave()
        {
            // Returns null, not an empty list, when the collection has no rows. It returns an
            // empty list when rows exist but none qualify, so callers must handle both.
            List<VoyageRunningHour> toSaveObjs = null;
            if (this.Any())
            {
                // Keeps rows with a blank VrhId and rows marked dirty, and returns their
                // underlying entities rather than the view models.
                toSaveObjs = this.Where(obj => string.IsNullOrWhiteSpace(obj.Entity.VrhId) || obj.IsDirty).Select(obj => obj.Entity).ToList();
            }
            return toSaveObjs;
        }

        public override void Cleanup()
        {
            if (IsCommentsNullOrWhiteSpace != null)
            {
                // Each subscriber is removed before the field is cleared, so this collection no
                // longer holds references to the owner's handlers.
                foreach (Func<bool> func in IsCommentsNullOrWhiteSpace.GetInvocationList())
                    IsCommentsNullOrWhiteSpace -= func;
                IsCommentsNullOrWhiteSpace = null;
            }
            if (GetBusinessTime != null)
            {
                // Same detachment for the business-time callback, done before base cleanup runs.
                foreach (Func<float?> func in GetBusinessTime.GetInvocationList())
                    GetBusinessTime -= func;
                GetBusinessTime = null;
            }
            base.Cleanup();
        }
    }
}
