/*
 * Presents one row of company search results for binding. The company fields read from and write
 * to the wrapped CompanySearchResponse and return null when there is none. When a value changes,
 * the setter stores it, raises the notification and calls AddConditionalIsDirty. IsSelected,
 * IsSelectionEnable and IsAvailable live in this view model's own fields instead, so they never
 * reach the entity or mark the row dirty. A change to IsSelected calls the virtual OnSelection
 * hook, which does nothing here and lets a subclass react when a row is picked or unpicked.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A company found by a company search (supplier or customer).
    /// </summary>
    public class CompanySearchResponseViewModel : BaseEntityWrapper<CompanySearchResponse>
    {
        #region Constructors

        /// <summary>
        /// Wraps a search result that has already been returned; there is no empty-result
        /// constructor.
        /// </summary>
        public CompanySearchResponseViewModel(CompanySearchResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CompanySearchResponse.CompanyId"/>
        /// </summary>
        public string CompanyId
        {
            // Null-conditional read, so a row with no entity shows a blank id rather than
            // throwing.
            get { return Entity?.CompanyId; }
            set
            {
                // Strings compare ordinally, so a change of letter case alone counts as a change.
                if (Entity != null && !Equals(Entity.CompanyId, value))
                {
                    Entity.CompanyId = value;
                    RaisePropertyChanged(() => CompanyId);
                    // Editing any of these company fields marks the row dirty, even though it came
                    // from a search.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanySearchResponse.Currency"/>
        /// </summary>
        public string Currency
        {
            get { return Entity?.Currency; }
            set
            {
                if (Entity != null && !Equals(Entity.Currency, value))
                {
                    Entity.Currency = value;
                    RaisePropertyChanged(() => Currency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanySearchResponse.CompanyName"/>
        /// </summary>
        public string CompanyName
        {
            get { return Entity?.CompanyName; }
            set
            {
                if (Entity != null && !Equals(Entity.CompanyName, value))
                {
                    Entity.CompanyName = value;
                    RaisePropertyChanged(() => CompanyName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanySearchResponse.CountryId"/>
        /// </summary>
        public string CountryId
        {
            get { return Entity?.CountryId; }
            set
            {
                if (Entity != null && !Equals(Entity.CountryId, value))
                {
                    Entity.CountryId = value;
                    RaisePropertyChanged(() => CountryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanySearchResponse.Address"/>
        /// </summary>
        public string Address
        {
            get { return Entity?.Address; }
            set
            {
                // Address and Town are separate entity fields; setting one never updates the
                // other.
                if (Entity != null && !Equals(Entity.Address, value))
                {
                    Entity.Address = value;
                    RaisePropertyChanged(() => Address);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanySearchResponse.Country"/>
        /// </summary>
        public string Country
        {
            // Country here is a plain string, unlike the CountryDetails used for entity details.
            // Nothing ties it to CountryId, so the two can disagree.
            get { return Entity?.Country; }
            set
            {
                if (Entity != null && !Equals(Entity.Country, value))
                {
                    Entity.Country = value;
                    RaisePropertyChanged(() => Country);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanySearchResponse.Telephone"/>
        /// </summary>
        public string Telephone
        {
            get { return Entity?.Telephone; }
            set
            {
                if (Entity != null && !Equals(Entity.Telephone, value))
                {
                    Entity.Telephone = value;
                    RaisePropertyChanged(() => Telephone);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Selection state belongs to each view model, so two view models over one entity can
        /// differ in selection.
        /// </summary>
        private bool _isSelected;

        /// <summary>
        /// True while the row is picked; a change calls OnSelection.
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                // Set reports whether the value actually changed, and only then is OnSelection
                // called. Setting true on a row that is already selected fires nothing.
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    // Runs after the new value is stored and announced, so an override that reads
                    // IsSelected sees the new state.
                    OnSelection();
                }
            }
        }

        private bool _isSelectionEnable;

        /// <summary>
        /// True where the row may be picked.
        /// </summary>
        public bool IsSelectionEnable
        {
            get { return _isSelectionEnable; }
            // Setting this flag has no effect on IsSelected; a row can stay selected after
            // selection is turned off.
            set { Set(() => IsSelectionEnable, ref _isSelectionEnable, value); }
        }

        /// <summary>
        /// <see cref="CompanySearchResponse.SupplierType"/>
        /// </summary>
        public string SupplierType
        {
            // Uses an explicit null check instead of the null-conditional form; the result is the
            // same null when there is no entity.
            get { return Entity != null ? Entity.SupplierType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierType, value))
                {
                    Entity.SupplierType = value;
                    RaisePropertyChanged(() => SupplierType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanySearchResponse.Email"/>
        /// </summary>
        public string Email
        {
            get { return Entity != null ? Entity.Email : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Email, value))
                {
                    Entity.Email = value;
                    RaisePropertyChanged(() => Email);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanySearchResponse.IsBELVITO"/>
        /// </summary>
        public bool? IsBELVITO
        {
            // Nullable, so a missing entity and an unset flag both read as null. Because null and
            // false differ under Equals, assigning false over null is a change and marks the row
            // dirty.
            get { return Entity != null ? Entity.IsBELVITO : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsBELVITO, value))
                {
                    Entity.IsBELVITO = value;
                    RaisePropertyChanged(() => IsBELVITO);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanySearchResponse.Town"/>
        /// </summary>
        public string Town
        {
            get { return Entity != null ? Entity.Town : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Town, value))
                {
                    Entity.Town = value;
                    RaisePropertyChanged(() => Town);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanySearchResponse.SupplierRating"/>
        /// </summary>
        public SupplierRating? SupplierRating
        {
            get { return Entity?.SupplierRating; }
            set
            {
                // Nullable enum values are boxed and compared by value, so the same rating again
                // is skipped, while null over a rating counts as a change.
                if (Entity != null && !Equals(Entity.SupplierRating, value))
                {
                    Entity.SupplierRating = value;
                    RaisePropertyChanged(() => SupplierRating);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Like the selection fields, kept off the entity and outside dirty tracking.
        /// </summary>
        private bool _isAvailable;
        /// <summary>
        /// True when the company can still be chosen.
        /// </summary>
        public bool IsAvailable
        {
            get { return _isAvailable; }
            // Set skips the notification when the value is unchanged.
            set { Set(() => IsAvailable, ref _isAvailable, value); }
        }
        #endregion

        #region Hooks

        /// <summary>
        /// Called when IsSelected changes.
        /// </summary>
        protected virtual void OnSelection()
        {
        }

        /// <summary>
        /// <see cref="CompanySearchResponse.Fax"/>
        /// </summary>
        public string Fax
        {
            // Fax and the fields below follow the same guard, write, notify and dirty pattern as
            // the company fields above.
            get { return Entity != null ? Entity.Fax : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Fax, value))
                {
                    Entity.Fax = value;
                    RaisePropertyChanged(() => Fax);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanySearchResponse.WebAddress"/>
        /// </summary>
        public string WebAddress
        {
            get { return Entity != null ? Entity.WebAddress : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.WebAddress, value))
                {
                    Entity.WebAddress = value;
                    RaisePropertyChanged(() => WebAddress);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanySearchResponse.IsGroupCompany"/>
        /// </summary>
        public bool? IsGroupCompany
        {
            // The null-conditional on a bool? property yields null both for a missing entity and
            // for an unset flag.
            get { return Entity?.IsGroupCompany; }
            set
            {
                // Setting null over true clears the flag and marks the row dirty like any other
                // change.
                if (Entity != null && !Equals(Entity.IsGroupCompany, value))
                {
                    Entity.IsGroupCompany = value;
                    RaisePropertyChanged(() => IsGroupCompany);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
