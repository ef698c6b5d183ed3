/*
 * Merges the validated pending allotments into the confirmed list and reorders both the confirmed
 * and the global allotment lists by crew rank. When isSave is true, each pending record is either
 * added to the confirmed list or flagged as invalid, and rows that were handled locally are then
 * removed from the global list. When isSave is false, selected rows are only restored to their
 * last amount and the global list is rebuilt and rewired to its handlers.
 * _performResetAvailableBalance stays false for the whole rebuild and is set to true again just
 * before command states are refreshed.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Allotments
{
    public partial class AllotmentsDetailsTabViewModel : TabItemViewModel
    {
        private void AddValidatedAllotment(bool isSave)
        {
            _performResetAvailableBalance = false;
            if (isSave)
            {
                _invalidFWOBList = new List<OBCrewAllotmentDetailEntityViewModel>();
                _existingFWOBList = new List<OBCrewAllotmentDetailEntityViewModel>();

                if (_filteredPendingList != null && _filteredPendingList.Any())
                {
                    // Each pending record is marked as not deleted and has its validations reset
                    // and recreated before the matching below. ToList iterates over a copy.
                    _filteredPendingList.ToList().ForEach(z => { z.IsDeleted = false; z.ResetValidation(); z.CreateValidations(); });
                    foreach (var pendingRecord in _filteredPendingList)
                    {
                        // This branch is taken when the crew already has a non-fixed confirmed
                        // row. A fixed allotment row, or a row with a blank CrewId, does not
                        // count.
                        if (ConfirmedList.Any(x => x.IsFixedAllotment != true && !string.IsNullOrWhiteSpace(x.CrewId) && x.CrewId.Equals(pendingRecord.CrewId)))
                        {
                            OBCrewAllotmentDetailEntityViewModel crewdata = null;
                            // This looks for a non-fixed Onboard confirmed row that has the same
                            // AccountId. The search matches on AccountId only and does not check
                            // the crew.
                            crewdata = ConfirmedList.FirstOrDefault(x => x.IsFixedAllotment != true && !string.IsNullOrWhiteSpace(x.AccountId) && x.AccountId.Equals(pendingRecord.AccountId) && x.TransactionStatus == OBTransactionStatus.Onboard);

                            if (crewdata != null)
                            {
                                // The pending record is not added. The clashing confirmed row is
                                // kept for the cross check that follows.
                                _invalidFWOBList.Add(crewdata);
                            }
                            else
                            {
                                if (crewdata != null && crewdata.TransactionStatus == OBTransactionStatus.Onboard)
                                {
                                    crewdata.Amount = (crewdata.Amount ?? 0) + (pendingRecord.Amount ?? 0);
                                }
                                else { AddEntity(pendingRecord); }
                            }
                        }
                        else
                        {
                            // A crew with no non-fixed confirmed row gets the pending record only
                            // when its amount is non-zero. A null amount is treated as 0.
                            if ((pendingRecord.Amount ?? 0) != 0)
                            {
                                AddEntity(pendingRecord);
                            }
                        }
                    }

                    //step 1 of performing crossed check
                    if (_invalidFWOBList != null && _invalidFWOBList.Any())
                    {
                        // This collects every confirmed row whose CrewId and AccountNumber match
                        // an invalid entry, so the invalid rows themselves are included.
                        foreach (var item in ConfirmedList)
                        {
                            if (_invalidFWOBList.Any(x => x.CrewId == item.CrewId && x.AccountNumber == item.AccountNumber))
                            {
                                _existingFWOBList.Add(item);
                            }
                        }
                    }
                }

                #region modified ordering rule for confirmed allotment list

                #region sort by crew id, then by rank sequence and finally by sort index within each crew
                // A copy is taken before ConfirmedList is cleared, because the ordering below
                // reads from that copy.
                var confirmedRecords = new SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel>(ConfirmedList.OrderBy(x => x.CrewId));
                ConfirmedList.Clear();
                // OrderBy is stable, so crews with equal rank keep CrewId order. Distinct keeps
                // the first occurrence, so a crew sits at its lowest rank. Example: crew A with
                // rank 2 and crew B with rank 1 give the order B, A, and each crew's rows follow
                // in SortIndex order.
                var sortedCrewList = confirmedRecords.OrderBy(x => x.RankSequenceNumber).Select(x => x.CrewId).Distinct().ToList();

                foreach (var crewId in sortedCrewList)
                {
                    SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel> mapedRecords = new SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel>(confirmedRecords.Where(y => y.CrewId == crewId).OrderBy(x => x.SortIndex));

                    ConfirmedList.AddRange(mapedRecords);
                }
                #endregion

                // Selected fixed allotments with a non-zero amount are dropped from the global
                // list.
                AllotmentList.RemoveRange(AllotmentList.Where(x => x.IsAllotmentSelected && x.IsFixedAllotment == true && (x.Amount ?? 0) != 0));
                //send selection back to GLOBAL any changed record
                if (AllotmentList != null && AllotmentList.Any(x => x.IsAllotmentSelected == true))
                {
                    // ToList copies the selection so that changing IsAllotmentSelected does not
                    // disturb the enumeration. Non-fixed rows get LastAmount back and are
                    // deselected. Selected fixed rows with a zero amount stay selected.
                    AllotmentList.Where(x => x.IsAllotmentSelected == true).ToList().ForEach(x =>
                    {
                        if (x.IsFixedAllotment != true)
                        {
                            x.Amount = x.LastAmount; x.IsAllotmentSelected = false;
                        }
                    });
                }
                #endregion

                #region remove local updated records from the global list
                if (_filteredPendingList != null && _filteredPendingList.Any() && ConfirmedList != null && ConfirmedList.Any() && AllotmentList != null && AllotmentList.Any())
                {
                    foreach (var pendingAllotment in _filteredPendingList)
                    {
                        // When a pending account now has an Onboard confirmed row, every global
                        // row with that AccountId is removed, so it appears only in the confirmed
                        // list.
                        if (ConfirmedList.Any(x => !string.IsNullOrWhiteSpace(x.AccountId) && x.AccountId.Equals(pendingAllotment.AccountId) && x.TransactionStatus == OBTransactionStatus.Onboard))
                        {
                            AllotmentList.RemoveRange(AllotmentList.Where(y => !string.IsNullOrWhiteSpace(y.AccountId) && y.AccountId.Equals(pendingAllotment.AccountId)));
                        }
                    }
                }

                #region apply modified sorting
                if (AllotmentList != null && AllotmentList.Any())
                {
                    // This uses the same rank ordering as the confirmed list: a snapshot, then a
                    // clear, then a refill crew by crew.
                    var records = new SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel>(AllotmentList.OrderBy(x => x.CrewId));
                    AllotmentList.Clear();

                    var sortedCrewIdList = records.OrderBy(x => x.RankSequenceNumber).Select(x => x.CrewId).Distinct().ToList();

                    foreach (var crewId in sortedCrewIdList)
                    {
                        SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel> mapedRecords = new SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel>(records.Where(y => y.CrewId == crewId).OrderBy(x => x.SortIndex));

                        AllotmentList.AddRange(mapedRecords);
                    }

                }
                #endregion

                #endregion
            }
            else
            {
                // The non-save path restores amounts and clears the selection in the same way as
                // the save path, but it removes no rows.
                if (AllotmentList != null && AllotmentList.Any(x => x.IsAllotmentSelected == true))
                {
                    AllotmentList.Where(x => x.IsAllotmentSelected == true).ToList().ForEach(x =>
                    {
                        if (x.IsFixedAllotment != true)
                        {
                            x.Amount = x.LastAmount; x.IsAllotmentSelected = false;
                        }
                    });
                }
                if (AllotmentList != null && AllotmentList.Any())
                {
                    //Rank Sort
                    var records = new SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel>(AllotmentList.OrderBy(x => x.CrewId));
                    // Here the list is emptied with Cleanup rather than Clear before it is
                    // refilled from the snapshot.
                    AllotmentList.Cleanup();

                    var sortedCrewIdList = records.OrderBy(x => x.RankSequenceNumber).Select(x => x.CrewId).Distinct().ToList();

                    foreach (var crewId in sortedCrewIdList)
                    {
                        SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel> mapedRecords = new SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel>(records.Where(y => y.CrewId == crewId).OrderBy(x => x.SortIndex));

                        AllotmentList.AddRange(mapedRecords);
                    }
                    //--Rank Sort

                    AllotmentList.FetchConfirmAllotment += FetchConfirmAllotment;
                    // The handlers are attached only after the list has been refilled and only
                    // when it has rows, so an empty list gets none of them.
                    AllotmentList.CollectionChanged += AllotmentList_CollectionChanged;
                    AllotmentList.RaiseCommandChanged = RaiseCommandChanges;
                    // Each row's SelectionChanged is forwarded to the list's SelectionChanged.
                    AllotmentList.ToList().ForEach(x => x.SelectionChanged += AllotmentList.SelectionChanged);
                }
            }
            // The flag is set back to true only after both lists are final.
            _performResetAvailableBalance = true;
            // Command states are refreshed once, after all the list changes on either path.
            RaiseCommandChanges();
        }
    }
}
