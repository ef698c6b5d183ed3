/*
 * Exposes one BudgetOptionGeneralDetail entity to views as bindable properties. Each getter reads
 * the entity's field and falls back to the type's default when Entity is null. Each setter writes
 * the entity, raises that property's change notice and calls AddConditionalIsDirty, in that order.
 * A write is dropped when Entity is null or when object.Equals finds the new value equal to the
 * stored one. The view model keeps no state of its own beyond the wrapped entity, so the entity
 * given to or created by a constructor holds every value.
 */
using System;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget option general detail, as its views show and edit it.
    /// </summary>
    public class BudgetOptionGeneralDetailViewModel : BaseEntityWrapper<BudgetOptionGeneralDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an entity that already exists, and the caller decides whether deletion asks for
        /// confirmation and whether dirty marking starts at once. The base gets false as its third
        /// argument.
        /// </summary>
        public BudgetOptionGeneralDetailViewModel(BudgetOptionGeneralDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public BudgetOptionGeneralDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new BudgetOptionGeneralDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// No entity is passed here, so while Entity stays null the getters return defaults and the
        /// setters do nothing.
        /// </summary>
        public BudgetOptionGeneralDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BudgetOptionGeneralDetail.BudgetOptionId"/>
        /// </summary>
        public string BudgetOptionId
        {
            get { return Entity?.BudgetOptionId; }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetOptionId, value))
                {
                    Entity.BudgetOptionId = value;
                    RaisePropertyChanged(() => BudgetOptionId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOptionGeneralDetail.BudgetOptionName"/>
        /// </summary>
        public string BudgetOptionName
        {
            get { return Entity?.BudgetOptionName; }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetOptionName, value))
                {
                    // The entity is assigned first, so a handler that reads BudgetOptionName
                    // during the notice already sees the new text.
                    Entity.BudgetOptionName = value;
                    RaisePropertyChanged(() => BudgetOptionName);
                    // Reached only after a real change, so a rejected or repeated write never
                    // calls it.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOptionGeneralDetail.BudgetOptionNotes"/>
        /// </summary>
        public string BudgetOptionNotes
        {
            get { return Entity?.BudgetOptionNotes; }
            set
            {
                // An empty string and null are different values here. Binding "" over a stored
                // null therefore counts as a change and reaches AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.BudgetOptionNotes, value))
                {
                    Entity.BudgetOptionNotes = value;
                    RaisePropertyChanged(() => BudgetOptionNotes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOptionGeneralDetail.BudgetType"/>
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
        /// <see cref="BudgetOptionGeneralDetail.BudgetTypeId"/>
        /// </summary>
        public string BudgetTypeId
        {
            get { return Entity?.BudgetTypeId; }
            set
            {
                // BudgetType and BudgetTypeId are stored and compared separately, so changing one
                // leaves the other as it was.
                if (Entity != null && !Equals(Entity.BudgetTypeId, value))
                {
                    Entity.BudgetTypeId = value;
                    RaisePropertyChanged(() => BudgetTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOptionGeneralDetail.ChartOfAccount"/>
        /// </summary>
        public string ChartOfAccount
        {
            get { return Entity?.ChartOfAccount; }
            set
            {
                // Any string, empty included, is accepted, and nothing checks it against
                // ChartOfAccountId.
                if (Entity != null && !Equals(Entity.ChartOfAccount, value))
                {
                    Entity.ChartOfAccount = value;
                    RaisePropertyChanged(() => ChartOfAccount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOptionGeneralDetail.ChartOfAccountId"/>
        /// </summary>
        public string ChartOfAccountId
        {
            get { return Entity?.ChartOfAccountId; }
            set
            {
                // As with BudgetTypeId, the id and the text in ChartOfAccount are independent
                // fields, and neither setter updates the other.
                if (Entity != null && !Equals(Entity.ChartOfAccountId, value))
                {
                    Entity.ChartOfAccountId = value;
                    RaisePropertyChanged(() => ChartOfAccountId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOptionGeneralDetail.IsCollectiveBargainingAggrement"/>
        /// </summary>
        public bool IsCollectiveBargainingAggrement
        {
            // Reads as false when Entity is null, the same as an entity whose flag is false, so
            // the two cases cannot be told apart here.
            get { return Entity != null ? Entity.IsCollectiveBargainingAggrement : default(bool); }
            set
            {
                // For a bool both sides are boxed and compared by value. Writing true over true is
                // skipped, so neither the notice nor the AddConditionalIsDirty call follows.
                if (Entity != null && !Equals(Entity.IsCollectiveBargainingAggrement, value))
                {
                    Entity.IsCollectiveBargainingAggrement = value;
                    RaisePropertyChanged(() => IsCollectiveBargainingAggrement);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOptionGeneralDetail.IsInternationalTransportFederationOption"/>
        /// </summary>
        public bool IsInternationalTransportFederationOption
        {
            // Reads false when Entity is null, and there is no separate state for an unknown flag.
            get { return Entity != null ? Entity.IsInternationalTransportFederationOption : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsInternationalTransportFederationOption, value))
                {
                    // No other member of this class reads this flag, so setting it changes nothing
                    // beyond the entity, the notice and the AddConditionalIsDirty call.
                    Entity.IsInternationalTransportFederationOption = value;
                    RaisePropertyChanged(() => IsInternationalTransportFederationOption);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOptionGeneralDetail.ProjectionYear"/>
        /// </summary>
        public int? ProjectionYear
        {
            // The null-conditional form already gives int? null when Entity is null, matching the
            // default(int?) used elsewhere.
            get { return Entity?.ProjectionYear; }
            set
            {
                // null and a number count as different, so clearing a stored year to null is a
                // change, while null over null is skipped.
                if (Entity != null && !Equals(Entity.ProjectionYear, value))
                {
                    Entity.ProjectionYear = value;
                    RaisePropertyChanged(() => ProjectionYear);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOptionGeneralDetail.WagesId"/>
        /// </summary>
        public string WagesId
        {
            get { return Entity?.WagesId; }
            set
            {
                if (Entity != null && !Equals(Entity.WagesId, value))
                {
                    Entity.WagesId = value;
                    RaisePropertyChanged(() => WagesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOptionGeneralDetail.WagesDescription"/>
        /// </summary>
        public string WagesDescription
        {
            get { return Entity?.WagesDescription; }
            set
            {
                // Like the other id-and-text pairs, WagesId and WagesDescription are written
                // independently, and this setter leaves WagesId alone.
                if (Entity != null && !Equals(Entity.WagesDescription, value))
                {
                    Entity.WagesDescription = value;
                    RaisePropertyChanged(() => WagesDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOptionGeneralDetail.CollectiveBargainingAggrementTypeId"/>
        /// </summary>
        public string CollectiveBargainingAggrementTypeId
        {
            get { return Entity?.CollectiveBargainingAggrementTypeId; }
            set
            {
                // Kept apart from IsCollectiveBargainingAggrement: setting the type id does not
                // change that flag, and changing the flag does not clear this id.
                if (Entity != null && !Equals(Entity.CollectiveBargainingAggrementTypeId, value))
                {
                    Entity.CollectiveBargainingAggrementTypeId = value;
                    RaisePropertyChanged(() => CollectiveBargainingAggrementTypeId);
                    // Raises only this property's notice. Views bound to
                    // CollectiveBargainingAggrementTypeDescription are not told, since that value
                    // lives in its own field.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOptionGeneralDetail.CollectiveBargainingAggrementTypeDescription"/>
        /// </summary>
        public string CollectiveBargainingAggrementTypeDescription
        {
            get { return Entity?.CollectiveBargainingAggrementTypeDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.CollectiveBargainingAggrementTypeDescription, value))
                {
                    Entity.CollectiveBargainingAggrementTypeDescription = value;
                    RaisePropertyChanged(() => CollectiveBargainingAggrementTypeDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// <see cref="BudgetOptionGeneralDetail.AdditionalCateringHours"/>
        /// </summary>
        public decimal? AdditionalCateringHours
        {
            get { return Entity != null ? Entity.AdditionalCateringHours : default(decimal?); }
            set
            {
                // decimal? equality compares values, not scale. So 1.5 written over 1.50 is
                // skipped, while 0 written over null is a change.
                if (Entity != null && !Equals(Entity.AdditionalCateringHours, value))
                {
                    Entity.AdditionalCateringHours = value;
                    RaisePropertyChanged(() => AdditionalCateringHours);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOptionGeneralDetail.AdditionalRatingHours"/>
        /// </summary>
        public decimal? AdditionalRatingHours
        {
            get { return Entity != null ? Entity.AdditionalRatingHours : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.AdditionalRatingHours, value))
                {
                    // Like the other hour fields, the value goes straight to the entity, and no
                    // total or other derived figure is refreshed here.
                    Entity.AdditionalRatingHours = value;
                    RaisePropertyChanged(() => AdditionalRatingHours);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOptionGeneralDetail.GuaranteedRatingHours"/>
        /// </summary>
        public decimal? GuaranteedRatingHours
        {
            // null here can mean either that the entity holds no value or that there is no Entity.
            get { return Entity != null ? Entity.GuaranteedRatingHours : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.GuaranteedRatingHours, value))
                {
                    Entity.GuaranteedRatingHours = value;
                    RaisePropertyChanged(() => GuaranteedRatingHours);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOptionGeneralDetail.IsCopyAssumptionData"/>
        /// </summary>
        public bool IsCopyAssumptionData
        {
            get { return Entity != null ? Entity.IsCopyAssumptionData : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCopyAssumptionData, value))
                {
                    // The flag is only stored on the entity, and nothing in this class copies any
                    // data when it turns true.
                    Entity.IsCopyAssumptionData = value;
                    RaisePropertyChanged(() => IsCopyAssumptionData);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOptionGeneralDetail.IsFixedOrNonFixedInvoice"/>
        /// </summary>
        public bool? IsFixedOrNonFixedInvoice
        {
            // A three-state flag: true, false and null all count as distinct, so moving from null
            // to false is a change that raises a notice.
            get { return Entity != null ? Entity.IsFixedOrNonFixedInvoice : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsFixedOrNonFixedInvoice, value))
                {
                    Entity.IsFixedOrNonFixedInvoice = value;
                    RaisePropertyChanged(() => IsFixedOrNonFixedInvoice);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOptionGeneralDetail.OverlapOfficer"/>
        /// </summary>
        public decimal? OverlapOfficer
        {
            get { return Entity != null ? Entity.OverlapOfficer : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.OverlapOfficer, value))
                {
                    // Stored as given, with no range check, so negative or fractional values reach
                    // the entity unchanged.
                    Entity.OverlapOfficer = value;
                    RaisePropertyChanged(() => OverlapOfficer);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOptionGeneralDetail.OverlapRating"/>
        /// </summary>
        public decimal? OverlapRating
        {
            get { return Entity != null ? Entity.OverlapRating : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.OverlapRating, value))
                {
                    // OverlapRating and OverlapOfficer are independent, and changing one raises no
                    // notice for the other.
                    Entity.OverlapRating = value;
                    RaisePropertyChanged(() => OverlapRating);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOptionGeneralDetail.WagesGroup"/>
        /// </summary>
        public string WagesGroup
        {
            get { return Entity != null ? Entity.WagesGroup : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.WagesGroup, value))
                {
                    Entity.WagesGroup = value;
                    RaisePropertyChanged(() => WagesGroup);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOptionGeneralDetail.WagesGroupId"/>
        /// </summary>
        public string WagesGroupId
        {
            get { return Entity != null ? Entity.WagesGroupId : default(string); }
            set
            {
                // As with the other id-and-text pairs, this setter does not update WagesGroup, and
                // nothing here keeps the two consistent.
                if (Entity != null && !Equals(Entity.WagesGroupId, value))
                {
                    Entity.WagesGroupId = value;
                    RaisePropertyChanged(() => WagesGroupId);
                    AddConditionalIsDirty();
                }
            }
        }

    }
}
