/*
 * Wraps a pay allowance preview entity for binding. Each property reads through to the wrapped
 * entity and writes back only on a real change, then raises a change notice and calls
 * AddConditionalIsDirty. Both entity constructors end by calling the virtual OnInitialisedToImpl
 * hook. The parameterless constructor leaves Entity unset and skips the hook, so every getter
 * returns its default and every setter does nothing.
 */
using System;
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A pay allowance detail of a template, as the allowances tab previews it.
    /// </summary>
    public class PayAllowanceDetailPreviewViewModel : BaseEntityWrapper<PayAllowanceDetailPreview>
    {
        #region Constructors

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public PayAllowanceDetailPreviewViewModel(INavigationContext context, bool isStartMarkingDirty = true)
            : base(new PayAllowanceDetailPreview(), context, true, isStartMarkingDirty, true)
        {
            // The hook runs inside this constructor, so a derived override runs before the derived
            // constructor's body. The override can use the entity and the derived class's field
            // initializers, but nothing that body sets.
            OnInitialisedToImpl();
        }

        /// <summary>
        /// Wraps an existing entity. It passes false where the new-record constructor passes true,
        /// and both constructors always pass true for the delete confirmation.
        /// </summary>
        public PayAllowanceDetailPreviewViewModel(PayAllowanceDetailPreview entity, INavigationContext context, bool isStartMarkingDirty = true)
            : base(entity, context, false, isStartMarkingDirty, true)
        {
            OnInitialisedToImpl();
        }

        public PayAllowanceDetailPreviewViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PayAllowanceDetailPreview.AdtId"/>
        /// </summary>
        public string AdtId
        {
            get { return Entity != null ? Entity.AdtId : default(string); }
            set
            {
                // Strings compare by text, so assigning the same id again is a no-op and leaves
                // the record clean.
                if (Entity != null && !Equals(Entity.AdtId, value))
                {
                    Entity.AdtId = value;
                    RaisePropertyChanged(() => AdtId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayAllowanceDetailPreview.AlhId"/>
        /// </summary>
        public string AlhId
        {
            get { return Entity != null ? Entity.AlhId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AlhId, value))
                {
                    Entity.AlhId = value;
                    RaisePropertyChanged(() => AlhId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayAllowanceDetailPreview.PayScaleItemName"/>
        /// </summary>
        public string PayScaleItemName
        {
            get { return Entity != null ? Entity.PayScaleItemName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PayScaleItemName, value))
                {
                    Entity.PayScaleItemName = value;
                    RaisePropertyChanged(() => PayScaleItemName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayAllowanceDetailPreview.DefaultRankId"/>
        /// </summary>
        public string DefaultRankId
        {
            get { return Entity != null ? Entity.DefaultRankId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DefaultRankId, value))
                {
                    Entity.DefaultRankId = value;
                    RaisePropertyChanged(() => DefaultRankId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayAllowanceDetailPreview.DefaultRankDescription"/>
        /// </summary>
        public string DefaultRankDescription
        {
            get { return Entity != null ? Entity.DefaultRankDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DefaultRankDescription, value))
                {
                    Entity.DefaultRankDescription = value;
                    RaisePropertyChanged(() => DefaultRankDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayAllowanceDetailPreview.Value"/>
        /// </summary>
        public decimal? Value
        {
            get { return Entity != null ? Entity.Value : default(decimal?); }
            set
            {
                // Nullable decimals compare numerically through Equals, so replacing 1.0 with 1.00
                // counts as no change: nothing is written, raised or marked dirty.
                if (Entity != null && !Equals(Entity.Value, value))
                {
                    Entity.Value = value;
                    RaisePropertyChanged(() => Value);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Hooks

        /// <summary>
        /// Runs once the wrapper is made over its entity; derived view models set themselves up here.
        /// </summary>
        protected virtual void OnInitialisedToImpl()
        {
        }

        #endregion
    }
}
