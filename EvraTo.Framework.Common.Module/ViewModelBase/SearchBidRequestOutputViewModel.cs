/*
 * Wraps a SearchBidRequestOutput entity for binding. Every property reads through to the entity
 * and returns null when there is none. Every setter writes back only on a real change, then raises
 * a change notification for that property and calls AddConditionalIsDirty. The constructors choose
 * between wrapping a given entity, creating an empty one and passing none to the base, and the
 * class holds no fields of its own.
 */
using System;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A search bid request output, as its views show and edit it.
    /// </summary>
    public class SearchBidRequestOutputViewModel : BaseEntityWrapper<SearchBidRequestOutput>
    {
        #region Constructors

        /// <summary>
        /// Wraps a given entity and lets the caller pick dirty tracking and delete confirmation.
        /// The base's third argument is false, against true in the new-entity constructor below.
        /// </summary>
        public SearchBidRequestOutputViewModel(SearchBidRequestOutput entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public SearchBidRequestOutputViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new SearchBidRequestOutput(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Passes nothing to the base. Unless the base supplies an entity, reads give null and
        /// writes are dropped.
        /// </summary>
        public SearchBidRequestOutputViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SearchBidRequestOutput.CreatedDate"/>
        /// </summary>
        public DateTime? CreatedDate
        {
            // default(DateTime?) is null, so a missing entity and a missing date look the same to
            // the view.
            get { return Entity != null ? Entity.CreatedDate : default(DateTime?); }
            set
            {
                // Nullable DateTime values compare by value through Equals, so assigning the same
                // instant again skips the write, the notification and the dirty call.
                if (Entity != null && !Equals(Entity.CreatedDate, value))
                {
                    Entity.CreatedDate = value;
                    RaisePropertyChanged(() => CreatedDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchBidRequestOutput.DueDate"/>
        /// </summary>
        public DateTime? DueDate
        {
            get { return Entity != null ? Entity.DueDate : default(DateTime?); }
            set
            {
                // Changing only the time of day still counts as a change, since the whole value is
                // compared. For example, 10:00 to 10:30 on the same date writes, notifies and
                // marks dirty.
                if (Entity != null && !Equals(Entity.DueDate, value))
                {
                    Entity.DueDate = value;
                    RaisePropertyChanged(() => DueDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchBidRequestOutput.BidRequestId"/>
        /// </summary>
        public string BidRequestId
        {
            get { return Entity != null ? Entity.BidRequestId : default(string); }
            set
            {
                // Strings compare by content, so an equal string is ignored, but an empty string
                // and null differ: replacing null with "" writes, notifies and calls
                // AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.BidRequestId, value))
                {
                    Entity.BidRequestId = value;
                    RaisePropertyChanged(() => BidRequestId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchBidRequestOutput.Status"/>
        /// </summary>
        public BidRequestStatus? Status
        {
            // default(BidRequestStatus?) is null, so a missing entity reads as no status rather
            // than the enum's zero member.
            get { return Entity != null ? Entity.Status : default(BidRequestStatus?); }
            set
            {
                // Boxed enum values compare by type and underlying value. Setting the same status
                // again is a no-op, while going from null to any status is a change.
                if (Entity != null && !Equals(Entity.Status, value))
                {
                    Entity.Status = value;
                    RaisePropertyChanged(() => Status);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// <see cref="SearchBidRequestOutput.BidRequestNumber"/>
        /// </summary>
        public string BidRequestNumber
        {
            // Read and written like the other string properties. The notification names
            // BidRequestNumber only, not BidRequestId.
            get { return Entity != null ? Entity.BidRequestNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BidRequestNumber, value))
                {
                    Entity.BidRequestNumber = value;
                    RaisePropertyChanged(() => BidRequestNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchBidRequestOutput.BudgetTypeSource"/>
        /// </summary>
        public string BudgetTypeSource
        {
            get { return Entity != null ? Entity.BudgetTypeSource : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetTypeSource, value))
                {
                    Entity.BudgetTypeSource = value;
                    RaisePropertyChanged(() => BudgetTypeSource);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchBidRequestOutput.ClientName"/>
        /// </summary>
        public string ClientName
        {
            get { return Entity != null ? Entity.ClientName : default(string); }
            set
            {
                // Each setter notifies only its own property, so changing ClientName raises
                // nothing for OwnerName or any other property.
                if (Entity != null && !Equals(Entity.ClientName, value))
                {
                    Entity.ClientName = value;
                    RaisePropertyChanged(() => ClientName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchBidRequestOutput.ManagementType"/>
        /// </summary>
        public string ManagementType
        {
            get { return Entity != null ? Entity.ManagementType : default(string); }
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
        /// <see cref="SearchBidRequestOutput.OwnerName"/>
        /// </summary>
        public string OwnerName
        {
            get { return Entity != null ? Entity.OwnerName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OwnerName, value))
                {
                    Entity.OwnerName = value;
                    RaisePropertyChanged(() => OwnerName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchBidRequestOutput.SalesForceLink"/>
        /// </summary>
        public string SalesForceLink
        {
            get { return Entity != null ? Entity.SalesForceLink : default(string); }
            set
            {
                // The text is stored as given, with no check on its form.
                if (Entity != null && !Equals(Entity.SalesForceLink, value))
                {
                    Entity.SalesForceLink = value;
                    RaisePropertyChanged(() => SalesForceLink);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchBidRequestOutput.VesselSubType"/>
        /// </summary>
        public string VesselSubType
        {
            get { return Entity != null ? Entity.VesselSubType : default(string); }
            set
            {
                // VesselSubType and VesselSubTypeId are set independently. Nothing here keeps the
                // name and its id in step, and each setter changes only its own value.
                if (Entity != null && !Equals(Entity.VesselSubType, value))
                {
                    Entity.VesselSubType = value;
                    RaisePropertyChanged(() => VesselSubType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchBidRequestOutput.VesselSubTypeId"/>
        /// </summary>
        public string VesselSubTypeId
        {
            get { return Entity != null ? Entity.VesselSubTypeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselSubTypeId, value))
                {
                    Entity.VesselSubTypeId = value;
                    RaisePropertyChanged(() => VesselSubTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchBidRequestOutput.VesselType"/>
        /// </summary>
        public string VesselType
        {
            get { return Entity != null ? Entity.VesselType : default(string); }
            set
            {
                // Like the sub-type pair, VesselType and VesselTypeId are written separately, each
                // with its own notification and dirty call.
                if (Entity != null && !Equals(Entity.VesselType, value))
                {
                    Entity.VesselType = value;
                    RaisePropertyChanged(() => VesselType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchBidRequestOutput.VesselTypeId"/>
        /// </summary>
        public string VesselTypeId
        {
            get { return Entity != null ? Entity.VesselTypeId : default(string); }
            set
            {
                // As in every setter above, the comparison runs before the write, so the dirty
                // call is never made for an unchanged id.
                if (Entity != null && !Equals(Entity.VesselTypeId, value))
                {
                    Entity.VesselTypeId = value;
                    RaisePropertyChanged(() => VesselTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

    }
}
