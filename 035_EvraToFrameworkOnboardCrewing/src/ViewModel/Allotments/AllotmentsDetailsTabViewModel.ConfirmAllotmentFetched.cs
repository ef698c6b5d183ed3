/*
 * Moves allotments pending approval into the confirmed list, regrouped so that each crew's rows
 * sit together with crews in rank order. Rows with matching accounts are removed from the
 * allotment list, and the confirmed rows get merged-cell values for crew name, rank and
 * nationality plus an amount-change callback. Available balance, payroll exclusion flags and
 * command states are then refreshed. CanSave decides from both lists and the selected account
 * whether saving is allowed.
 */
using EvraTo.Contracts.Custom.CrewOnBoard;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase.OnboardCrewing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Allotments
{
    public partial class AllotmentsDetailsTabViewModel : TabItemViewModel
    {
        void ConfirmAllotmentFetchedComplete()
        {
            // The merge runs only when pending rows exist and the refresh flag is not set; the
            // rest of the method (reordering, cell values, refreshes) runs either way.
            if (_approvalpendingAllotmentList != null && _approvalpendingAllotmentList.Any() && !_dontRefreshConfirmAllotment)
            {
                ConfirmedList.AddRange(_approvalpendingAllotmentList);
                // A CrewId-sorted snapshot is taken before ConfirmedList is cleared, because that
                // snapshot is the only source used to rebuild the list.
                var confirmedList = new SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel>(ConfirmedList.OrderBy(x => x.CrewId));
                ConfirmedList.Clear();
                // Sorting by RankSequenceNumber before Distinct keeps each crew at its first,
                // lowest-rank position: rows (A, rank 3), (B, rank 1), (A, rank 3) yield crew
                // order [B, A].
                var crewIdsListed = confirmedList.OrderBy(x => x.RankSequenceNumber).Select(x => x.CrewId).Distinct().ToList();

                foreach (var crewId in crewIdsListed)
                {
                    // Each crew's rows are appended together, in SortIndex order, so every crew
                    // forms one contiguous block.
                    var list = new SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel>(confirmedList.Where(y => y.CrewId == crewId).OrderBy(x => x.SortIndex));
                    ConfirmedList.AddRange(list);
                }

                // Every AllotmentList row sharing an AccountId with a moved row is removed; moved
                // rows with a blank AccountId remove nothing.
                foreach (var detail in _approvalpendingAllotmentList)
                    if (!string.IsNullOrWhiteSpace(detail.AccountId))
                        AllotmentList.RemoveRange(AllotmentList.Where(x => x.AccountId == detail.AccountId));

                // Nulling the field means a later call does not merge the same rows again.
                _approvalpendingAllotmentList.Cleanup();
                _approvalpendingAllotmentList = null;
            }

            ReOrderByRank(ConfirmedList);

            if (ConfirmedList != null && ConfirmedList.Any())
                ConfirmedList.ToList().ForEach(x =>
                {
                    // Cell values are set only for non-blank text; otherwise whatever the row
                    // already holds is left in place.
                    if (!string.IsNullOrWhiteSpace(x.CrewFullName))
                    {
                        x.CrewNameMergedCellValue =
                            new MergedCellValueViewModel(x.CrewId, x.CrewFullName, MergeCellValueStyleType.CrewName);
                        x.CrewNameMergedCellValue.IsExcluded = x.IsExcluded;
                    }

                    if (!string.IsNullOrWhiteSpace(x.RankShortCode))
                                        x.CrewRankMergedCellValue = new MergedCellValueViewModel(x.CrewId, x.RankShortCode,
                                            MergeCellValueStyleType.CrewRank);

                    if (!string.IsNullOrWhiteSpace(x.Nationality))
                        x.CrewNationalityMergeCellValue =
                            new MergedCellValueViewModel(x.CrewId, x.Nationality, MergeCellValueStyleType.Nationality);
                    x.ConfirmAllotmentAmountChanged = ConfirmAllotmentAmountChange;
                });
            ResetAvailableBalance();
            SetPayrollExcludedCrew();
            RaiseCommandChanges();
        }

        void SetPayrollExcludedCrew()
        {
            // Copies each row's IsExcluded flag onto its crew-name cell in both lists; rows
            // without a name cell are skipped.
            if (AllotmentList != null && AllotmentList.Any())
                AllotmentList.ToList().ForEach(x =>
                {
                    if (x.CrewNameMergedCellValue != null)
                    {
                        x.CrewNameMergedCellValue.IsExcluded = x.IsExcluded;
                    }
                });
            if (ConfirmedList != null && ConfirmedList.Any())
                ConfirmedList.ToList().ForEach(x =>
                {
                    if (x.CrewNameMergedCellValue != null)
                    {
                        x.CrewNameMergedCellValue.IsExcluded = x.IsExcluded;
                    }
                });
        }

        void ReOrderByRank(OnboardCrewAllotmentCollectionViewModel allotmentList)
        {
            allotmentList.AddItems();

            allotmentList.ToList().ForEach(x => x.SetStartMarkDirty());
            
        }
        bool CanSave()
        {
            // A transferred confirmed row with a paid selected account allows saving straight
            // away.
            if (ConfirmedList != null && ConfirmedList.Any(x => x.TransactionStatus == OBTransactionStatus.Transferred) &&
                SelectedAccountDetails != null && SelectedAccountDetails.AccountStatus == OBAccountStatus.Paid)
            {
                return true;
            }
            // Because && binds tighter than ||, this is true when the confirmed list is non-empty
            // and DeletedAllotments has an entry with a non-blank ObaId, or when AllotmentList has
            // a deleted row with a TransactionStatus and a selected account that is not paid.
            return ConfirmedList != null && ConfirmedList.Any() && ConfirmedList.DeletedAllotments != null && ConfirmedList.DeletedAllotments.Any(x => !string.IsNullOrWhiteSpace(x.ObaId)) && ConfirmedList.Any(x => x.TransactionStatus == OBTransactionStatus.Transferred) || ConfirmedList != null && ConfirmedList.Any() && ConfirmedList.DeletedAllotments != null && ConfirmedList.DeletedAllotments.Any(x => !string.IsNullOrWhiteSpace(x.ObaId)) || AllotmentList != null && AllotmentList.Any(x => x.IsDeleted && x.TransactionStatus.HasValue) && SelectedAccountDetails != null && SelectedAccountDetails.AccountStatus != OBAccountStatus.Paid;
        }
    }
}
