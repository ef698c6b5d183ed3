/*
 * Handles property changes on pay-scale rank rows and acts only when a row's IsPayscaleSelected
 * flag changes. An unticked row has its mapping fields cleared, and then the ticked rows are
 * labelled again. If two rows are ticked and IsNextSeniorityIncrement is set, the lowest
 * SeniorityYear becomes Current and the highest becomes Next. A single ticked row becomes Current.
 * If no rank is selected yet, the first ticked row is selected asynchronously before the
 * selection-changed step runs.
 */
using GalaSoft.MvvmLight.CommandWpf;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Resource;
namespace EvraTo.Framework.Crew.ViewModel.Start.Contract
{
    public partial class CrewWageTabViewModel : TabItemViewModel
    {
        private async void AvailableWagePayScaleRankWithOutHeaderId_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsPayscaleSelected")
            {
                // The cast assumes every subscribed sender is a PayrollPayscaleRankViewModel; any
                // other sender type throws InvalidCastException.
                PayrollPayscaleRankViewModel payrollPayscaleRankWithOutHeaderId = (PayrollPayscaleRankViewModel)sender;
                if (e.PropertyName == "IsPayscaleSelected" && !payrollPayscaleRankWithOutHeaderId.IsPayscaleSelected)
                {
                    // The handler is detached while the four fields are reset, so these
                    // assignments do not call back into it. It is reattached afterwards so later
                    // ticks are still seen.
                    payrollPayscaleRankWithOutHeaderId.PropertyChanged -= AvailableWagePayScaleRankWithOutHeaderId_PropertyChanged;
                    payrollPayscaleRankWithOutHeaderId.ContractPayscaleMapStartDate = null;
                    payrollPayscaleRankWithOutHeaderId.WageScaleStatus = null;
                    payrollPayscaleRankWithOutHeaderId.IsCurrentSeniorityRecord = false;
                    payrollPayscaleRankWithOutHeaderId.ContractPayscaleMapRemarks = null;
                    payrollPayscaleRankWithOutHeaderId.PropertyChanged += AvailableWagePayScaleRankWithOutHeaderId_PropertyChanged;
                }

                if (e.PropertyName == "IsPayscaleSelected")
                {

                    // With three or more rows ticked, or two ticked without
                    // IsNextSeniorityIncrement, no status or start dates are assigned. For
                    // example, ticked years 3 and 4 give year 3 Current and year 4 Next. If both
                    // rows share a SeniorityYear, both stable sorts return the earlier row, which
                    // ends as Current because that block runs second.
                    if (AvailableWagePayScaleRanks.Any() && AvailableWagePayScaleRanks.Count(x => x.IsPayscaleSelected) == 2 
                        && IsNextSeniorityIncrement)
                    {
                        var currentItem = AvailableWagePayScaleRanks.Where(y => y.IsPayscaleSelected).OrderBy(x => x.SeniorityYear).FirstOrDefault();

                        var nextItem = AvailableWagePayScaleRanks.Where(y => y.IsPayscaleSelected).
                            OrderByDescending(x => x.SeniorityYear).FirstOrDefault();
                        if (nextItem != null)
                        {
                            // The ticked rows themselves are updated.
                            nextItem.WageScaleStatus = "Next";
                            nextItem.IsCurrentSeniorityRecord = false;
                            nextItem.ContractPayscaleMapRemarks = null;
                            nextItem.ContractPayscaleMapStartDate = NextSeniorityDate;
                        }
                        if (currentItem != null)
                        {
                            currentItem.WageScaleStatus = "Current";
                            currentItem.ContractPayscaleMapRemarks = "At joining date.";
                            currentItem.IsCurrentSeniorityRecord = true;
                            // Permanent contracts date the current rank from ContractStartDate;
                            // all other contracts use WageStartDate.
                            if (IsPermanentContract)
                            {
                                currentItem.ContractPayscaleMapStartDate = ContractStartDate;
                            }
                            else
                            {
                                currentItem.ContractPayscaleMapStartDate = WageStartDate;
                            }
                            
                        }

                    }

                    else if (AvailableWagePayScaleRanks.Any() && AvailableWagePayScaleRanks.Count(x => x.IsPayscaleSelected) == 1)
                    {
                        // Exactly one row is ticked, so it becomes Current without needing
                        // IsNextSeniorityIncrement.
                        var currentItem = AvailableWagePayScaleRanks.Where(y => y.IsPayscaleSelected).FirstOrDefault();

                        if (currentItem != null)
                        {
                            currentItem.WageScaleStatus = "Current";
                            currentItem.ContractPayscaleMapRemarks = "At joining date.";
                            currentItem.IsCurrentSeniorityRecord = true;
                            if (IsPermanentContract)
                            {
                                currentItem.ContractPayscaleMapStartDate = ContractStartDate;
                            }
                            else
                            {
                                currentItem.ContractPayscaleMapStartDate = WageStartDate;
                            }
                        }

                    }
                    // An existing selection is kept. Only when none exists is the first ticked row
                    // in list order chosen, or null if no row is ticked.
                    if (SelectedWagePayScaleRank == null)
                    {
                        await SetSelectedWagePayScaleRankAsync(AvailableWagePayScaleRanks.Any(x => x.IsPayscaleSelected) ? AvailableWagePayScaleRanks.Where(x => x.IsPayscaleSelected).FirstOrDefault() : null);
                    }
                }
                // This runs for both ticking and unticking, and only after any awaited selection
                // above has completed.
                AvailableWagePayScaleRankWithOutHeaderIdSelectionChanged(payrollPayscaleRankWithOutHeaderId);
            }
        }
    }
}
