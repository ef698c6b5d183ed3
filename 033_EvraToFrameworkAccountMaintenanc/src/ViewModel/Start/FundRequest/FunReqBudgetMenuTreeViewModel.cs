/*
 * Builds one budget tree node and, through the constructor, its whole subtree. Each child item is
 * wrapped into another node with the same navigation context and isNew flag. The only behaviour is
 * a relay: any change of IsSelected calls MyAction with the node itself. The nodes are built
 * before any owner can assign MyAction, so the owner must set it on each node it wants to hear
 * from, children included.
 */
using System;
using System.Linq;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest
{
    /// <summary>
    /// One node of the fund request budget tree (an account and its child accounts); ticking it
    /// calls MyAction, which the inclusion and exclusion tabs use to update their account lists.
    /// </summary>
    public class FunReqBudgetMenuTreeViewModel : BaseEntityWrapper<FundRequestBudgetMenuItem>
    {
        private bool _isVisible;
        private bool _isExpanded;
        /// <summary>
        /// The checkbox starts visible, while visibility and expansion start false, so a new node
        /// is hidden and collapsed until the owner changes them.
        /// </summary>
        private bool _isCheckBoxVisible = true;

        public Action<FunReqBudgetMenuTreeViewModel> MyAction { get; set; }

        public SpecialisedObservableCollection<FunReqBudgetMenuTreeViewModel> Children { get; private set; }

        /// <summary>
        /// These read Entity with no null check; entity must be non-null anyway, since the
        /// constructor reads entity.Children.
        /// </summary>
        public string AccountId => Entity.AccountId;
        public string Description => Entity.Description;
        public string DisplayText => Entity.DisplayText;
        public bool HasChildren => Entity.HasChildren;
        public int Level => Entity.Level;

        public bool IsVisible { get { return _isVisible; } set { Set(() => IsVisible, ref _isVisible, value); } }
        public bool IsExpanded { get { return _isExpanded; } set { Set(() => IsExpanded, ref _isExpanded, value); } }
        public bool IsCheckBoxVisible { get { return _isCheckBoxVisible; } set { Set(() => IsCheckBoxVisible, ref _isCheckBoxVisible, value); } }

        public FunReqBudgetMenuTreeViewModel(FundRequestBudgetMenuItem entity, INavigationContext navigationContext, bool isNew = false)
            : base(entity, navigationContext, isNew)
        {
            // A null Children list on the item gives an empty collection rather than failing, so
            // leaf items may leave it unset.
            Children = new SpecialisedObservableCollection<FunReqBudgetMenuTreeViewModel>(navigationContext,
                (entity.Children ?? Enumerable.Empty<FundRequestBudgetMenuItem>()).Select(x => new FunReqBudgetMenuTreeViewModel(x, navigationContext, isNew)));
            PropertyChanged += (s, e) =>
            {
                // This fires on unticking as well as ticking, so MyAction must read IsSelected to
                // tell which happened.
                if (e.PropertyName == nameof(IsSelected))
                {
                    MyAction?.Invoke(this);
                }
            };
        }
    }
}
