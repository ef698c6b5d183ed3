/*
 * Holds budget analysis search criteria that live in one BudgetAnalysisSearchRequest entity. The
 * year, date, dead-weight, built-year and identifier properties each read from Entity. On a
 * differing value, with Entity present, they write back, raise notification and call
 * AddConditionalIsDirty in that order. The two TempSelected properties instead hold picker
 * selections in fields on the view model, so choosing a client or company does not by itself touch
 * ClientId or any other entity value. From and to bounds are stored independently, and nothing
 * here compares a lower bound with its upper bound.
 */
using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget analysis search request, as its views show and edit it.
    /// </summary>
    public class BudgetAnalysisSearchRequestViewModel : BaseEntityWrapper<BudgetAnalysisSearchRequest>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the third base argument, like the other wrappers in this module that
        /// take an existing entity.
        /// </summary>
        public BudgetAnalysisSearchRequestViewModel(BudgetAnalysisSearchRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Performs no setup; when Entity is null every criterion reads as null and assignments to
        /// them are discarded.
        /// </summary>
        public BudgetAnalysisSearchRequestViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BudgetAnalysisSearchRequest.BudgetFromYear"/>
        /// </summary>
        public int? BudgetFromYear
        {
            // A null Entity reads as null, which cannot be told apart from a request whose lower
            // year bound is simply unset.
            get { return Entity != null ? Entity.BudgetFromYear : default(int?); }
            set
            {
                // Boxed int? values compare by value: assigning the same year again, or null over
                // null, raises no notification and skips the dirty call.
                if (Entity != null && !Equals(Entity.BudgetFromYear, value))
                {
                    // The entity is updated before notification, so a handler reacting to
                    // BudgetFromYear already sees the new value.
                    Entity.BudgetFromYear = value;
                    RaisePropertyChanged(() => BudgetFromYear);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetAnalysisSearchRequest.BudgetToYear"/>
        /// </summary>
        public int? BudgetToYear
        {
            get { return Entity != null ? Entity.BudgetToYear : default(int?); }
            set
            {
                // No check against BudgetFromYear: a to-year below the from-year is stored as
                // given.
                if (Entity != null && !Equals(Entity.BudgetToYear, value))
                {
                    Entity.BudgetToYear = value;
                    RaisePropertyChanged(() => BudgetToYear);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetAnalysisSearchRequest.ChartOfAccountId"/>
        /// </summary>
        public string ChartOfAccountId
        {
            get { return Entity != null ? Entity.ChartOfAccountId : default(string); }
            set
            {
                // Ordinal comparison, so an identifier differing only in letter case is written
                // through as a change.
                if (Entity != null && !Equals(Entity.ChartOfAccountId, value))
                {
                    Entity.ChartOfAccountId = value;
                    RaisePropertyChanged(() => ChartOfAccountId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetAnalysisSearchRequest.ClientId"/>
        /// </summary>
        public string ClientId
        {
            get { return Entity != null ? Entity.ClientId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ClientId, value))
                {
                    Entity.ClientId = value;
                    RaisePropertyChanged(() => ClientId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetAnalysisSearchRequest.DefaultCurId"/>
        /// </summary>
        public string DefaultCurId
        {
            get { return Entity != null ? Entity.DefaultCurId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DefaultCurId, value))
                {
                    Entity.DefaultCurId = value;
                    RaisePropertyChanged(() => DefaultCurId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetAnalysisSearchRequest.FromDeadWeight"/>
        /// </summary>
        public float? FromDeadWeight
        {
            // Stored as float? rather than decimal, so values keep only single precision: a dead
            // weight of 123456789 is held as 123456792.
            get { return Entity != null ? Entity.FromDeadWeight : default(float?); }
            set
            {
                // Float equality is exact after conversion, and float.Equals treats NaN as equal
                // to NaN, so assigning NaN twice notifies only once.
                if (Entity != null && !Equals(Entity.FromDeadWeight, value))
                {
                    Entity.FromDeadWeight = value;
                    RaisePropertyChanged(() => FromDeadWeight);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetAnalysisSearchRequest.FromVesBuiltYear"/>
        /// </summary>
        public int? FromVesBuiltYear
        {
            // These built-year bounds are separate from BudgetFromBuiltDate and BudgetToBuiltDate;
            // both pairs exist on the entity and are set independently here.
            get { return Entity != null ? Entity.FromVesBuiltYear : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.FromVesBuiltYear, value))
                {
                    Entity.FromVesBuiltYear = value;
                    RaisePropertyChanged(() => FromVesBuiltYear);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetAnalysisSearchRequest.ToDeadWeight"/>
        /// </summary>
        public float? ToDeadWeight
        {
            // Upper dead-weight bound, also float?, with the same single-precision storage as
            // FromDeadWeight.
            get { return Entity != null ? Entity.ToDeadWeight : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.ToDeadWeight, value))
                {
                    Entity.ToDeadWeight = value;
                    RaisePropertyChanged(() => ToDeadWeight);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetAnalysisSearchRequest.ToVesBuiltYear"/>
        /// </summary>
        public int? ToVesBuiltYear
        {
            get { return Entity != null ? Entity.ToVesBuiltYear : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.ToVesBuiltYear, value))
                {
                    Entity.ToVesBuiltYear = value;
                    RaisePropertyChanged(() => ToVesBuiltYear);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetAnalysisSearchRequest.VesSubGrpID"/>
        /// </summary>
        public string VesSubGrpID
        {
            get { return Entity != null ? Entity.VesSubGrpID : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesSubGrpID, value))
                {
                    Entity.VesSubGrpID = value;
                    RaisePropertyChanged(() => VesSubGrpID);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetAnalysisSearchRequest.VesTypeID"/>
        /// </summary>
        public string VesTypeID
        {
            get { return Entity != null ? Entity.VesTypeID : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesTypeID, value))
                {
                    Entity.VesTypeID = value;
                    RaisePropertyChanged(() => VesTypeID);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetAnalysisSearchRequest.ViewId"/>
        /// </summary>
        public string ViewId
        {
            get { return Entity != null ? Entity.ViewId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ViewId, value))
                {
                    Entity.ViewId = value;
                    RaisePropertyChanged(() => ViewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetAnalysisSearchRequest.BudgetFromBuiltDate"/>
        /// </summary>
        public DateTime? BudgetFromBuiltDate
        {
            // Nullable dates read as null both when the entity has no date and when Entity itself
            // is null.
            get { return Entity != null ? Entity.BudgetFromBuiltDate : default(DateTime?); }
            set
            {
                // DateTime? equality compares ticks and ignores Kind, so the same tick value with
                // a different Kind is not treated as a change, while the same day at another time
                // of day is.
                if (Entity != null && !Equals(Entity.BudgetFromBuiltDate, value))
                {
                    Entity.BudgetFromBuiltDate = value;
                    RaisePropertyChanged(() => BudgetFromBuiltDate);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BudgetAnalysisSearchRequest.BudgetToBuiltDate"/>
        /// </summary>
        public DateTime? BudgetToBuiltDate
        {
            // Upper built-date bound; like every pair here it is not checked against its lower
            // bound, BudgetFromBuiltDate.
            get { return Entity != null ? Entity.BudgetToBuiltDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetToBuiltDate, value))
                {
                    Entity.BudgetToBuiltDate = value;
                    RaisePropertyChanged(() => BudgetToBuiltDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetAnalysisSearchRequest.BudgetFromDate"/>
        /// </summary>
        public DateTime? BudgetFromDate
        {
            // BudgetFromDate and BudgetToDate form a second date range next to the built-date
            // range, each bound stored on its own.
            get { return Entity != null ? Entity.BudgetFromDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetFromDate, value))
                {
                    Entity.BudgetFromDate = value;
                    RaisePropertyChanged(() => BudgetFromDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetAnalysisSearchRequest.BudgetToDate"/>
        /// </summary>
        public DateTime? BudgetToDate
        {
            get { return Entity != null ? Entity.BudgetToDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetToDate, value))
                {
                    Entity.BudgetToDate = value;
                    RaisePropertyChanged(() => BudgetToDate);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// The Lookup type is written fully qualified; its namespace is not among this file's using
        /// directives.
        /// </summary>
        private BaseScrollItem<EvraTo.DataServices.Shared.Contracts.Common.Lookup> _tempSelectedClient;
        /// <summary>
        /// The client picked in the filter before the search is applied.
        /// </summary>
        public BaseScrollItem<EvraTo.DataServices.Shared.Contracts.Common.Lookup> TempSelectedClient
        {
            // Starts null; it is neither read from nor written to Entity, so the entity setters
            // leave it alone and it is not part of the request itself.
            get { return _tempSelectedClient; }
            set { Set(() => TempSelectedClient, ref _tempSelectedClient, value); }
        }

        /// <summary>
        /// Same field-only pattern as TempSelectedClient, wrapping a CompanySearchResponse instead
        /// of a Lookup; nothing here maps it onto an entity property.
        /// </summary>
        private BaseScrollItem<EvraTo.DataServices.Shared.Contracts.Common.CompanySearchResponse> _tempSelectedCompany;
        /// <summary>
        /// The company picked in the filter before the search is applied.
        /// </summary>
        public BaseScrollItem<EvraTo.DataServices.Shared.Contracts.Common.CompanySearchResponse> TempSelectedCompany
        {
            get { return _tempSelectedCompany; }
            // Set is handed the field by reference, and no AddConditionalIsDirty call follows,
            // unlike the entity-backed setters above.
            set { Set(() => TempSelectedCompany, ref _tempSelectedCompany, value); }
        }
    }
}
