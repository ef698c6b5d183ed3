/*
 * Presents a BudgetMenuItem to views: whether it has children, its display text, an account
 * identifier, an identifier and the identifier of its topmost parent. Every property is a
 * pass-through to the wrapped entity. Setters act only when an entity exists and the value
 * differs: they write the entity, raise the change notification and then call
 * AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget menu item, as its views show and edit it.
    /// </summary>
    public class BudgetMenuItemViewModel : BaseEntityWrapper<BudgetMenuItem>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing menu item. False goes to the base as the third argument, and both
        /// switches default to true.
        /// </summary>
        public BudgetMenuItemViewModel(BudgetMenuItem entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Leaves the entity to the base; if it stays null, DisplayText and the identifiers read as
        /// null and HasChildren as false.
        /// </summary>
        public BudgetMenuItemViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BudgetMenuItem.HasChildren"/>
        /// </summary>
        public bool HasChildren
        {
            // HasChildren is read from a flag stored on the entity, not counted from child items
            // in this class.
            get { return Entity != null ? Entity.HasChildren : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.HasChildren, value))
                {
                    Entity.HasChildren = value;
                    RaisePropertyChanged(() => HasChildren);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetMenuItem.DisplayText"/>
        /// </summary>
        public string DisplayText
        {
            get { return Entity != null ? Entity.DisplayText : default(string); }
            set
            {
                // A display text equal to the current one is ignored, so rebinding the same label
                // raises no notification.
                if (Entity != null && !Equals(Entity.DisplayText, value))
                {
                    Entity.DisplayText = value;
                    RaisePropertyChanged(() => DisplayText);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// <see cref="BudgetMenuItem.AccountId"/>
        /// </summary>
        public string AccountId
        {
            // AccountId, Identifier and TopMostParentId sit outside the Properties region but
            // follow the same read-through and guarded-write rules as the properties above.
            get { return Entity != null ? Entity.AccountId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountId, value))
                {
                    Entity.AccountId = value;
                    RaisePropertyChanged(() => AccountId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetMenuItem.Identifier"/>
        /// </summary>
        public string Identifier
        {
            get { return Entity != null ? Entity.Identifier : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Identifier, value))
                {
                    Entity.Identifier = value;
                    RaisePropertyChanged(() => Identifier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetMenuItem.TopMostParentId"/>
        /// </summary>
        public string TopMostParentId
        {
            get { return Entity != null ? Entity.TopMostParentId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TopMostParentId, value))
                {
                    // Only the entity's stored TopMostParentId changes; no parent lookup or
                    // hierarchy check runs here.
                    Entity.TopMostParentId = value;
                    RaisePropertyChanged(() => TopMostParentId);
                    AddConditionalIsDirty();
                }
            }
        }

    }
}
