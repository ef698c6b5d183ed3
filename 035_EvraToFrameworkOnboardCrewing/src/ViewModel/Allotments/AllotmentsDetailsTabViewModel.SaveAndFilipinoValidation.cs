/*
 * Collects the allotment rows edited on the details tab into one list of allotment detail
 * responses, checks it, and passes it to SaveAsync. Save validates the confirmed rows, merges rows
 * that share a crew and account, and appends deleted rows from ConfirmedList.DeletedAllotments and
 * AllotmentList. It then resets MissingCrewDetails and runs per-crew checks. Any missing detail
 * opens the allotment validation view instead of saving. The confirmedAllotment field built by
 * Save is also read by CheckForFixedAllotment, so that check relies on Save having filled it.
 * FilipinoValidation tests fixed allotments against 80% of the basic wage.
 */
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Allotments
{
    public partial class AllotmentsDetailsTabViewModel : TabItemViewModel
    {
        private void Save()
        {
            // The field is rebuilt on each call, so entries from an earlier Save never carry over
            // into this one.
            confirmedAllotment = new List<OBCrewAllotmentDetailResponse>();
            bool canSave = true;

            if (ConfirmedList != null && ConfirmedList.Any())
            {
                // Validate runs on every row first so that the IsValid values read on the next
                // line reflect the current input.
                ConfirmedList.ToList().ForEach(x => x.Validate());
            }

            // A null ConfirmedList leaves canSave false. An empty one makes All return true, so an
            // empty tab still reaches the deleted-row handling below.
            canSave = ConfirmedList != null && ConfirmedList.All(x => x.IsValid);
            if (canSave)
            {
                if (ConfirmedList.Any(x => x.TransactionStatus != OBTransactionStatus.Deleted))
                {
                    // Rows whose TransactionStatus is Deleted are skipped here; deleted entities
                    // are added afterwards from DeletedAllotments.
                    using (var allotment = ConfirmedList.Where(x => x.TransactionStatus != OBTransactionStatus.Deleted).GetEnumerator())
                    {
                        while (allotment.MoveNext())
                        {
                            // A row is folded into an earlier entry when both have the same
                            // non-blank CrewId and AccountId, and that entry is Added and not
                            // added by the seafarer. For example, two Added rows for one crew and
                            // account with amounts 100 and 50 end as a single entry of 150.
                            if (confirmedAllotment != null &&
                                confirmedAllotment.Any(x =>
                                    !string.IsNullOrWhiteSpace(x.CrewId) && x.CrewId.Equals(allotment.Current.CrewId) &&
                                    !string.IsNullOrWhiteSpace(x.AccountId) && x.AccountId.Equals(allotment.Current.AccountId) &&
                                    x.TransactionStatus == OBTransactionStatus.Added && !x.IsAddedBySeafarer.GetValueOrDefault()))
                            {
                                var mmx = confirmedAllotment.FirstOrDefault(x =>
                                    !string.IsNullOrWhiteSpace(x.CrewId) && x.CrewId.Equals(allotment.Current.CrewId) &&
                                    !string.IsNullOrWhiteSpace(x.AccountId) && x.AccountId.Equals(allotment.Current.AccountId) &&
                                    x.TransactionStatus == OBTransactionStatus.Added && !x.IsAddedBySeafarer.GetValueOrDefault());
                                // This is lifted addition on nullable amounts, so if either side
                                // is null the merged amount becomes null.
                                mmx.Amount = mmx.Amount + allotment.Current.Amount;

                            }
                            else if (allotment.Current != null && allotment.Current.Entity!=null)
                            {
                                
                                // A new entry copies the row's fields but takes HeaderId from
                                // _oAHId. It is marked IsDeleted when its amount is null, zero or
                                // negative, which keeps it out of the per-crew checks below.
                                confirmedAllotment.Add(new OBCrewAllotmentDetailResponse()
                                {
                                    PayCenterId = allotment.Current.PayCenterId,
                                    ContractId = allotment.Current.ContractId,
                                    DeductionPriority = allotment.Current.DeductionPriority,
                                    BankId = allotment.Current.BankId,
                                    AccountId = allotment.Current.AccountId,
                                    AccountNumber = allotment.Current.AccountNumber,
                                    AccountCurrency = allotment.Current.AccountCurrency,
                                    BankBranch = allotment.Current.BankBranch,
                                    BeneficiaryAccountName = allotment.Current.BeneficiaryAccountName,
                                    BeneficiaryBank = allotment.Current.BeneficiaryBank,
                                    CountryId = allotment.Current.CountryId,
                                    WageStartDate = allotment.Current.WageStartDate,
                                    WageEndDate = allotment.Current.WageEndDate,
                                    SocialSecurityNumber = allotment.Current.SocialSecurityNumber,
                                    MCRNumber = allotment.Current.MCRNumber,
                                    HDMFNumber = allotment.Current.HDMFNumber,
                                    SwiftCode = allotment.Current.SwiftCode,
                                    IsInAPS = allotment.Current.IsInAPS,
                                    CrewId = allotment.Current.CrewId,
                                    CrewFirstName = allotment.Current.CrewFirstName,
                                    CrewMiddleName = allotment.Current.CrewMiddleName,
                                    CrewLastName = allotment.Current.CrewLastName,
                                    SetId = allotment.Current.SetId,
                                    HeaderId = _oAHId,
                                    Nationality = allotment.Current.Nationality,
                                    BasicWage = allotment.Current.BasicWage,
                                    BasicWageCurrency = allotment.Current.BasicWageCurrency,
                                    Currency = allotment.Current.Currency,
                                    BasicWageConverted = allotment.Current.BasicWageConverted,
                                    Amount = allotment.Current.Amount,
                                    ObaId = allotment.Current.ObaId,
                                    IsDeleted = allotment.Current.Amount.GetValueOrDefault() > 0 ? false : true,
                                    TransactionStatus = allotment.Current.TransactionStatus,
                                    IsFixedAllotment = allotment.Current.IsFixedAllotment,
                                    IsAddedBySeafarer = allotment.Current.IsAddedBySeafarer,
                                    RankDescription = allotment.Current.RankDescription,
                                    RankSequenceNumber = allotment.Current.RankSequenceNumber,
                                    RankShortCode = allotment.Current.RankShortCode,
                                    SignOffDate = allotment.Current.SignOffDate,
                                    SignOnDate = allotment.Current.SignOnDate,
                                    PayCenterName = allotment.Current.PayCenterName,
                                    DOB = allotment.Current.DOB
                                });
                            }
                        }
                    }
                }
                if (ConfirmedList.DeletedAllotments != null && ConfirmedList.DeletedAllotments.Any())
                {
                    // Entities of rows removed from the confirmed list are appended as they are,
                    // without merging.
                    confirmedAllotment.AddRange(ConfirmedList.DeletedAllotments.Select(x => x.Entity));
                }
            }
            else if (ConfirmedList != null && ConfirmedList.Any(x => x.Amount.HasValue && x.Amount.Value == 0))
            {
                // Reached when validation failed and some row has an amount of exactly zero. Every
                // other failure, including a null ConfirmedList, shows the blank-amount message
                // instead.
                VMService.DialogService.AlertOnUI(MessageType.Info, "Amount should be greater than zero");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Amount cannot be blank");
            }

            // This runs whether or not validation passed. The guard looks for a deleted row that
            // has an ObaId, while the appended set is every IsDeleted row of AllotmentList.
            if (AllotmentList != null && AllotmentList.Any(x => x.IsDeleted && !string.IsNullOrWhiteSpace(x.ObaId)))
            {
                confirmedAllotment.AddRange(AllotmentList.Where(x => x.IsDeleted).Select(y => y.Entity));
            }

            if (canSave && confirmedAllotment != null && confirmedAllotment.Any())
            {

                // The list is reset so that details left from an earlier Save cannot block this
                // one.
                MissingCrewDetails = new List<AllotmentMissingDetail>();
                if (confirmedAllotment.Any(x => x.TransactionStatus != OBTransactionStatus.Deleted && !x.IsDeleted))
                {
                    foreach (var crew in confirmedAllotment.Where(x => x.TransactionStatus != OBTransactionStatus.Deleted && !x.IsDeleted))
                    {
                        if (crew != null)
                        {
                            
                            // The fixed-allotment check applies only to crew whose IsInAPS is
                            // true; a null flag counts as false.
                            if (crew.IsInAPS.GetValueOrDefault())
                            {
                                CheckForFixedAllotment(crew);
                            }
                            CheckForMissingInfo(crew);

                        }
                    }
                }
                // Any collected missing detail cancels the save and opens the validation view with
                // the details, the vessel name and the vessel currency.
                if (MissingCrewDetails != null && MissingCrewDetails.Any())
                {
                    canSave = false;
                    VMService.ModuleNavigationService.OnboardCrewing.NavigateAllotmentValidationNavigationView(NavigationContext, new OnboardCrewingStartParameter()
                    {
                        Entity = MissingCrewDetails,
                        VesselName = _vesselName,
                        AccountCurrency = VesselCurrency
                    });
                }
            }

            // Every entry gets the vessel id, but entries whose status is Deleted are not passed
            // to SaveAsync. The returned task is held in a local and not awaited, so Save returns
            // before the save completes.
            if (canSave && confirmedAllotment != null && confirmedAllotment.Any(x => x.TransactionStatus != OBTransactionStatus.Deleted))
            {
                confirmedAllotment.ForEach(x => x.VesselId = _vesselId);
                var t = SaveAsync(confirmedAllotment.Where(x => x.TransactionStatus != OBTransactionStatus.Deleted).ToList());
            }
        }



        /// <summary>
        /// Searches the built list, AllotmentList and ConfirmedList for any fixed allotment with
        /// the same CrewId. If none is found, it appends the PrincipalAllotmentInAPS description to
        /// the crew's payroll error text, after a comma when text is already present, and returns
        /// true. Otherwise it returns null and changes nothing.
        /// </summary>
        private bool? CheckForFixedAllotment(OBCrewAllotmentDetailResponse crew)
        {
            if (!(confirmedAllotment.Any(x => x.CrewId.Equals(crew.CrewId) && x.IsFixedAllotment.GetValueOrDefault())
                                    || (AllotmentList != null && AllotmentList.Any(x => x.CrewId.Equals(crew.CrewId) && x.IsFixedAllotment.GetValueOrDefault()))
                                    || (ConfirmedList != null && ConfirmedList.Any(x => x.CrewId.Equals(crew.CrewId) && x.IsFixedAllotment.GetValueOrDefault()))))
            {
               

                crew.ValidationErrorForPayroll = string.IsNullOrWhiteSpace(crew.ValidationErrorForPayroll) ? EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetDescription(AllotmentValidationErrors.PrincipalAllotmentInAPS) : crew.ValidationErrorForPayroll + "," + EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetDescription(AllotmentValidationErrors.PrincipalAllotmentInAPS);
                return true;
            }
            return null;
        }

        /// <summary>
        /// The confirmedAllotment parameter hides the field of the same name. When BasicWage has no
        /// value, the check is skipped and the method returns false.
        /// </summary>
        private bool FilipinoValidation(List<OBCrewAllotmentDetailResponse> confirmedAllotment, OBCrewAllotmentDetailResponse crew, AllotmentMissingDetail detail)
        {
            if (crew.BasicWage.HasValue)
            {
                // The sum starts from the amounts of this crew's fixed allotments that are Added
                // in the passed list; null amounts count as zero.
                var confirmedListAmount = confirmedAllotment
                            .Where(x => x.CrewId.Equals(crew.CrewId) && x.TransactionStatus == OBTransactionStatus.Added && x.IsFixedAllotment.GetValueOrDefault())
                            .Sum(y => y.Amount.GetValueOrDefault());
                // Also adds the amounts of ConfirmedList rows for the same crew and SetId that are
                // in APS, fixed, and marked Deleted.
                confirmedListAmount += ConfirmedList != null && ConfirmedList.Any(x => x.IsInAPS.GetValueOrDefault() && x.CrewId.Equals(crew.CrewId) && x.SetId.Equals(crew.SetId) && x.IsFixedAllotment.GetValueOrDefault() && x.TransactionStatus == OBTransactionStatus.Deleted) ?
                    ConfirmedList.Where(x => x.IsInAPS.GetValueOrDefault() && x.CrewId.Equals(crew.CrewId) && x.SetId.Equals(crew.SetId) && x.IsFixedAllotment.GetValueOrDefault() && x.TransactionStatus == OBTransactionStatus.Deleted).Sum(y => y.Amount.GetValueOrDefault())
                    : 0;
                // The threshold is 80% of the wage, using BasicWageConverted when the wage
                // currency is blank or differs from VesselCurrency. Example: a wage of 1000 in the
                // vessel currency with fixed allotments of 500 and 200 gives 700, which is below
                // 800, so the check fails.
                if (confirmedListAmount < 0.8m * (string.IsNullOrWhiteSpace(crew.BasicWageCurrency) || crew.BasicWageCurrency != this.VesselCurrency
                                                        ? crew.BasicWageConverted.GetValueOrDefault()
                                                        : crew.BasicWage.GetValueOrDefault()))
                {
                    // detail.MissingDetail must already be a list. The message is added to it, and
                    // true reports the failure to the caller.
                    detail.MissingDetail.Add("Allotment amount less than 80% of basic wage");

                    return true;
                }
            }
           
            return false;
        }
    }
}
