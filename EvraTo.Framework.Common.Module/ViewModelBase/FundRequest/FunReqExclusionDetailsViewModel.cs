/*
 * Wraps FunReqExclusionDetails for an exclusion tree view. AccountIds and ToBeLoggedAccounts pass
 * through to the entity's lists and mark changes with AddConditionalIsDirty. Three flags that
 * drive the tree display live only on the wrapper and are never written to the entity. The wrapper
 * is built only around an existing entity.
 */
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.FundRequest
{
    /// <summary>
    /// A fun req exclusion details, as its views show and edit it.
    /// </summary>
    public class FunReqExclusionDetailsViewModel : BaseEntityWrapper<FunReqExclusionDetails>
    {
        #region Fields

        /// <summary>
        /// Display state only. These three fields are not part of FunReqExclusionDetails.
        /// </summary>
        private bool _isShowHideButtonEnabled;
        private bool _toggleProperty;
        private bool _isNodesExpanded;

        #endregion

        #region Constructors

        /// <summary>
        /// Only constructor. It wraps a supplied entity with false as the base's third argument.
        /// </summary>
        public FunReqExclusionDetailsViewModel(FunReqExclusionDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FunReqExclusionDetails.AccountIds"/>
        /// </summary>
        public List<string> AccountIds
        {
            // Returns the entity's own list, so a caller that adds to it changes the entity
            // directly.
            get { return Entity?.AccountIds; }
            set
            {
                // List equality is by reference. Assigning a new list with identical contents
                // still counts as a change, while editing the current list in place raises nothing
                // here.
                if (Entity != null && !Equals(Entity.AccountIds, value))
                {
                    Entity.AccountIds = value;
                    RaisePropertyChanged(() => AccountIds);
                    // Reached only when a different list instance was assigned.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FunReqExclusionDetails.ToBeLoggedAccounts"/>
        /// </summary>
        public List<string> ToBeLoggedAccounts
        {
            // Same shared-list behaviour as AccountIds: the caller gets the entity's instance.
            get { return Entity?.ToBeLoggedAccounts; }
            set
            {
                if (Entity != null && !Equals(Entity.ToBeLoggedAccounts, value))
                {
                    Entity.ToBeLoggedAccounts = value;
                    RaisePropertyChanged(() => ToBeLoggedAccounts);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Whether the show/hide button of the exclusion tree can be used.
        /// </summary>
        public bool IsShowHideButtonEnabled
        {
            get { return _isShowHideButtonEnabled; }
            // Set stores and notifies. This setter does not call AddConditionalIsDirty itself.
            set { Set(() => IsShowHideButtonEnabled, ref _isShowHideButtonEnabled, value); }
        }

        /// <summary>
        /// The show/hide toggle of the exclusion tree.
        /// </summary>
        public bool ToggleProperty
        {
            get { return _toggleProperty; }
            // Held beside the enabled flag and read independently of it in this class.
            set { Set(() => ToggleProperty, ref _toggleProperty, value); }
        }

        /// <summary>
        /// Whether the tree's nodes are expanded.
        /// </summary>
        public bool IsNodesExpanded
        {
            get { return _isNodesExpanded; }
            // Wrapper-only state, like the other two flags.
            set { Set(() => IsNodesExpanded, ref _isNodesExpanded, value); }
        }

        #endregion
    }
}
