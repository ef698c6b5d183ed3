/*
 * Wraps a charter cruise list item so views can bind to and edit it. Each property reads from and
 * writes to the wrapped Entity, which the base wrapper holds. A setter changes the value, raises a
 * change notification and then asks the base to mark the item dirty, but only when the value
 * really differs. VesselId is an exception: it is kept on this object, not on the entity, and
 * raises no notification.
 */
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.DtoClasses.CharterCruiseListItemTypes;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A charter cruise list item, as its views show and edit it.
    /// </summary>
    public class CharterCruiseListItemViewModel : BaseEntityWrapper<CharterCruiseListItem>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing item. The third base argument is fixed to false here, while the
        /// constructor that builds a new item passes true for it.
        /// </summary>
        public CharterCruiseListItemViewModel(CharterCruiseListItem entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Sets no entity in this code; the null checks in every property cover an instance left
        /// without one.
        /// </summary>
        public CharterCruiseListItemViewModel()
        {
        }

        /// <summary>
        /// A new, empty charter row; the caller fills it in.
        /// </summary>
        public CharterCruiseListItemViewModel(INavigationContext navigationContext)
            : base(new CharterCruiseListItem(), navigationContext, true, true, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CharterCruiseListItem.CharterType"/>
        /// </summary>
        public string CharterType
        {
            // With no entity the getter yields null, so a binding shows an empty value instead of
            // throwing.
            get { return Entity != null ? Entity.CharterType : default(string); }
            set
            {
                // Static Equals handles nulls on either side, so setting "Yacht" over "Yacht", or
                // null over null, changes nothing and marks nothing dirty.
                if (Entity != null && !Equals(Entity.CharterType, value))
                {
                    // The entity is updated before the notification, so listeners that read
                    // CharterType back get the new value.
                    Entity.CharterType = value;
                    RaisePropertyChanged(() => CharterType);
                    // Runs after the notification and only for a real change; a repeated
                    // assignment of the same value never reaches it.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseListItem.ChtCharterer"/>
        /// </summary>
        public string ChtCharterer
        {
            get { return Entity != null ? Entity.ChtCharterer : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChtCharterer, value))
                {
                    Entity.ChtCharterer = value;
                    RaisePropertyChanged(() => ChtCharterer);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseListItem.ChtId"/>
        /// </summary>
        public string ChtId
        {
            get { return Entity != null ? Entity.ChtId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChtId, value))
                {
                    Entity.ChtId = value;
                    RaisePropertyChanged(() => ChtId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseListItem.Company"/>
        /// </summary>
        public Company Company
        {
            get { return Entity != null ? Entity.Company : default(Company); }
            set
            {
                // Equals uses Company's own equality, so a different instance counts as unchanged
                // if that type treats the two as equal.
                if (Entity != null && !Equals(Entity.Company, value))
                {
                    Entity.Company = value;
                    RaisePropertyChanged(() => Company);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseListItem.EndDate"/>
        /// </summary>
        public DateTime? EndDate
        {
            // For the nullable date, default is null, the same value as an unset date on the
            // entity.
            get { return Entity != null ? Entity.EndDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.EndDate, value))
                {
                    Entity.EndDate = value;
                    RaisePropertyChanged(() => EndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterCruiseListItem.StartDate"/>
        /// </summary>
        public DateTime? StartDate
        {
            get { return Entity != null ? Entity.StartDate : default(DateTime?); }
            set
            {
                // Boxed nullable dates compare by value, so two separate DateTime? holding the
                // same instant count as equal and are skipped.
                if (Entity != null && !Equals(Entity.StartDate, value))
                {
                    Entity.StartDate = value;
                    RaisePropertyChanged(() => StartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The vessel of the charter.
        /// </summary>
        public string VesselId { get; set; }

        #endregion
    }
}
