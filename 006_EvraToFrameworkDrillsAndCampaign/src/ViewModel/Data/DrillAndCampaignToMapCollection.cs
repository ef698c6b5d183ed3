/*
 * Holds the editable list of drill or campaign mapping rows for saving. The rows arrive only
 * through the constructor, and RefreshItems returns a completed task without loading anything. A
 * selection change on any constructor-supplied row is re-raised as the collection's own
 * PropertyChanged. GetCollectionToSave returns the entities of the selected rows, and validation
 * visits every row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data
{
    public class DrillAndCampaignToMapCollection : BaseEditableCollection<DrillAndCampaignToMapViewModel>
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public DrillAndCampaignToMapCollection(List<DrillAndCampaignToMapViewModel> drillAndCampaignToMap, INavigationContext context)
            : base(context)
        {
            this.AddRange(drillAndCampaignToMap);
            // Only rows present at construction are subscribed; rows added later do not forward
            // their selection changes.
            drillAndCampaignToMap.ForEach(obj => obj.IsSelectedChanged += OnIsSelectedChanged);
        }

        public DrillAndCampaignToMapCollection()
            : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode) { }
        }

        public override Task RefreshItems(CancellationToken token)
        {
            return Task.FromResult<object>(null);
        }

        protected override bool ValidateItem(DrillAndCampaignToMapViewModel item, IDictionary<string, object> oldValues)
        {
            // A null item counts as valid.
            return item != null ? item.Validate() : true;
        }

        protected override void Cancel(DrillAndCampaignToMapViewModel item, IDictionary<string, object> oldValues)
        {
            // Cleans up an item only when it is not in the collection, such as a new row that was
            // discarded; an item that is still held is left intact.
            if (item != null && !this.Contains(item))
                item.Cleanup();
        }

        private void OnIsSelectedChanged(object sender, EventArgs e)
        {
            // Raised with null event arguments, so listeners get no property name and must re-read
            // whatever they need.
            if (PropertyChanged != null)
                PropertyChanged(this, null);
        }

        public List<DrillAndCampaignToMap> GetCollectionToSave()
        {
            return this.Where(obj => obj.IsSelected).Select(obj => obj.Entity).ToList();
        }

        public void ClearAllIsDirty()
        {
            this.ToList().ForEach(obj => obj.ClearIsDirty());
        }

        public bool IsValidItems()
        {
            bool isValid = true;
            foreach (DrillAndCampaignToMapViewModel item in this)
            {
                // Validate is called before the && operator, so every row is validated and shows
                // its errors even after an earlier row has failed.
                isValid = item.Validate() && isValid;
            }
            return isValid;
        }
    }
}
