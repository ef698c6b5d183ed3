using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Services;
using LookupViewModel = EvraTo.Framework.Common.Module.ViewModelBase.LookupViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// The explorers' fleet filter: a fleet quick search (the vessel service's GetFleetLookup)
    /// where each fleet picked is added to the filter; the search sends the picked ids by kind.
    /// </summary>
    public class FleetMultiSelectLookup : FleetLookupControlViewModel
    {
        private readonly List<LookupViewModel> _pickedItems = new List<LookupViewModel>();

        public FleetMultiSelectLookup(INavigationContext navigationContext)
            : base(navigationContext, null)
        {
        }

        /// <summary>
        /// The fleets picked so far.
        /// </summary>
        public IReadOnlyList<LookupViewModel> PickedItems
        {
            get { return _pickedItems; }
        }

        protected override void OnSelectedItemChanged()
        {
            if (SelectedItem != null && SelectedItem.Entity != null && !_pickedItems.Any(x => x.Entity.Identifier == SelectedItem.Entity.Identifier))
            {
                _pickedItems.Add(SelectedItem);
                RaisePropertyChanged(() => PickedItems);
            }

            base.OnSelectedItemChanged();
        }

        /// <summary>
        /// Empties the filter.
        /// </summary>
        public void ClearMenuItems()
        {
            _pickedItems.Clear();
            SelectedItem = null;
            RaisePropertyChanged(() => PickedItems);
        }

        /// <summary>
        /// The picked items of lookup code DCL.
        /// </summary>
        public List<string> GetDCLIds()
        {
            return GetIds(x => x == "DCL");
        }

        /// <summary>
        /// The picked items of lookup code SIT.
        /// </summary>
        public List<string> GetSitIds()
        {
            return GetIds(x => x == "SIT");
        }

        /// <summary>
        /// The picked fleets (every other lookup code).
        /// </summary>
        public List<string> GetFleetIds()
        {
            return GetIds(x => x != "DCL" && x != "SIT");
        }

        private List<string> GetIds(System.Func<string, bool> lookupCode)
        {
            return _pickedItems.Where(x => lookupCode(x.Entity.LookupCode)).Select(x => x.Entity.Identifier).ToList();
        }
    }
}
