/*
 * Exposes the fields of an invoice reason category response, including its audit stamps, as
 * bindable properties that read from and write to the wrapped entity. Every setter follows the
 * same path: it skips the write if there is no entity or the value is equal; otherwise it stores
 * the value on the entity, raises the property's change notification, then calls
 * AddConditionalIsDirty. One constructor wraps an existing entity and the other creates a blank
 * one, and they pass different values for the base's third argument.
 */
using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An invoice reason category response, as its views show and edit it.
    /// </summary>
    public class InvoiceReasonCategoryResponseViewModel : BaseEntityWrapper<InvoiceReasonCategoryResponse>
    {
        #region Constructors

        /// <summary>
        /// Wraps a supplied entity and passes false as the base's third argument; the constructor
        /// below passes true for the entity it creates.
        /// </summary>
        public InvoiceReasonCategoryResponseViewModel(InvoiceReasonCategoryResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public InvoiceReasonCategoryResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new InvoiceReasonCategoryResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="InvoiceReasonCategoryResponse.ReasonCategoryId"/>
        /// </summary>
        public string ReasonCategoryId
        {
            get { return Entity?.ReasonCategoryId; }
            set
            {
                if (Entity != null && !Equals(Entity.ReasonCategoryId, value))
                {
                    Entity.ReasonCategoryId = value;
                    RaisePropertyChanged(() => ReasonCategoryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InvoiceReasonCategoryResponse.ReasonCategoryName"/>
        /// </summary>
        public string ReasonCategoryName
        {
            get { return Entity?.ReasonCategoryName; }
            set
            {
                if (Entity != null && !Equals(Entity.ReasonCategoryName, value))
                {
                    Entity.ReasonCategoryName = value;
                    RaisePropertyChanged(() => ReasonCategoryName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InvoiceReasonCategoryResponse.IsActive"/>
        /// </summary>
        public bool IsActive
        {
            // A bool cannot be null, so with no entity this reads false, indistinguishable from an
            // entity whose flag is false.
            get { return Entity != null ? Entity.IsActive : default(bool); }
            set
            {
                // Equals boxes both bools and compares their values, so setting false on a flag
                // that is already false is a no-op.
                if (Entity != null && !Equals(Entity.IsActive, value))
                {
                    Entity.IsActive = value;
                    RaisePropertyChanged(() => IsActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InvoiceReasonCategoryResponse.CreatedOn"/>
        /// </summary>
        public DateTime? CreatedOn
        {
            // Entity?.CreatedOn is null both when there is no entity and when the entity has no
            // date, so a view cannot tell those cases apart.
            get { return Entity?.CreatedOn; }
            set
            {
                // Both nullable dates are boxed: two nulls are equal and null against a date is
                // not. Two dates are compared by Ticks alone, so a value that differs only in
                // DateTimeKind is treated as unchanged and is not written.
                if (Entity != null && !Equals(Entity.CreatedOn, value))
                {
                    Entity.CreatedOn = value;
                    RaisePropertyChanged(() => CreatedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InvoiceReasonCategoryResponse.CreatedBy"/>
        /// </summary>
        public string CreatedBy
        {
            get { return Entity?.CreatedBy; }
            set
            {
                if (Entity != null && !Equals(Entity.CreatedBy, value))
                {
                    Entity.CreatedBy = value;
                    RaisePropertyChanged(() => CreatedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InvoiceReasonCategoryResponse.UpdatedBy"/>
        /// </summary>
        public string UpdatedBy
        {
            get { return Entity?.UpdatedBy; }
            set
            {
                if (Entity != null && !Equals(Entity.UpdatedBy, value))
                {
                    Entity.UpdatedBy = value;
                    RaisePropertyChanged(() => UpdatedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InvoiceReasonCategoryResponse.UpdatedOn"/>
        /// </summary>
        public DateTime? UpdatedOn
        {
            get { return Entity?.UpdatedOn; }
            set
            {
                // This uses the same Ticks-only comparison as CreatedOn, so an UpdatedOn equal to
                // the stored time but with a different Kind leaves the entity's Kind as it was.
                if (Entity != null && !Equals(Entity.UpdatedOn, value))
                {
                    Entity.UpdatedOn = value;
                    RaisePropertyChanged(() => UpdatedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
