using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An invoice reason category main, as its views show and edit it.
    /// </summary>
    public class InvoiceReasonCategoryMainViewModel : BaseEntityWrapper<InvoiceReasonCategoryMain>
    {
        #region Constructors

        public InvoiceReasonCategoryMainViewModel(InvoiceReasonCategoryMain entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true, bool isReadOnly = false)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            IsReadOnly = isReadOnly;
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public InvoiceReasonCategoryMainViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new InvoiceReasonCategoryMain(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The isReadOnly flag the view model was built with.
        /// </summary>
        public bool IsReadOnly { get; }

        /// <summary>
        /// <see cref="InvoiceReasonCategoryMain.ReasonCategoryName"/>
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
        /// <see cref="InvoiceReasonCategoryMain.IsActive"/>
        /// </summary>
        public bool IsActive
        {
            get { return Entity != null ? Entity.IsActive : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsActive, value))
                {
                    Entity.IsActive = value;
                    RaisePropertyChanged(() => IsActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InvoiceReasonCategoryMain.ReasonCategoryId"/>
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

        #endregion

        /// <summary>
        /// Adds a validation rule for a property of the category, for the dialog that edits it.
        /// </summary>
        public new void AddPropertyValidation<T>(System.Linq.Expressions.Expression<Func<T>> propertyExpression, Func<string> rule)
        {
            base.AddPropertyValidation(propertyExpression, rule);
        }
    }
}
