/*
 * Wraps a request to add an unrecorded asset so a form can edit it, load its asset classes and
 * check it. Most properties pass through to the wrapped Entity: setters act only when an entity
 * exists and the value differs, then write it, raise the change and call AddConditionalIsDirty.
 * Currency, BaseCurrency, IsVessel and FixedAssetClassList live in this view model's own fields
 * instead, so they never reach the request. GetFixedAssetClassList fills the class list. The three
 * validation rules exist only after AddValidationRules has been called.
 */
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A add unrecorded asset request, as its views show and edit it.
    /// </summary>
    public class AddUnrecordedAssetRequestViewModel : BaseEntityWrapper<AddUnrecordedAssetRequest>
    {
        #region Constructors

        /// <summary>
        /// Forwards the flags with false as the base's third argument; no constructor here creates
        /// a request, so the caller always supplies the entity or leaves it unset.
        /// </summary>
        public AddUnrecordedAssetRequestViewModel(AddUnrecordedAssetRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// With no entity every request property reads its default and ignores writes, while the
        /// four field-backed properties still hold values.
        /// </summary>
        public AddUnrecordedAssetRequestViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AddUnrecordedAssetRequest.AccountId"/>
        /// </summary>
        public string AccountId
        {
            get { return Entity != null ? Entity.AccountId : default(string); }
            set
            {
                // An unchanged id, including null over null, skips the write, the notification and
                // AddConditionalIsDirty alike.
                if (Entity != null && !Equals(Entity.AccountId, value))
                {
                    Entity.AccountId = value;
                    RaisePropertyChanged(() => AccountId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AddUnrecordedAssetRequest.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity != null ? Entity.AccountingCompanyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AddUnrecordedAssetRequest.Amount"/>
        /// </summary>
        public decimal? Amount
        {
            get { return Entity != null ? Entity.Amount : default(decimal?); }
            set
            {
                // Boxed decimals compare by value, so 100.00 over a stored 100 counts as unchanged
                // and the entity keeps 100.
                if (Entity != null && !Equals(Entity.Amount, value))
                {
                    Entity.Amount = value;
                    RaisePropertyChanged(() => Amount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AddUnrecordedAssetRequest.AssetDescription"/>
        /// </summary>
        public string AssetDescription
        {
            get { return Entity != null ? Entity.AssetDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AssetDescription, value))
                {
                    Entity.AssetDescription = value;
                    RaisePropertyChanged(() => AssetDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AddUnrecordedAssetRequest.AssetLineDescription"/>
        /// </summary>
        public string AssetLineDescription
        {
            get { return Entity != null ? Entity.AssetLineDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AssetLineDescription, value))
                {
                    Entity.AssetLineDescription = value;
                    RaisePropertyChanged(() => AssetLineDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AddUnrecordedAssetRequest.CompanyId"/>
        /// </summary>
        public string CompanyId
        {
            get { return Entity != null ? Entity.CompanyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CompanyId, value))
                {
                    Entity.CompanyId = value;
                    RaisePropertyChanged(() => CompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AddUnrecordedAssetRequest.DepreciationAmount"/>
        /// </summary>
        public decimal? DepreciationAmount
        {
            get { return Entity != null ? Entity.DepreciationAmount : default(decimal?); }
            set
            {
                // Nothing here checks this against Amount: a depreciation of 150 on an amount of
                // 100 is accepted and written.
                if (Entity != null && !Equals(Entity.DepreciationAmount, value))
                {
                    Entity.DepreciationAmount = value;
                    RaisePropertyChanged(() => DepreciationAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AddUnrecordedAssetRequest.FahUsefulLifeInMonths"/>
        /// </summary>
        public int? FahUsefulLifeInMonths
        {
            get { return Entity != null ? Entity.FahUsefulLifeInMonths : default(int?); }
            set
            {
                // Null and 0 are different values, so moving from null to 0 writes the entity and
                // raises the change.
                if (Entity != null && !Equals(Entity.FahUsefulLifeInMonths, value))
                {
                    Entity.FahUsefulLifeInMonths = value;
                    RaisePropertyChanged(() => FahUsefulLifeInMonths);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AddUnrecordedAssetRequest.FapId"/>
        /// </summary>
        public string FapId
        {
            get { return Entity != null ? Entity.FapId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FapId, value))
                {
                    Entity.FapId = value;
                    RaisePropertyChanged(() => FapId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AddUnrecordedAssetRequest.GltId"/>
        /// </summary>
        public string GltId
        {
            get { return Entity != null ? Entity.GltId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.GltId, value))
                {
                    Entity.GltId = value;
                    RaisePropertyChanged(() => GltId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AddUnrecordedAssetRequest.IndId"/>
        /// </summary>
        public string IndId
        {
            get { return Entity != null ? Entity.IndId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.IndId, value))
                {
                    Entity.IndId = value;
                    RaisePropertyChanged(() => IndId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AddUnrecordedAssetRequest.IsForLedger"/>
        /// </summary>
        public bool IsForLedger
        {
            // With no entity this reads false, the same as a request whose flag is false.
            get { return Entity != null ? Entity.IsForLedger : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsForLedger, value))
                {
                    Entity.IsForLedger = value;
                    RaisePropertyChanged(() => IsForLedger);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AddUnrecordedAssetRequest.PostDate"/>
        /// </summary>
        public DateTime? PostDate
        {
            get { return Entity != null ? Entity.PostDate : default(DateTime?); }
            set
            {
                // DateTime equality compares ticks only, so a value that differs from the stored
                // one just in its Kind is treated as unchanged and the stored Kind stays.
                if (Entity != null && !Equals(Entity.PostDate, value))
                {
                    Entity.PostDate = value;
                    RaisePropertyChanged(() => PostDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AddUnrecordedAssetRequest.Quantity"/>
        /// </summary>
        public int? Quantity
        {
            get { return Entity != null ? Entity.Quantity : default(int?); }
            set
            {
                // No range is enforced on write: 0 or -3 is stored, and only the rule added in
                // AddValidationRules reports it.
                if (Entity != null && !Equals(Entity.Quantity, value))
                {
                    Entity.Quantity = value;
                    RaisePropertyChanged(() => Quantity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AddUnrecordedAssetRequest.Text"/>
        /// </summary>
        public string Text
        {
            get { return Entity != null ? Entity.Text : default(string); }
            set
            {
                // Ordinal comparison without trimming, so "Pump" and "pump " are different values
                // and each switch is written.
                if (Entity != null && !Equals(Entity.Text, value))
                {
                    Entity.Text = value;
                    RaisePropertyChanged(() => Text);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AddUnrecordedAssetRequest.VoucherId"/>
        /// </summary>
        public string VoucherId
        {
            get { return Entity != null ? Entity.VoucherId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VoucherId, value))
                {
                    Entity.VoucherId = value;
                    RaisePropertyChanged(() => VoucherId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AddUnrecordedAssetRequest.AccountDescription"/>
        /// </summary>
        public string AccountDescription
        {
            get { return Entity != null ? Entity.AccountDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountDescription, value))
                {
                    Entity.AccountDescription = value;
                    RaisePropertyChanged(() => AccountDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// These four fields are not part of the request: the entity carries none of them, and
        /// changing them never calls AddConditionalIsDirty.
        /// </summary>
        private string _currency;
        private string _baseCurrency;
        /// <summary>
        /// False until something sets it; nothing in this class derives it from the request.
        /// </summary>
        private bool _isVessel;
        /// <summary>
        /// Null until GetFixedAssetClassList completes without cancellation or a caller assigns it.
        /// </summary>
        private List<Lookup> _fixedAssetClassList;

        /// <summary>
        /// The currency of the ledger line.
        /// </summary>
        public string Currency
        {
            get { return _currency; }
            // Set receives the field by reference, so the new value lands in _currency rather than
            // on Entity.
            set { Set(() => Currency, ref _currency, value); }
        }

        /// <summary>
        /// The base currency of the company.
        /// </summary>
        public string BaseCurrency
        {
            get { return _baseCurrency; }
            set { Set(() => BaseCurrency, ref _baseCurrency, value); }
        }

        /// <summary>
        /// Whether the asset is a vessel's.
        /// </summary>
        public bool IsVessel
        {
            get { return _isVessel; }
            set { Set(() => IsVessel, ref _isVessel, value); }
        }

        /// <summary>
        /// The asset classes to choose from.
        /// </summary>
        public List<Lookup> FixedAssetClassList
        {
            get { return _fixedAssetClassList; }
            // Only replacing the list goes through this setter; adding to or removing from the
            // current list in place raises no change for FixedAssetClassList.
            set { Set(() => FixedAssetClassList, ref _fixedAssetClassList, value); }
        }

        /// <summary>
        /// <see cref="AddUnrecordedAssetRequest.FacId"/>
        /// </summary>
        public string FacId
        {
            get { return Entity != null ? Entity.FacId : default(string); }
            set
            {
                // Nothing checks that the id appears in FixedAssetClassList; any non-blank id
                // later passes the class rule.
                if (Entity != null && !Equals(Entity.FacId, value))
                {
                    Entity.FacId = value;
                    RaisePropertyChanged(() => FacId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Loads the asset classes; a cancelled load leaves the list as it was.
        /// </summary>
        public async Task GetFixedAssetClassList()
        {
            // AddIsBusy is called before the try so that the RemoveIsBusy in finally pairs with it
            // on every exit: success, cancellation or any other exception.
            AddIsBusy();
            try
            {
                // Passes null as the first argument along with the current cancellation token; the
                // list is assigned only after the await completes, so a cancelled or failed call
                // leaves FixedAssetClassList untouched.
                FixedAssetClassList = await VMService.DataService.AccountsServiceCoreAPI.GetFixedAssetClassList(null, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Runs after a swallowed cancellation too, and before any other exception leaves
                // the method to its awaiter.
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// The asset needs a description, a class and a quantity.
        /// </summary>
        public void AddValidationRules()
        {
            // IsNullOrWhiteSpace counts "   " as missing, so a description of only spaces fails
            // just as null does.
            AddPropertyValidation(() => AssetDescription, () => string.IsNullOrWhiteSpace(AssetDescription) ? "Asset description is missing." : null);
            // Checks only that FacId is non-blank, not that it names a class in
            // FixedAssetClassList.
            AddPropertyValidation(() => FacId, () => string.IsNullOrWhiteSpace(FacId) ? "Asset class is missing." : null);
            // When Quantity is null, null > 0 is false, so the message appears; 0 and -3 fail too,
            // while 1 passes by returning null.
            AddPropertyValidation(() => Quantity, () => Quantity > 0 ? null : "Quantity must be greater than zero.");
        }
        #endregion
    }
}
