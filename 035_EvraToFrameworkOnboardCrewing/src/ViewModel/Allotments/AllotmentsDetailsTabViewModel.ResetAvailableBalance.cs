/*
 * Recalculates available balances for allotment rows grouped by SetId and decides whether a new
 * allotment may be added. ResetAvailableBalance runs only when _performResetAvailableBalance is
 * set and AllotmentList has rows. It subtracts pending AllotmentList amounts and unsaved confirmed
 * entries from each group's balance, then copies those balances onto matching ConfirmedList rows.
 * Confirmed groups with no AllotmentList match compute their own balance instead.
 */
using System;
using System.Linq;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Allotments
{
    public partial class AllotmentsDetailsTabViewModel : TabItemViewModel
    {
        private void ResetAvailableBalance()
        {
            if (_performResetAvailableBalance && AllotmentList != null && AllotmentList.Any())
            {
                var pendingToBeAddAllotment = AllotmentList.GroupBy(x => x.SetId);

                foreach (var pendingAllotment in pendingToBeAddAllotment)
                {
                    // Each row gets its own original balance minus the sum of all amounts in its
                    // SetId group; a missing amount counts as zero. Example: original 1000 with
                    // amounts 200 and null gives 800 for both rows.
                    pendingAllotment.ToList().ForEach(x => x.AvailableBalance = x.OriginalAvailableBalance - pendingAllotment.ToList().Sum(y => y.Amount.GetValueOrDefault()));
                }

                if (ConfirmedList != null && ConfirmedList.Any())
                {
                    // Confirmed entries without an ObaId are deducted, but only those not yet
                    // added to payroll.
                    if (ConfirmedList.Any(x => string.IsNullOrWhiteSpace(x.ObaId)))
                    {
                        var pendingToBeAdded = ConfirmedList.Where(x =>
                                string.IsNullOrWhiteSpace(x.ObaId))
                            .GroupBy(x => x.SetId);

                        foreach (var confirmAllotment in pendingToBeAdded)
                        {
                            AllotmentList.Where(x => x.SetId.Equals(confirmAllotment.Key))
                                .ToList().ForEach(y => y.AvailableBalance =
                                    y.AvailableBalance.GetValueOrDefault() -
                                    confirmAllotment.Where(a => !a.IsAddedToPayroll.GetValueOrDefault())
                                        .Sum(z => z.Amount.GetValueOrDefault()));
                        }
                    }

                    if (AllotmentList != null && AllotmentList.Any())
                    {
                        var recallConfirmedAllotment =
                            AllotmentList
                                .GroupBy(x => x.SetId);

                        foreach (var allotment in recallConfirmedAllotment)
                        {
                            // The confirmed rows take both balances from the first AllotmentList
                            // row of the same SetId, so confirmed and pending views agree.
                            ConfirmedList.Where(x => !string.IsNullOrWhiteSpace(x.SetId) && x.SetId.Equals(allotment.Key))
                                .ToList().ForEach(y => { y.OriginalAvailableBalance = allotment.FirstOrDefault() != null ? allotment.FirstOrDefault().OriginalAvailableBalance.GetValueOrDefault() : decimal.Zero; y.AvailableBalance = allotment.FirstOrDefault() != null ? allotment.FirstOrDefault().AvailableBalance.GetValueOrDefault() : decimal.Zero; });

                        }
                    }

                    foreach (var allotment in ConfirmedList.GroupBy(x => x.SetId))
                    {
                        if (AllotmentList != null && !AllotmentList.Any(x => !string.IsNullOrWhiteSpace(x.SetId) && x.SetId.Equals(allotment.Key)))
                        {
                            // The base is the first non-zero original balance in the group,
                            // falling back to the row's current balance; only pending, non-payroll
                            // amounts are deducted. Example: original 500, a pending 100 and a
                            // non-pending 50 give 400.
                            allotment.ToList().ForEach(x => x.AvailableBalance = (allotment.FirstOrDefault(y => y.OriginalAvailableBalance.GetValueOrDefault() != 0)?.OriginalAvailableBalance ?? x.AvailableBalance.GetValueOrDefault()) - allotment.Where(z => z.IsPendingStatus && !z.IsAddedToPayroll.GetValueOrDefault()).Sum(z => z.Amount.GetValueOrDefault()));
                        }
                    }

                }
            }
        }

        private bool CanAddAllotment()
        {
            // True only if at least one row is selected, no selected row carries a red KPI error,
            // and the selected account is open.
            return AllotmentList != null && AllotmentList.Any(x => x.IsAllotmentSelected) &&
                   AllotmentList.Where(x => x.IsAllotmentSelected).All(z =>
                       z.VesselAllotmentError == null ||
                       (z.VesselAllotmentError != null &&
                        !z.VesselAllotmentError.Any(y => y.BulletColor == KPI.Red))) &&
                   SelectedAccountDetails != null &&
                   SelectedAccountDetails.AccountStatus == OBAccountStatus.Open;
        }
    }
}
