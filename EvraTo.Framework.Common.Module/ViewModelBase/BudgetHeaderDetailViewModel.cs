/*
 * Wraps one BudgetHeaderDetail entity so views can bind to its budget, bid request, chart and
 * vessel fields. Every property reads from and writes to the entity. With no entity attached,
 * getters give null or the type's default (0 for BudgetYear, the zero value of
 * BudgetBidRequestType) and setters do nothing. A setter that gets a new value writes the entity
 * first, then raises the change notification, then calls AddConditionalIsDirty. One constructor
 * wraps an existing entity; the other creates an empty BudgetHeaderDetail as a new record.
 */
using System;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget header detail, as its views show and edit it.
    /// </summary>
    public class BudgetHeaderDetailViewModel : BaseEntityWrapper<BudgetHeaderDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an entity that already exists; the false passed as the base's third argument is
        /// what the new-record constructor below sets to true. isStartMarkingDirty and
        /// showDeleteConfirmation go to the base unchanged.
        /// </summary>
        public BudgetHeaderDetailViewModel(BudgetHeaderDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public BudgetHeaderDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new BudgetHeaderDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BudgetHeaderDetail.BudgetStatus"/>
        /// </summary>
        public string BudgetStatus
        {
            // Entity?. yields null when no entity is attached, the same result as default(string)
            // in the longer form used elsewhere.
            get { return Entity?.BudgetStatus; }
            set
            {
                // Skipping equal values keeps a rebind of the same text from raising a
                // notification or calling the dirty marking.
                if (Entity != null && !Equals(Entity.BudgetStatus, value))
                {
                    // The entity is written before the notification so a handler that reads
                    // BudgetStatus already sees the new value.
                    Entity.BudgetStatus = value;
                    RaisePropertyChanged(() => BudgetStatus);
                    // Dirty marking is called only on a real change, and only after listeners have
                    // been told.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetHeaderDetail.BudgetId"/>
        /// </summary>
        public string BudgetId
        {
            get { return Entity?.BudgetId; }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetId, value))
                {
                    Entity.BudgetId = value;
                    RaisePropertyChanged(() => BudgetId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetHeaderDetail.ManagementType"/>
        /// </summary>
        public string ManagementType
        {
            get { return Entity?.ManagementType; }
            set
            {
                if (Entity != null && !Equals(Entity.ManagementType, value))
                {
                    Entity.ManagementType = value;
                    RaisePropertyChanged(() => ManagementType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetHeaderDetail.BidRequestStatus"/>
        /// </summary>
        public BidRequestStatus? BidRequestStatus
        {
            // The property is nullable, so with no entity or no status set the getter returns null
            // rather than some default status.
            get { return Entity?.BidRequestStatus; }
            set
            {
                // Equals on two nullable enums treats null and null as equal, so clearing an
                // already empty status does nothing.
                if (Entity != null && !Equals(Entity.BidRequestStatus, value))
                {
                    Entity.BidRequestStatus = value;
                    RaisePropertyChanged(() => BidRequestStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetHeaderDetail.ChartHeaderId"/>
        /// </summary>
        public string ChartHeaderId
        {
            get { return Entity?.ChartHeaderId; }
            set
            {
                // ChartHeaderId and ChartHeaderDescription are separate entity fields; setting one
                // leaves the other as it is.
                if (Entity != null && !Equals(Entity.ChartHeaderId, value))
                {
                    Entity.ChartHeaderId = value;
                    RaisePropertyChanged(() => ChartHeaderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetHeaderDetail.BidRequestType"/>
        /// </summary>
        public BudgetBidRequestType BidRequestType
        {
            // BidRequestType is not nullable: with no entity attached the getter reports the
            // enum's zero value, which a view cannot tell apart from an entity really holding that
            // value.
            get { return Entity != null ? Entity.BidRequestType : default(BudgetBidRequestType); }
            set
            {
                if (Entity != null && !Equals(Entity.BidRequestType, value))
                {
                    Entity.BidRequestType = value;
                    RaisePropertyChanged(() => BidRequestType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetHeaderDetail.Currency"/>
        /// </summary>
        public string Currency
        {
            get { return Entity?.Currency; }
            set
            {
                // Currency is stored exactly as given; no check against a list of codes happens
                // here.
                if (Entity != null && !Equals(Entity.Currency, value))
                {
                    Entity.Currency = value;
                    RaisePropertyChanged(() => Currency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetHeaderDetail.ChartHeaderDescription"/>
        /// </summary>
        public string ChartHeaderDescription
        {
            get { return Entity?.ChartHeaderDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.ChartHeaderDescription, value))
                {
                    Entity.ChartHeaderDescription = value;
                    RaisePropertyChanged(() => ChartHeaderDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetHeaderDetail.BidRequestNumber"/>
        /// </summary>
        public string BidRequestNumber
        {
            get { return Entity?.BidRequestNumber; }
            set
            {
                // The number is a string, so leading zeros and blanks are kept as entered, and
                // Equals compares it ordinally, case included.
                if (Entity != null && !Equals(Entity.BidRequestNumber, value))
                {
                    Entity.BidRequestNumber = value;
                    RaisePropertyChanged(() => BidRequestNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetHeaderDetail.BudgetName"/>
        /// </summary>
        public string BudgetName
        {
            get { return Entity?.BudgetName; }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetName, value))
                {
                    Entity.BudgetName = value;
                    RaisePropertyChanged(() => BudgetName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetHeaderDetail.BudgetType"/>
        /// </summary>
        public string BudgetType
        {
            get { return Entity?.BudgetType; }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetType, value))
                {
                    Entity.BudgetType = value;
                    RaisePropertyChanged(() => BudgetType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetHeaderDetail.ClientName"/>
        /// </summary>
        public string ClientName
        {
            get { return Entity?.ClientName; }
            set
            {
                // The comparison is case-sensitive: changing only the case of the name counts as a
                // change and calls the dirty marking.
                if (Entity != null && !Equals(Entity.ClientName, value))
                {
                    Entity.ClientName = value;
                    RaisePropertyChanged(() => ClientName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetHeaderDetail.TradingArea"/>
        /// </summary>
        public string TradingArea
        {
            get { return Entity?.TradingArea; }
            set
            {
                // Null and empty text are not equal here, so moving the field from null to an
                // empty string counts as a change and is raised.
                if (Entity != null && !Equals(Entity.TradingArea, value))
                {
                    Entity.TradingArea = value;
                    RaisePropertyChanged(() => TradingArea);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetHeaderDetail.VesselSubType"/>
        /// </summary>
        public string VesselSubType
        {
            get { return Entity?.VesselSubType; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselSubType, value))
                {
                    Entity.VesselSubType = value;
                    RaisePropertyChanged(() => VesselSubType);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// <see cref="BudgetHeaderDetail.BudgetYear"/>
        /// </summary>
        public int BudgetYear
        {
            // Returns 0 when no entity is attached, which is indistinguishable here from a stored
            // year of 0.
            get { return Entity != null ? Entity.BudgetYear : default(int); }
            set
            {
                // The boxed ints are still compared by value, so re-entering the same year is
                // ignored.
                if (Entity != null && !Equals(Entity.BudgetYear, value))
                {
                    Entity.BudgetYear = value;
                    RaisePropertyChanged(() => BudgetYear);
                    AddConditionalIsDirty();
                }
            }
        }

    }
}
