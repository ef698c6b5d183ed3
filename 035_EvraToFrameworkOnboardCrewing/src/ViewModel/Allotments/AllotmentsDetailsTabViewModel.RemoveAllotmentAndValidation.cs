/*
 * Removes the ticked confirmed allotments and then revalidates the remaining allotment rows.
 * RemoveAllotment marks the selected rows in ConfirmedList as deleted. It then either returns each
 * one to AllotmentList or records it in ConfirmedList.DeletedAllotments, and rebuilds both lists
 * grouped by crew. CheckMandatoryValidation then clears each row's error state. It lets
 * CheckForFixedAllotment and CheckForMissingInfo fill MissingCrewDetails with lookups tagged
 * "VesselError" or "OfficeError", and turns those into the MissingData text and the red and amber
 * error lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using GalaSoft.MvvmLight.CommandWpf;

using EvraTo.Framework.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using EvraTo.Contracts;
using EvraTo.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Allotments
{
    public partial class AllotmentsDetailsTabViewModel : TabItemViewModel
    {
        #region Public Methods
        #region RemoveAllotment
        private void RemoveAllotment()
        {
            this.AddIsDirty();

            // The flag is set before any row is moved, so records carried into AllotmentList or
            // DeletedAllotments already have IsDeleted set to true.
            ConfirmedList.Where(y => y.IsConfirmAllotmentSelected).ToList().ForEach(x => { x.IsDeleted = true; });

            if (AllotmentList != null)
            {
                foreach (var confirmRecord in ConfirmedList.Where(y => y.IsConfirmAllotmentSelected == true).ToList())
                {
                    // A record goes back to the allotment list only when no existing row shares
                    // its non-blank AccountId and it was not added by the seafarer; a null
                    // IsAddedBySeafarer counts as false.
                    if (!AllotmentList.Any(x => !string.IsNullOrWhiteSpace(x.AccountId) && x.AccountId.Equals(confirmRecord.AccountId)) && !confirmRecord.IsAddedBySeafarer.GetValueOrDefault())
                    {
                        confirmRecord.Amount = null;
                        AllotmentList.Add(confirmRecord);
                    }
                    else
                    {
                        // Records that stay out of AllotmentList are tracked for deletion only
                        // when they have an ObaId; records without one are simply dropped when
                        // ConfirmedList is trimmed below.
                        if (!string.IsNullOrWhiteSpace(confirmRecord.ObaId))
                        {
                            // The list of deleted allotments is created on the first record that
                            // needs it.
                            if (ConfirmedList.DeletedAllotments == null)
                            {
                                ConfirmedList.DeletedAllotments = new List<OBCrewAllotmentDetailResponseViewModel>();
                            }

                            ConfirmedList.DeletedAllotments.Add(confirmRecord);
                        }
                    }
                }

                // The list is rebuilt so that all rows of one crew sit together, ordered by
                // SortIndex inside each crew.
                var allotments = new SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel>(AllotmentList.OrderBy(x => x.CrewId));

                AllotmentList.Clear();

                //to ensure that it's rank sequence number is properly reflected in CrewAllotments
                foreach (var crewId in allotments.OrderBy(x => x.RankSequenceNumber).Select(x => x.CrewId).Distinct().ToList())
                {
                    var z = new SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel>(allotments.Where(y => y.CrewId == crewId).OrderBy(x => x.SortIndex));

                    AllotmentList.AddRange(z);
                }
            }

            // The selected rows are removed only after the loop above, because that loop reads the
            // selection from ConfirmedList.
            ConfirmedList.RemoveRange(ConfirmedList.Where(y => y.IsConfirmAllotmentSelected == true));

            if (ConfirmedList != null && ConfirmedList.Any())
            {
                // The confirmed list is regrouped the same way as the allotment list: by crew
                // rank, then by SortIndex within each crew.
                var confirmed = new SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel>(ConfirmedList.OrderBy(x => x.CrewId));

                ConfirmedList?.Clear();

                //to ensure that it's rank sequence number is properly reflected in CrewAllotments
                foreach (var crewId in confirmed.OrderBy(x => x.RankSequenceNumber).Select(x => x.CrewId).Distinct().ToList())
                {
                    var z = new SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel>(confirmed.Where(y => y.CrewId == crewId).OrderBy(x => x.SortIndex));

                    ConfirmedList.AddRange(z);
                }
            }

            // Validation runs only when allotment rows remain. The balance, payroll-exclusion and
            // command refreshes below run on every call, even when nothing was selected.
            if (AllotmentList != null && AllotmentList.Any())
            {
                CheckMandatoryValidation();
            }

            ResetAvailableBalance();

            SetPayrollExcludedCrew();
            RaiseCommandChanges();
        }
        #endregion
        #endregion

        #region Private Methods
        /// <summary>
        /// Recomputes every allotment row's validation state from scratch. This means it can be
        /// called repeatedly after any change to the list without stacking messages.
        /// </summary>
        private void CheckMandatoryValidation()
        {
            foreach (var crew in AllotmentList)
            {
                if (crew != null)
                {
                    // The previous messages, text and error lists are cleared first, so messages
                    // from an earlier run are not repeated.
                    crew.MissingCrewDetails?.Clear();
                    crew.MissingData = null;
                    crew.VesselAllotmentError?.Clear();
                    crew.OfficeAllotmentError?.Clear();

                    // The fixed-allotment check applies only to APS rows. Its message is added
                    // ahead of the ones from CheckForMissingInfo.
                    if (crew.IsInAPS == true)
                    {
                        bool? isError = null;

                        isError = CheckForFixedAllotment(crew);
                    }

                    CheckForMissingInfo(crew);

                    if (crew.MissingCrewDetails != null && crew.MissingCrewDetails.Any())
                    {
                        foreach (var missingMessage in crew.MissingCrewDetails)
                        {
                            // MissingData starts as null, and concatenating null yields an empty
                            // string, so two messages A and B give " - A\n - B\n".
                            crew.MissingData = crew.MissingData + " - " + missingMessage.Description + "\n";

                            // The Identifier decides the target list: vessel problems are shown
                            // with a red bullet and office problems with an amber one.
                            if (missingMessage.Identifier.Equals("VesselError"))
                            {
                                crew.VesselAllotmentError.Add(new AllotmentErrorViewModel() { Detail = missingMessage.Description, BulletColor = KPI.Red });
                            }
                            else if (missingMessage.Identifier.Equals("OfficeError"))
                            {
                                crew.OfficeAllotmentError.Add(new AllotmentErrorViewModel() { Detail = missingMessage.Description, BulletColor = KPI.Amber });
                            }
                        }

                        // A single vessel error makes the whole row red; a row with only office
                        // errors is amber.
                        if (crew.VesselAllotmentError.Any())
                        {
                            crew.ErrorColor = KPI.Red;
                        }
                        else
                        {
                            crew.ErrorColor = KPI.Amber;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Appends one lookup to MissingCrewDetails for each required field that is blank. Each
        /// lookup is tagged "VesselError" or "OfficeError", which sets its colour. The fields
        /// checked differ for APS rows and other rows.
        /// </summary>
        private void CheckForMissingInfo(OBCrewAllotmentDetailEntityViewModel crew)
        {
            if (string.IsNullOrWhiteSpace(crew.AccountNumber))
            {
                crew.MissingCrewDetails.Add(new Lookup() { Identifier = "VesselError", Description = EnumsHelper.GetDescription(AllotmentValidationErrors.AccountNoMissing) });
            }

            if (string.IsNullOrWhiteSpace(crew.PayCenterId))
            {
                crew.MissingCrewDetails.Add(new Lookup() { Identifier = "OfficeError", Description = EnumsHelper.GetDescription(AllotmentValidationErrors.PayCenterMissing) });
            }

            if (string.IsNullOrWhiteSpace(crew.ContractId))
            {
                crew.MissingCrewDetails.Add(new Lookup() { Identifier = "OfficeError", Description = EnumsHelper.GetDescription(AllotmentValidationErrors.ContractIdMissing) });
            }

            if (string.IsNullOrWhiteSpace(crew.AccountCurrency))
            {
                crew.MissingCrewDetails.Add(new Lookup() { Identifier = "VesselError", Description = EnumsHelper.GetDescription(AllotmentValidationErrors.AccountCurrencyMissing) });
            }

            // APS rows need identity, bank, beneficiary and wage details. Other rows are checked
            // only for the SWIFT code and country in the else branch.
            if (crew.IsInAPS == true)
            {
                // SSN and deduction priority are required only when the row itself is a fixed
                // allotment.
                if (crew.IsFixedAllotment == true)
                {
                    if (string.IsNullOrWhiteSpace(crew.SocialSecurityNumber))
                    {
                        crew.MissingCrewDetails.Add(new Lookup() { Identifier = "OfficeError", Description = EnumsHelper.GetDescription(AllotmentValidationErrors.MissingSSNo) });
                    }

                    if (crew.DeductionPriority == null)
                    {
                        crew.MissingCrewDetails.Add(new Lookup() { Identifier = "OfficeError", Description = EnumsHelper.GetDescription(AllotmentValidationErrors.DeductionIsNull) });
                    }
                }

                if (crew.DOB == null)
                {
                    crew.MissingCrewDetails.Add(new Lookup() { Identifier = "OfficeError", Description = EnumsHelper.GetDescription(AllotmentValidationErrors.MissingDOB) });
                }

                if (string.IsNullOrWhiteSpace(crew.Nationality))
                {
                    crew.MissingCrewDetails.Add(new Lookup() { Identifier = "OfficeError", Description = EnumsHelper.GetDescription(AllotmentValidationErrors.MissingNationality) });
                }

                if (string.IsNullOrWhiteSpace(crew.RankDescription))
                {
                    crew.MissingCrewDetails.Add(new Lookup() { Identifier = "OfficeError", Description = EnumsHelper.GetDescription(AllotmentValidationErrors.MissingRankDescription) });
                }

                if (string.IsNullOrWhiteSpace(crew.BankBranch))
                {
                    crew.MissingCrewDetails.Add(new Lookup() { Identifier = "VesselError", Description = EnumsHelper.GetDescription(AllotmentValidationErrors.MissingBankBranch) });
                }

                if (string.IsNullOrWhiteSpace(crew.BeneficiaryAccountName))
                {
                    crew.MissingCrewDetails.Add(new Lookup() { Identifier = "VesselError", Description = EnumsHelper.GetDescription(AllotmentValidationErrors.BeneficiaryAccNameMissing) });
                }

                if (string.IsNullOrWhiteSpace(crew.BeneficiaryBank))
                {
                    crew.MissingCrewDetails.Add(new Lookup() { Identifier = "VesselError", Description = EnumsHelper.GetDescription(AllotmentValidationErrors.MissingBeneficiaryBank) });

                    // BankId is checked only when the beneficiary bank is blank, so a row missing
                    // both gets two messages.
                    if (string.IsNullOrWhiteSpace(crew.BankId))
                    {
                        crew.MissingCrewDetails.Add(new Lookup() { Identifier = "VesselError", Description = EnumsHelper.GetDescription(AllotmentValidationErrors.BankIdMissing) });
                    }
                }

                if (crew.WageStartDate == null)
                {
                    crew.MissingCrewDetails.Add(new Lookup() { Identifier = "OfficeError", Description = EnumsHelper.GetDescription(AllotmentValidationErrors.MissingRankWageStartDate) });
                }

                if (crew.WageEndDate == null)
                {
                    crew.MissingCrewDetails.Add(new Lookup() { Identifier = "OfficeError", Description = EnumsHelper.GetDescription(AllotmentValidationErrors.MissingRankWageEndDate) });
                }

                // A null basic wage and a wage of zero are both reported as missing.
                if (crew.BasicWage.GetValueOrDefault() == 0)
                {
                    crew.MissingCrewDetails.Add(new Lookup() { Identifier = "OfficeError", Description = EnumsHelper.GetDescription(AllotmentValidationErrors.MissingBasicWage) });
                }
            }
            else
            {
                // A SWIFT code is required only when a contract is present and the pay center
                // equals this exact literal; any other pay center skips the check.
                if (!string.IsNullOrWhiteSpace(crew.ContractId) && !string.IsNullOrWhiteSpace(crew.PayCenterId) && crew.PayCenterId.Equals("GLAS00000001") && string.IsNullOrWhiteSpace(crew.SwiftCode))
                {
                    crew.MissingCrewDetails.Add(new Lookup() { Identifier = "VesselError", Description = EnumsHelper.GetDescription(AllotmentValidationErrors.SwiftCodeMissing) });
                }

                if (string.IsNullOrWhiteSpace(crew.CountryId))
                {
                    crew.MissingCrewDetails.Add(new Lookup() { Identifier = "VesselError", Description = EnumsHelper.GetDescription(AllotmentValidationErrors.CountryNameIsNull) });
                }
            }
        }

        /// <summary>
        /// Adds the fixed-allotment message when the row's crew has no fixed allotment anywhere in
        /// AllotmentList, and creates MissingCrewDetails if it is null.
        /// </summary>
        private bool? CheckForFixedAllotment(OBCrewAllotmentDetailEntityViewModel crew)
        {
            // The whole list is searched for the same crew, not just this row. If a crew has two
            // APS rows and neither is fixed, each of the two rows gets the message. If one of them
            // is fixed, neither row gets it.
            if (!AllotmentList.Any(x => x.CrewId.Equals(crew.CrewId) && (x.IsFixedAllotment == true)))
            {
                if (crew.MissingCrewDetails == null)
                {
                    crew.MissingCrewDetails = new List<Lookup>();
                }
                crew.MissingCrewDetails.Add(new Lookup() { Identifier = "OfficeError", Description = EnumsHelper.GetDescription(AllotmentValidationErrors.FixedAllotmentCheck) });
                // Returns true when the message was added and null otherwise; it never returns
                // false.
                return true;
            }

            return null;
        }
        #endregion
    }
}
