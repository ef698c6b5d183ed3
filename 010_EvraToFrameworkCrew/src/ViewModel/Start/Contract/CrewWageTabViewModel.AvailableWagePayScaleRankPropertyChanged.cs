/*
 * Keeps the wage-scale rows of the crew wage tab consistent as the user ticks and unticks them.
 * One handler reacts to an item's IsPayscaleSelected change and clears a row that was unticked. It
 * then labels the ticked rows: with two ticked and IsNextSeniorityIncrement on, the lower
 * SeniorityYear becomes the Current row and the higher the Next row, and a single ticked row
 * becomes Current. The item is then passed on to AvailableWagePayScaleRankSelectionChanged. A
 * second method, for rows without a header id, limits how many rows may be ticked, reverts a tick
 * that goes over the limit with a warning, and asks for confirmation when the chosen seniority
 * year differs from the applicable one. Both update shared tab state such as
 * NextSeniorityAllowance, MissingVissible and IsMultiWageScale, and detach their item handler
 * while writing to an item.
 */
using GalaSoft.MvvmLight;
using System;
using System.Linq;
using System.ComponentModel;
using System.Windows;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model;
using System.Xml.Serialization;
using EvraTo.Framework.Common.Module.ViewModelBase.Crew;
using TelerikRadGridView = Telerik.Windows.Controls.RadGridView;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract
{
    public partial class CrewWageTabViewModel : TabItemViewModel
    {
        /// <summary>
        /// PropertyChanged handler attached to each available wage-scale row; it relabels the whole
        /// collection whenever one row's tick changes.
        /// </summary>
        private void AvailableWagePayScaleRank_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Every other property notification is ignored, so the writes this handler makes to
            // Status, Remarks or StartDate only re-enter it as no-ops.
            if (e.PropertyName == "IsPayscaleSelected")
            {
                // The sender must be a PayrollPayscaleRankViewModel, or the cast throws
                // InvalidCastException.
                PayrollPayscaleRankViewModel item = (PayrollPayscaleRankViewModel)sender;

                // An unticked row loses its status, start date, remarks and current flag, so it no
                // longer appears as a Current or Next row.
                if (e.PropertyName == "IsPayscaleSelected" && item.IsPayscaleSelected == false)
                {
                    // Detached while the row is reset and reattached afterwards, so none of the
                    // four writes is routed back through this handler.
                    item.PropertyChanged -= AvailableWagePayScaleRank_PropertyChanged;
                    item.ContractPayscaleMapStartDate = null;
                    item.WageScaleStatus = null;
                    item.IsCurrentSeniorityRecord = false;
                    item.ContractPayscaleMapRemarks = null;
                    item.PropertyChanged += AvailableWagePayScaleRank_PropertyChanged;
                }

                if (e.PropertyName == "IsPayscaleSelected")
                {
                    // Labelling needs exactly two ticked rows and the next-seniority option on.
                    // With two ticked and the option off, and with zero or more than two ticked,
                    // neither branch runs and the existing labels stay.
                    if (AvailableWagePayScaleRanks.Any() && AvailableWagePayScaleRanks.Where(x => x.IsPayscaleSelected).Count() == 2 && IsNextSeniorityIncrement)
                    {
                        // Rows are ordered by SeniorityYear: with years 2 and 5 ticked, the year 2
                        // row is current and the year 5 row is next.
                        var currentItem = AvailableWagePayScaleRanks.Where(y => y.IsPayscaleSelected).OrderBy(x => x.SeniorityYear).FirstOrDefault();
                        var nextItem = AvailableWagePayScaleRanks.Where(y => y.IsPayscaleSelected).OrderByDescending(x => x.SeniorityYear).FirstOrDefault();

                        if (nextItem != null)
                        {
                            // The next row gets status "Next", is not the current seniority
                            // record, loses its remarks and starts at NextSeniorityDate.
                            AvailableWagePayScaleRanks.Where(x => x.PayscaleItemId == nextItem.PayscaleItemId).FirstOrDefault().WageScaleStatus = "Next";
                            AvailableWagePayScaleRanks.Where(x => x.PayscaleItemId == nextItem.PayscaleItemId).FirstOrDefault().IsCurrentSeniorityRecord = false;
                            AvailableWagePayScaleRanks.Where(x => x.PayscaleItemId == nextItem.PayscaleItemId).FirstOrDefault().ContractPayscaleMapRemarks = null;
                            AvailableWagePayScaleRanks.Where(x => x.PayscaleItemId == nextItem.PayscaleItemId).FirstOrDefault().ContractPayscaleMapStartDate = NextSeniorityDate;
                            // PayscaleCount sets the flags. With 1, the allowance is copied and
                            // both flags are off. With 0, MissingVissible is on and
                            // IsMultiWageScale is off. With any other value, both are on.
                            if (nextItem.PayscaleCount == 1)
                            {
                                NextSeniorityAllowance = nextItem.SeniorityAllowance;
                                MissingVissible = false;
                                IsMultiWageScale = false;
                            }
                            else
                            {
                                MissingVissible = true;
                                if (nextItem.PayscaleCount == 0)
                                {
                                    IsMultiWageScale = false;
                                }
                                else
                                {
                                    IsMultiWageScale = true;
                                }
                            }
                        }


                        // The current row is written after the next row. It is marked "Current",
                        // gets the joining-date remark and becomes the current seniority record.
                        if (currentItem != null)
                        {
                            AvailableWagePayScaleRanks.Where(x => x.PayscaleItemId == currentItem.PayscaleItemId).FirstOrDefault().WageScaleStatus = "Current";
                            AvailableWagePayScaleRanks.Where(x => x.PayscaleItemId == currentItem.PayscaleItemId).FirstOrDefault().ContractPayscaleMapRemarks = "At joining date.";
                            AvailableWagePayScaleRanks.Where(x => x.PayscaleItemId == currentItem.PayscaleItemId).FirstOrDefault().IsCurrentSeniorityRecord = true;
                            // A non-permanent contract starts the current scale at WageStartDate;
                            // a permanent one starts it at ContractStartDate.
                            if (IsPermanentContract == false)
                            {
                                AvailableWagePayScaleRanks.Where(x => x.PayscaleItemId == currentItem.PayscaleItemId).FirstOrDefault().ContractPayscaleMapStartDate = WageStartDate;
                            }
                            else
                            {
                                AvailableWagePayScaleRanks.Where(x => x.PayscaleItemId == currentItem.PayscaleItemId).FirstOrDefault().ContractPayscaleMapStartDate = ContractStartDate;
                            }
                        }
                    }
                    else if (AvailableWagePayScaleRanks.Any() && AvailableWagePayScaleRanks.Where(x => x.IsPayscaleSelected).Count() == 1)
                    {
                        var currentItem = AvailableWagePayScaleRanks.Where(y => y.IsPayscaleSelected).FirstOrDefault();
                        if (currentItem != null)
                        {
                            AvailableWagePayScaleRanks.Where(x => x.PayscaleItemId == currentItem.PayscaleItemId).FirstOrDefault().WageScaleStatus = "Current";
                            AvailableWagePayScaleRanks.Where(x => x.PayscaleItemId == currentItem.PayscaleItemId).FirstOrDefault().ContractPayscaleMapRemarks = "At joining date.";
                            AvailableWagePayScaleRanks.Where(x => x.PayscaleItemId == currentItem.PayscaleItemId).FirstOrDefault().IsCurrentSeniorityRecord = true;
                            if (IsPermanentContract == false)
                            {
                                AvailableWagePayScaleRanks.Where(x => x.PayscaleItemId == currentItem.PayscaleItemId).FirstOrDefault().ContractPayscaleMapStartDate = WageStartDate;
                            }
                            else
                            {
                                AvailableWagePayScaleRanks.Where(x => x.PayscaleItemId == currentItem.PayscaleItemId).FirstOrDefault().ContractPayscaleMapStartDate = ContractStartDate;
                            }
                        }
                    }
                }

                // Runs on every IsPayscaleSelected change, after the labels above have been
                // written.
                AvailableWagePayScaleRankSelectionChanged(item);
            }
        }

        /// <summary>
        /// Checks a row tick against the allowed number of selections and the applicable seniority
        /// years, and reverts or confirms it. Whatever path is taken, except the two early returns,
        /// the error list is refreshed at the end.
        /// </summary>
        private void AvailableWagePayScaleRankWithOutHeaderIdSelectionChanged(PayrollPayscaleRankViewModel item)
        {
            // The checks are skipped entirely when _isWageScaleOverrideDone is set, or when the
            // list is null or empty; UpdateErrorList still runs.
            if (AvailableWagePayScaleRanks != null && AvailableWagePayScaleRanks.Any() && _isWageScaleOverrideDone == false)
            {
                // Unticking clears an earlier override, so ticking the same row again prompts
                // again.
                if (item.IsPayscaleSelected == false)
                {
                    item.IsWageScaleOverride = false;
                }

                // The count includes the row just ticked.
                int nowSelectedWageScales = AvailableWagePayScaleRanks.Where(x => x.IsPayscaleSelected).ToList().Count();

                // With the next-seniority option off only one row may be ticked; ticking a second
                // row shows this warning and reverts that row.
                if (IsNextSeniorityIncrement == false && nowSelectedWageScales > 1)
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "You can select only one wage scale as the next seniority wage scale is not applicable or you have not selected the next seniority check box for this service record.");
                    // Detached so that unticking the row here does not re-enter
                    // AvailableWagePayScaleRankWithOutHeaderId_PropertyChanged.
                    item.PropertyChanged -= AvailableWagePayScaleRankWithOutHeaderId_PropertyChanged;
                    item.IsPayscaleSelected = false;
                    item.WageScaleStatus = null;
                    item.ContractPayscaleMapRemarks = null;
                    item.ContractPayscaleMapStartDate = null;
                    item.PropertyChanged += AvailableWagePayScaleRankWithOutHeaderId_PropertyChanged;
                    NextSeniorityAllowance = null;
                    NextSeniorityPayscaleName = null;

                    MissingVissible = false;
                    IsMultiWageScale = false;
                    // Returning here skips the UpdateErrorList call at the end of the method.
                    return;
                }
                else if (IsNextSeniorityIncrement == true && nowSelectedWageScales > 2)
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "Only 2 wage scale can be selected.");
                    item.PropertyChanged -= AvailableWagePayScaleRankWithOutHeaderId_PropertyChanged;
                    item.IsPayscaleSelected = false;
                    item.WageScaleStatus = null;
                    item.ContractPayscaleMapRemarks = null;
                    item.ContractPayscaleMapStartDate = null;
                    item.PropertyChanged += AvailableWagePayScaleRankWithOutHeaderId_PropertyChanged;
                    return;
                }
                else if (nowSelectedWageScales == 2 && IsNextSeniorityIncrement == true && item.IsPayscaleSelected == true && item.IsWageScaleOverride == false)
                {
                    NextSeniorityAllowance = item.SeniorityAllowance;
                    NextSeniorityPayscaleName = item.PayscaleName;
                    // As in the handler above: PayscaleCount 1 turns both flags off, 0 shows only
                    // MissingVissible, and any other value turns both on.
                    if (item.PayscaleCount == 1)
                    {
                        MissingVissible = false;
                        IsMultiWageScale = false;
                    }
                    else
                    {
                        MissingVissible = true;
                        IsMultiWageScale = item.PayscaleCount == 0 ? false : true;
                    }

                    // The confirmation is asked only when NextWageScaleYear is known and differs
                    // from the row's SeniorityYear.
                    if (NextWageScaleYear != null && item.SeniorityYear != NextWageScaleYear)
                    {
                        DialogParameters parameters = new DialogParameters();
                        parameters = new DialogParameters
                        {
                            Content = string.Format("The applicable next seniority wagescale is {0} year however the wagescale selected is for {1} year. {2}", NextWageScaleYear.Value.ToString().GetNumberWithSuffix(), item.SeniorityYear.ToString().GetNumberWithSuffix(), "Do you wish to proceed anyway ?"),
                            CancelButtonContent = "No",
                            OkButtonContent = "Yes",
                            Closed = delegate (bool? returnValue)
                            {
                                // Runs when the dialog closes. Yes keeps the tick and sets
                                // IsWageScaleOverride, so later calls for this row skip the
                                // prompt.
                                if (Equals(returnValue, true))
                                {
                                    item.IsWageScaleOverride = true;
                                }
                                else
                                {
                                    // No reverts the tick without re-entering the handler and
                                    // clears everything that marked this row as the next row.
                                    item.PropertyChanged -= AvailableWagePayScaleRankWithOutHeaderId_PropertyChanged;
                                    item.IsPayscaleSelected = false;
                                    item.WageScaleStatus = null;
                                    item.ContractPayscaleMapRemarks = null;
                                    item.ContractPayscaleMapStartDate = null;
                                    item.IsCurrentSeniorityRecord = false;
                                    item.PropertyChanged += AvailableWagePayScaleRankWithOutHeaderId_PropertyChanged;

                                    NextSeniorityAllowance = null;
                                    NextSeniorityPayscaleName = null;

                                    MissingVissible = false;
                                    IsMultiWageScale = false;

                                    // After the revert one row at most is still ticked.
                                    var currentItem = AvailableWagePayScaleRanks.Where(y => y.IsPayscaleSelected).FirstOrDefault();

                                    if (currentItem != null)
                                    {
                                        // The remaining ticked row itself is updated.
                                        currentItem.WageScaleStatus = "Current";
                                        currentItem.ContractPayscaleMapRemarks = "At joining date.";
                                        currentItem.IsCurrentSeniorityRecord = true;
                                        // The same start-date rule as above: WageStartDate for a
                                        // non-permanent contract, ContractStartDate for a
                                        // permanent one.
                                        currentItem.ContractPayscaleMapStartDate = IsPermanentContract == false ? WageStartDate : ContractStartDate;
                                    }
                                }

                                // The error list is refreshed again once the answer has changed
                                // the selection state.
                                UpdateErrorList();
                            }
                        };
                        VMService.DialogService.Confirm(parameters);
                    }
                }
                else if (nowSelectedWageScales == 1 && item.IsPayscaleSelected == true && item.IsWageScaleOverride == false)
                {
                    if (CurrentWageScaleYear != null && item.SeniorityYear != CurrentWageScaleYear)
                    {
                        DialogParameters parameters = new DialogParameters();
                        parameters = new DialogParameters
                        {
                            Content = string.Format("The applicable rank seniority wagescale is {0} year however the wagescale selected is for {1} year. {2}", CurrentWageScaleYear.Value.ToString().GetNumberWithSuffix(), item.SeniorityYear.ToString().GetNumberWithSuffix(), "Do you wish to proceed anyway ?"),
                            CancelButtonContent = "No",
                            OkButtonContent = "Yes",
                            Closed = delegate (bool? returnValue)
                            {
                                if (Equals(returnValue, true))
                                {
                                    item.IsWageScaleOverride = true;
                                }
                                else
                                {
                                    // Declining reverts the tick and clears status, remarks and
                                    // start date. Unlike the next-row case, it leaves
                                    // IsCurrentSeniorityRecord and the tab flags untouched.
                                    item.PropertyChanged -= AvailableWagePayScaleRankWithOutHeaderId_PropertyChanged;
                                    item.IsPayscaleSelected = false;
                                    item.WageScaleStatus = null;
                                    item.ContractPayscaleMapRemarks = null;
                                    item.ContractPayscaleMapStartDate = null;
                                    item.PropertyChanged += AvailableWagePayScaleRankWithOutHeaderId_PropertyChanged;
                                }

                                UpdateErrorList();
                            }
                        };
                        VMService.DialogService.Confirm(parameters);
                    }
                }

                // With one row ticked there is no next row, so the next-seniority fields and flags
                // are cleared. The count was taken before any dialog answer.
                if (nowSelectedWageScales == 1)
                {
                    NextSeniorityAllowance = null;
                    NextSeniorityPayscaleName = null;
                    MissingVissible = false;
                    IsMultiWageScale = false;
                }

            }

            // Also reached when the checks are skipped, so the error list follows every change
            // that does not return early.
            UpdateErrorList();
        }
    }
}
