/*
 * Moves the selected pending allotments into the confirmed list, either merging them into
 * confirmed rows or adding them as new entries, and flags selections that clash with confirmed
 * rows. It first validates the selected rows and marks any row whose crew and account already
 * appear among confirmed rows as under process. When all selections are valid, the clashing rows
 * are grouped and passed to the invalid-allotment navigation. Otherwise the selected variable rows
 * are reset. Both lists are rebuilt in rank-then-sort-index order, and the payroll-excluded crew
 * and command state are refreshed last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Allotments
{
    public partial class AllotmentsDetailsTabViewModel : TabItemViewModel
    {
        void AddAllotment()
        {
            if (AllotmentList != null && AllotmentList.Any(x => x.IsAllotmentSelected))
            {
                AllotmentList.Where(x => x.IsAllotmentSelected).ToList().ForEach(x => x.Validate());

                // --- IMP: Marking under process selected rows which are matching in confirmed list --

                if (ConfirmedList != null && ConfirmedList.Any())
                {
                    var underProcessList = AllotmentList.Where(x => x.IsAllotmentSelected).ToList();

                    foreach (OBCrewAllotmentDetailEntityViewModel pendingAllotment in underProcessList)
                    {
                        // A row counts as under process when any confirmed row has the same CrewId
                        // and AccountNumber; unmatched rows are set back to false. The flag then
                        // splits the selection into rows that are added and rows that are
                        // reported.
                        pendingAllotment.IsAllotmentUnderProcess = ConfirmedList.Any(x => x.CrewId == pendingAllotment.CrewId && x.AccountNumber == pendingAllotment.AccountNumber);
                    }
                }
            }

            AddIsDirty();

            // Nothing is moved unless every selected row passed validation; a single invalid
            // selection skips the whole transfer.
            if (ConfirmedList != null && AllotmentList != null && AllotmentList.Any(x => x.IsAllotmentSelected) && AllotmentList.Where(x => x.IsAllotmentSelected).ToList().All(x => x.IsValid))
            {
                // These are the rows that will be added or merged. Rows with a zero or null amount
                // are left out.
                List<OBCrewAllotmentDetailEntityViewModel> filteredList = AllotmentList.Where(x => x.IsAllotmentSelected && !x.IsAllotmentUnderProcess && x.Amount.GetValueOrDefault() != 0).ToList();

                _filteredPendingList = new List<OBCrewAllotmentDetailEntityViewModel>();

                _underProcessConfirmedList = new List<OBCrewAllotmentDetailEntityViewModel>();

                List<OBCrewAllotmentDetailEntityViewModel> tempUnderProcessConfirmedList = new List<OBCrewAllotmentDetailEntityViewModel>();

                // Selected rows that clash with confirmed data; only these are reported, never
                // added.
                _filteredPendingList = AllotmentList.Where(x => x.IsAllotmentSelected && x.IsAllotmentUnderProcess && x.Amount.GetValueOrDefault() != 0).ToList();

                foreach (var item in ConfirmedList)
                {
                    // Collects every confirmed row whose crew and account match a clashing pending
                    // row, so one crew may contribute several confirmed rows.
                    if (_filteredPendingList.Any(x => x.CrewId == item.CrewId && x.AccountNumber == item.AccountNumber)) { tempUnderProcessConfirmedList.Add(item); }
                }

                if (tempUnderProcessConfirmedList != null && tempUnderProcessConfirmedList.Any())
                {
                    // Builds one summary row per crew and account. Amount sums all collected
                    // confirmed rows for that crew and account, e.g. confirmed rows of 100 and 50
                    // give 150. LastAmount is copied from the first such row.
                    _underProcessConfirmedList = tempUnderProcessConfirmedList.GroupBy(x => new { x.CrewId, x.AccountNumber, x.CrewFullName, x.BeneficiaryAccountName, x.BeneficiaryBank })
                         .Select(y => new OBCrewAllotmentDetailEntityViewModel(
                            new OBCrewAllotmentDetailResponse
                            {
                                CrewId = y.Key.CrewId,
                                AccountNumber = y.Key.AccountNumber,
                                Amount = tempUnderProcessConfirmedList.Where(x => x.CrewId == y.Key.CrewId && x.AccountNumber == y.Key.AccountNumber).Sum(x => x.Amount),
                                BeneficiaryBank = y.Key.BeneficiaryBank,
                                BeneficiaryAccountName = y.Key.BeneficiaryAccountName
                            }, NavigationContext, false)
                         {
                             LastAmount = tempUnderProcessConfirmedList.Where(x => x.CrewId == y.Key.CrewId && x.AccountNumber == y.Key.AccountNumber).FirstOrDefault().LastAmount,
                             CrewFullName = y.Key.CrewFullName
                         }).ToList();
                }

                if (filteredList != null && filteredList.Any())
                {
                    // Clears the deleted flag and rebuilds validation on each row before it goes
                    // into the confirmed list.
                    filteredList.ToList().ForEach(z =>
                    {
                        z.IsDeleted = false;
                        z.ResetValidation();
                        z.CreateValidations();
                    });

                    foreach (OBCrewAllotmentDetailEntityViewModel pendingRecord in filteredList)
                    {
                        // Merging is only tried when the crew already has a non-fixed confirmed
                        // row. Otherwise the row goes straight to AddEntity.
                        if (ConfirmedList.Any(x => x.IsFixedAllotment != true && !string.IsNullOrWhiteSpace(x.CrewId) && x.CrewId.Equals(pendingRecord.CrewId)))
                        {
                            OBCrewAllotmentDetailEntityViewModel existingFilteredRecord = null;

                            existingFilteredRecord = ConfirmedList.FirstOrDefault(x => x.IsFixedAllotment != true && !string.IsNullOrWhiteSpace(x.AccountId) && x.AccountId.Equals(pendingRecord.AccountId) && x.TransactionStatus == OBTransactionStatus.Pending);

                            // If the confirmed list has a non-fixed pending row with the same
                            // AccountId, the amounts are added together, e.g. a confirmed 200 plus
                            // a pending 50 gives 250. Without such a row the pending record is
                            // added separately.
                            if (existingFilteredRecord != null && existingFilteredRecord.TransactionStatus == OBTransactionStatus.Pending)
                            {
                                existingFilteredRecord.Amount = existingFilteredRecord.Amount.GetValueOrDefault() + (pendingRecord.Amount).GetValueOrDefault();
                            }
                            else { AddEntity(pendingRecord); }
                        }
                        else { if (pendingRecord.Amount.GetValueOrDefault() != 0) { AddEntity(pendingRecord); } }
                    }
                }

                // The confirmed list is copied in CrewId order before it is cleared, so it can be
                // refilled in display order.
                var sortedConfirmedList = new SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel>(ConfirmedList.OrderBy(x => x.CrewId));

                ConfirmedList.Clear();

                // Crews are ordered by RankSequenceNumber; Distinct keeps the first position of
                // each crew. Each crew's rows are then added back in SortIndex order, so rows for
                // one crew stay together.
                List<string> sortedCrewIds = sortedConfirmedList.OrderBy(x => x.RankSequenceNumber).Select(x => x.CrewId).Distinct().ToList();

                foreach (string crewId in sortedCrewIds)
                {
                    var filteredRecords = new SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel>(sortedConfirmedList.Where(y => y.CrewId == crewId).OrderBy(x => x.SortIndex));

                    ConfirmedList.AddRange(filteredRecords);
                }

                // --- REMOVAL OF PENDING RECORDS (ONLY FIXED ALLOTMENTS) AFTER ADDITION TO CONFIRMED LIST ---

                AllotmentList.RemoveRange(AllotmentList.Where(x => x.IsAllotmentSelected && !x.IsAllotmentUnderProcess && x.IsFixedAllotment == true && x.Amount.GetValueOrDefault() != 0));

                // For each added row, any pending row sharing its AccountId is removed when the
                // confirmed list now holds a pending row for that account, i.e. after a merge.
                if (filteredList != null && filteredList.Any() && ConfirmedList != null && ConfirmedList.Any() && AllotmentList != null && AllotmentList.Any())
                {
                    foreach (OBCrewAllotmentDetailEntityViewModel pendingAllotment in filteredList)
                    {
                        if (ConfirmedList.Any(x => !string.IsNullOrWhiteSpace(x.AccountId) && x.AccountId.Equals(pendingAllotment.AccountId) && x.TransactionStatus == OBTransactionStatus.Pending))
                        {
                            AllotmentList.RemoveRange(AllotmentList.Where(y => !string.IsNullOrWhiteSpace(y.AccountId) && y.AccountId.Equals(pendingAllotment.AccountId)));
                        }
                    }
                }

                // If any selection clashed, the grouped summaries are shown through the
                // invalid-allotment navigation. The pending list is then left unreset and
                // unsorted.
                if (_underProcessConfirmedList != null && _underProcessConfirmedList.Any())
                {
                    VMService.ModuleNavigationService.OnboardCrewing.NavigateInvalidAllotment(NavigationContext, _underProcessConfirmedList);
                }
                else
                {
                    if (AllotmentList != null && AllotmentList.Any(x => x.IsAllotmentSelected))
                    {
                        AllotmentList.Where(x => x.IsAllotmentSelected).ToList().ForEach(x =>
                        {
                            // Only variable allotments get their amount restored and are
                            // deselected. Fixed ones that were not moved keep their amount and
                            // selection.
                            if (x.IsFixedAllotment != true)  // --- IF NOT A FIXED ALLOTMENT - ONLY THEN RESET AMT ---
                            {
                                // The amount goes back to LastAmount, or null if LastAmount is
                                // null.
                                x.Amount = x.LastAmount != null ? x.LastAmount : null;
                                x.IsAllotmentSelected = false;
                            }
                        });
                    }

                    if (AllotmentList != null && AllotmentList.Any())
                    {
                        // The pending list is rebuilt with the same grouping as the confirmed
                        // list: crews by rank, then each crew's rows by SortIndex.
                        SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel> sortedPendingList = new SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel>(AllotmentList.OrderBy(x => x.CrewId));

                        AllotmentList.Clear();

                        List<string> sortedPendingCrewIds = sortedPendingList.OrderBy(x => x.RankSequenceNumber).Select(x => x.CrewId).Distinct().ToList();

                        foreach (string crewId in sortedPendingCrewIds)
                        {
                            var filteredRecords = new SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel>(sortedPendingList.Where(y => y.CrewId == crewId).OrderBy(x => x.SortIndex));

                            AllotmentList.AddRange(filteredRecords);
                        }
                    }
                }
            }

            // Runs on every call, even when no transfer took place.
            SetPayrollExcludedCrew();

            RaiseCommandChanges();
        }
    }
}
