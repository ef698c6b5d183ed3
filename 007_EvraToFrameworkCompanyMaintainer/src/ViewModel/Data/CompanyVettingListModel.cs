/*
 * Wraps company vetting entities so bound lists can show them. CompanyVettingListWrapper turns a
 * CompanyVettingDetails into a status KPI, joined text and a tooltip, and on demand loads more
 * data from the ShipsureMaintainer data service. The two MDM wrappers do the same status mapping
 * for their summary and header entities. Each VettingStatusKPI getter reads a short code, resolves
 * it with EnumsHelper.GetEnumById to DataEnums.VettingStatusEnum and maps it to the matching
 * VettingStatusKPI, falling back to NoAlert. Loaded data reaches the view only through property
 * setters, and Cleanup releases the renewal list and bank changes before the base cleanup runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.ShipsureMaintainer;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Model;
using DataEnums = EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Data
{
    /// <summary>
    /// Adds state to the base entity wrapper that is filled after construction: renewal titles come
    /// from GetVettingTitles, and CompanyType or BankRequestedChanges come from
    /// ShowRequestTypeCommand.
    /// </summary>
    public class CompanyVettingListWrapper : BaseEntityWrapper<CompanyVettingDetails>
    {
        #region Private members

        /// <summary>
        /// Null until the first non-empty fetch. A non-empty fetch replaces it with a new
        /// collection; an empty fetch calls Cleanup on it in place.
        /// </summary>
        private SpecialisedObservableCollection<VettingTitleDetailsForRenewalsCompany> _renewalTitles;
        /// <summary>
        /// Written only by LoadRequestType on its non-bank path, and set to an empty string when no
        /// services come back.
        /// </summary>
        private string _companyType;
        /// <summary>
        /// Holds only the changed bank fields. It is reset to null at the start of every
        /// LoadRequestType call and in Cleanup.
        /// </summary>
        private BankValidationRequestedDetails _bankRequestedChanges;

        #endregion Private members

        #region Public properties

        /// <summary>
        /// The vetting titles due for renewal.
        /// </summary>
        public SpecialisedObservableCollection<VettingTitleDetailsForRenewalsCompany> RenewalTitles
        {
            get { return _renewalTitles; }
            set
            {
                Set(() => RenewalTitles, ref _renewalTitles, value);
            }
        }

        /// <summary>
        /// This is property is a KPI attribute for the current Vetting Status.
        /// </summary>
        public VettingStatusKPI VettingStatusKPI
        {
            get
            {
                // A missing Entity, a missing CompanyVettingStatus or a blank AttributeShortCode
                // each yield NoAlert.
                if (Entity != null && Entity.CompanyVettingStatus != null && !string.IsNullOrWhiteSpace(Entity.CompanyVettingStatus.AttributeShortCode))
                {
                    // The short code is resolved to the data enum first, and the switch then maps
                    // its seven members one to one. Any other enum value falls to default and
                    // reports NoAlert.
                    DataEnums.VettingStatusEnum enumValue = EnumsHelper.GetEnumById<DataEnums.VettingStatusEnum>(Entity.CompanyVettingStatus.AttributeShortCode);
                    switch (enumValue)
                    {
                        case DataEnums.VettingStatusEnum.NoAlert:
                            return VettingStatusKPI.NoAlert;
                        case DataEnums.VettingStatusEnum.Low:
                            return VettingStatusKPI.Low;
                        case DataEnums.VettingStatusEnum.Medium:
                            return VettingStatusKPI.Medium;
                        case DataEnums.VettingStatusEnum.High:
                            return VettingStatusKPI.High;
                        case DataEnums.VettingStatusEnum.Critical:
                            return VettingStatusKPI.Critical;
                        case DataEnums.VettingStatusEnum.Outstanding:
                            return VettingStatusKPI.Outstanding;
                        case DataEnums.VettingStatusEnum.TitleFailed:
                            return VettingStatusKPI.TitleFailed;
                        default:
                            return VettingStatusKPI.NoAlert;
                    }
                }
                else
                {
                    return VettingStatusKPI.NoAlert;
                }
            }
        }

        /// <summary>
        /// The company types of the request.
        /// </summary>
        public string CompanyType
        {
            get { return _companyType; }
            set
            {
                Set(() => CompanyType, ref _companyType, value);
            }
        }

        /// <summary>
        /// The existing company types of the company.
        /// </summary>
        public string ExistingCompanyType
        {
            get
            {
                // Names are joined with a comma and a space, so ["Agent", "Broker"] gives "Agent,
                // Broker". A null or empty list gives an empty string.
                return Entity.ExistingCompanyTypes != null && Entity.ExistingCompanyTypes.Any()
                    ? String.Join(", ", Entity.ExistingCompanyTypes.Select(x => x.CompanyTypeName)) : string.Empty;
            }
        }

        /// <summary>
        /// This is property is a KPI attribute for the current's company category.
        /// </summary>
        public string Category
        {
            get
            {
                // The same join as ExistingCompanyType, but over category names, with the same
                // empty-string result for a null or empty list.
                return Entity.Categories != null && Entity.Categories.Any()
                    ? string.Join(", ", Entity.Categories.Select(x => x.CategoryName).ToList()) : string.Empty;
            }
        }

        /// <summary>
        /// IsAmendmentType
        /// </summary>
        public bool IsAmendmentType
        {
            get
            {
                // True only when RequestTypeId equals, by the ordinal string comparison, the key
                // that EnumsHelper returns for the Amendment request type.
                return string.Equals(this.Entity.RequestTypeId, EnumsHelper.GetKeyValue<Enumerations.CompanyRequestTypeEnum>(Enumerations.CompanyRequestTypeEnum.Amendment));
            }
        }

        /// <summary>
        /// Returns the vetting status name, or an empty string when there is no entity, no status
        /// or a blank name.
        /// </summary>
        public string VettingStatusTooltipText
        {
            get
            {
                if (Entity != null && Entity.CompanyVettingStatus != null &&
                    !string.IsNullOrWhiteSpace(Entity.CompanyVettingStatus.AttributeName))
                {
                    // When any title has failed, the "\n" puts the failure note on its own line
                    // under the status name.
                    return Entity.IsAnyTitleFailed ? Entity.CompanyVettingStatus.AttributeName +
                        "\nOne or more vetting title is failed for this company" :
                        Entity.CompanyVettingStatus.AttributeName;
                }

                return String.Empty;
            }
        }

        /// <summary>
        /// Each non-null member holds a new bank value that differs from the old one. Unchanged
        /// members are null.
        /// </summary>
        public BankValidationRequestedDetails BankRequestedChanges
        {
            get { return _bankRequestedChanges; }
            set { Set(() => BankRequestedChanges, ref _bankRequestedChanges, value); }
        }

        #endregion Public properties

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the CompanyVettingListWrapper class.
        /// </summary>
        public CompanyVettingListWrapper(CompanyVettingDetails entity, INavigationContext context)
            : base(entity, context, true, true)
        {
        }

        /// <summary>
        /// Created lazily by the ShowRequestTypeCommand getter, so every read returns the same
        /// command instance.
        /// </summary>
        private RelayCommand<CompanyVettingListWrapper> showRequestTypeCommand;

        /// <summary>
        /// Gets the show request type command.
        /// </summary>
        /// <value>
        /// The show request type command.
        /// </value>
        public RelayCommand<CompanyVettingListWrapper> ShowRequestTypeCommand
        {
            get
            {
                // The command parameter is the wrapper whose request is loaded. Ids are read from
                // the parameter, but results are written to this instance.
                return showRequestTypeCommand ?? (showRequestTypeCommand = new RelayCommand<CompanyVettingListWrapper>(LoadRequestType));
            }
        }


        /// <summary>
        /// This method will get the Apply Filter tiles.
        /// </summary>
        /// <param name="request">Vetting Title Details For Renewal Request</param>
        /// <returns></returns>
        public async Task GetVettingTitles(VettingTitleDetailsForRenewalsRequest request)
        {
            // The busy mark is raised before the await and removed in finally, so each AddIsBusy
            // is matched by a RemoveIsBusy even when the service call throws.
            AddIsBusy();
            try
            {
                // If this call throws, the empty catch swallows the exception and RenewalTitles
                // keeps its previous value.
                var result = await VMService.DataService.ShipsureMaintainerService.VettingTitleDetailsForRenewalCompany(request);
                // A null or empty result does not replace the collection. It calls Cleanup on the
                // existing one, and does nothing if there is none yet.
                if (result != null && result.Any())
                {
                    RenewalTitles = new SpecialisedObservableCollection<VettingTitleDetailsForRenewalsCompany>(result);
                }
                else
                {
                    RenewalTitles?.Cleanup();
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Loads the request type.
        /// </summary>
        /// <param name="details">The details.</param>
        private async void LoadRequestType(CompanyVettingListWrapper details)
        {
            // Cleared first so that an earlier bank result does not stay visible while a new
            // request loads, or when the new request is not a bank request.
            BankRequestedChanges = null;

            // If the parameter or its entity is null, only the reset above takes effect and
            // CompanyType is left untouched.
            if (details != null && details.Entity != null)
            {
                // These two fixed request type ids select the bank validation path. Every other id
                // loads the request's company services instead.
                if (details.Entity.RequestTypeId == "GLAS00000038" || details.Entity.RequestTypeId == "GLAS00000037")
                {
                    BankValidationBankDetails bankValidationBankDetail = null;


                    // Busy is marked only around the service call. A cancellation is caught here
                    // and leaves the detail null, so no bank changes are set.
                    AddIsBusy();
                    try
                    {
                        bankValidationBankDetail = await VMService.DataService.ShipsureMaintainerService.GetBankValidationDetailsByVettingRequestId(details.Entity.VettingRequestId);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    if (bankValidationBankDetail != null)
                    {
                        // Each field takes the new value only when it differs from the old one by
                        // !=, and is otherwise null. For example, old SortCode "A" and new "B"
                        // give "B", while equal values give null. The result therefore lists just
                        // the changed fields.
                        BankRequestedChanges = new BankValidationRequestedDetails
                        {
                            AccountNumber = bankValidationBankDetail.OldDetails.AccountNumber != bankValidationBankDetail.NewDetails.AccountNumber ? bankValidationBankDetail.NewDetails.AccountNumber : null,
                            Beneficiary = bankValidationBankDetail.OldDetails.Beneficiary != bankValidationBankDetail.NewDetails.Beneficiary ? bankValidationBankDetail.NewDetails.Beneficiary : null,
                            Country = bankValidationBankDetail.OldDetails.Country != bankValidationBankDetail.NewDetails.Country ? bankValidationBankDetail.NewDetails.Country : null,
                            IBANNumber = bankValidationBankDetail.OldDetails.IBANNumber != bankValidationBankDetail.NewDetails.IBANNumber ? bankValidationBankDetail.NewDetails.IBANNumber : null,
                            Name = bankValidationBankDetail.OldDetails.Name != bankValidationBankDetail.NewDetails.Name ? bankValidationBankDetail.NewDetails.Name : null,
                            SortCode = bankValidationBankDetail.OldDetails.SortCode != bankValidationBankDetail.NewDetails.SortCode ? bankValidationBankDetail.NewDetails.SortCode : null,
                            SwiftCode = bankValidationBankDetail.OldDetails.SwiftCode != bankValidationBankDetail.NewDetails.SwiftCode ? bankValidationBankDetail.NewDetails.SwiftCode : null,
                            Address = bankValidationBankDetail.OldDetails.Address != bankValidationBankDetail.NewDetails.Address ? bankValidationBankDetail.NewDetails.Address : null,
                            Town = bankValidationBankDetail.OldDetails.Town != bankValidationBankDetail.NewDetails.Town ? bankValidationBankDetail.NewDetails.Town : null,
                            PostCode = bankValidationBankDetail.OldDetails.PostCode != bankValidationBankDetail.NewDetails.PostCode ? bankValidationBankDetail.NewDetails.PostCode : null,
                            Description = bankValidationBankDetail.OldDetails.Description != bankValidationBankDetail.NewDetails.Description ? bankValidationBankDetail.NewDetails.Description : null,
                            CurrencyCode = bankValidationBankDetail.OldDetails.CurrencyCode != bankValidationBankDetail.NewDetails.CurrencyCode ? bankValidationBankDetail.NewDetails.CurrencyCode : null
                        };
                    }
                }
                else
                {
                    // Stays null if the service call is cancelled.
                    List<CompanyType> services = null;

                    AddIsBusy();
                    try
                    {
                        services = await VMService.DataService.ShipsureMaintainerService.GetServiceDetailsByVettingRequestId(details.Entity.VettingRequestId);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // A null, cancelled or empty result sets an empty string instead of keeping a
                    // stale value from an earlier request. Otherwise the names are joined, for
                    // example as "A, B".
                    if (services != null && services.Any())
                    {
                        CompanyType = String.Join(", ", services.Select(x => x.CompanyTypeName));
                    }
                    else
                    {
                        CompanyType = string.Empty;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Cleans the renewal collection before dropping the reference to it, clears the bank
        /// changes, and calls the base cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            if (RenewalTitles != null)
            {
                RenewalTitles.Cleanup();
            }

            RenewalTitles = null;
            BankRequestedChanges = null;
            base.Cleanup();
        }
    }

    /// <summary>
    /// Wraps an MDMValidatorSummary and adds the status KPI, read directly from the entity's
    /// VettingStatusShortCode.
    /// </summary>
    public class MDMValidatorCompanyEntityWrapper : BaseEntityWrapper<MDMValidatorSummary>
    {
        #region Public properties
        /// <summary>
        /// This is property is a KPI attribute for the current Vetting Status.
        /// </summary>
        public VettingStatusKPI VettingStatusKPI
        {
            get
            {
                // A null entity or a blank short code gives NoAlert. Otherwise the code is
                // resolved and mapped exactly as in CompanyVettingListWrapper.
                if (Entity != null && !string.IsNullOrWhiteSpace(Entity.VettingStatusShortCode))
                {
                    DataEnums.VettingStatusEnum enumValue = EnumsHelper.GetEnumById<DataEnums.VettingStatusEnum>(Entity.VettingStatusShortCode);
                    switch (enumValue)
                    {
                        case DataEnums.VettingStatusEnum.NoAlert:
                            return VettingStatusKPI.NoAlert;
                        case DataEnums.VettingStatusEnum.Low:
                            return VettingStatusKPI.Low;
                        case DataEnums.VettingStatusEnum.Medium:
                            return VettingStatusKPI.Medium;
                        case DataEnums.VettingStatusEnum.High:
                            return VettingStatusKPI.High;
                        case DataEnums.VettingStatusEnum.Critical:
                            return VettingStatusKPI.Critical;
                        case DataEnums.VettingStatusEnum.Outstanding:
                            return VettingStatusKPI.Outstanding;
                        case DataEnums.VettingStatusEnum.TitleFailed:
                            return VettingStatusKPI.TitleFailed;
                        default:
                            return VettingStatusKPI.NoAlert;
                    }
                }
                else
                {
                    return VettingStatusKPI.NoAlert;
                }
            }
        }
        #endregion Public properties

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the MDMValidatorCompanyEntityWrapper class.
        /// </summary>
        public MDMValidatorCompanyEntityWrapper(MDMValidatorSummary entity, INavigationContext context)
            : base(entity, context, true, true) { }

        /// <summary>
        /// Initializes a new instance of the MDMValidatorCompanyEntityWrapper class.
        /// </summary>
        public MDMValidatorCompanyEntityWrapper() { }

        #endregion 



    }
    /// <summary>
    /// Wraps VettingApproverHeaderDetails and adds the status KPI and a joined category text.
    /// VettingRequestId is stored apart from the entity.
    /// </summary>
    public class MDMCompanyHeaderWrapper : BaseEntityWrapper<VettingApproverHeaderDetails>
    {
        #region Constructor

        /// <summary>
        /// A plain auto property: it is not read from Entity and does not go through Set.
        /// </summary>
        public string VettingRequestId { get; set; }


        /// <summary>
        /// This is property is a KPI attribute for the current Vetting Status.
        /// </summary>
        public VettingStatusKPI VettingStatusKPI
        {
            get
            {
                // The same mapping as the other wrappers: a null entity, a blank code or an
                // unlisted enum value gives NoAlert.
                if (Entity != null && !string.IsNullOrWhiteSpace(Entity.VettingStatusShortCode))
                {
                    DataEnums.VettingStatusEnum enumValue = EnumsHelper.GetEnumById<DataEnums.VettingStatusEnum>(Entity.VettingStatusShortCode);
                    switch (enumValue)
                    {
                        case DataEnums.VettingStatusEnum.NoAlert:
                            return VettingStatusKPI.NoAlert;
                        case DataEnums.VettingStatusEnum.Low:
                            return VettingStatusKPI.Low;
                        case DataEnums.VettingStatusEnum.Medium:
                            return VettingStatusKPI.Medium;
                        case DataEnums.VettingStatusEnum.High:
                            return VettingStatusKPI.High;
                        case DataEnums.VettingStatusEnum.Critical:
                            return VettingStatusKPI.Critical;
                        case DataEnums.VettingStatusEnum.Outstanding:
                            return VettingStatusKPI.Outstanding;
                        case DataEnums.VettingStatusEnum.TitleFailed:
                            return VettingStatusKPI.TitleFailed;
                        default:
                            return VettingStatusKPI.NoAlert;
                    }
                }
                else
                {
                    return VettingStatusKPI.NoAlert;
                }
            }
        }


        /// <summary>
        /// This is property is a KPI attribute for the current's company category.
        /// </summary>
        public string Categories
        {
            get
            {
                // Joins category descriptions, so ["Owner", "Manager"] gives "Owner, Manager". A
                // null entity, a null list or an empty list gives an empty string.
                return Entity != null && Entity.CategoryList != null && Entity.CategoryList.Any()
                    ? string.Join(", ", Entity.CategoryList.Select(x => x.Description).ToList()) : string.Empty;
            }
        }
        #endregion Constructor
    }
}
