/*
 * Holds editable agent detail view models and forwards any property change on an item to a
 * callback passed in at construction, so the owner can react to edits. Items arrive either through
 * Create, which builds a blank primary agent, or through AddRange; both hook the same change
 * handler before the item reaches the base collection. RefreshItems loads nothing itself. Cleanup
 * drops the callback, so item changes after that reach no one.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    using System;
    using System.Linq;
    using System.ComponentModel;
    using System.Threading;
    using GalaSoft.MvvmLight.Messaging;

    using Microsoft.Practices.Unity;

    using EvraTo.Contracts.Custom.VoyageReporting;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.Framework.Common.Services.Default;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.Helpers;
    using System.Threading.Tasks;
    using System.Collections.Generic;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.Module;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;

    public class AgentDetailCollectionViewModel : BaseEditableCollection<AgentDetailViewModel>
    {
        /// <summary>
        /// Callback run on every item property change; it is set to null by Cleanup, which is why
        /// the handler checks for null.
        /// </summary>
        private Action ValueChanged;
        public AgentDetailCollectionViewModel(INavigationContext navigationContext, Action valueChanged) :
        base(navigationContext)
        {
            this.ValueChanged = valueChanged;
        }
        public override object Create()
        {
            // A new item starts from an empty AgentDetail with no company search response.
            var agentDetailViewModel = new AgentDetailViewModel(new AgentDetail(), this.NavigationContext, (CompanySearchResponse)null, false);
            agentDetailViewModel.AgentType = VesselAgentType.Primary;
            agentDetailViewModel.PropertyChanged += this.AgentPropertyChanged;
            // The change handler is attached before this call, so any property change raised here
            // also reaches the callback.
            agentDetailViewModel.SetStartMarkDirty();
            return agentDetailViewModel;
        }     
        public override Task RefreshItems(CancellationToken token)
        {
            // Completes at once with a null result, so a refresh leaves the current items
            // unchanged.
            return Task.FromResult<object>(null);
        }
        protected override bool ValidateItem(AgentDetailViewModel item, IDictionary<string, object> oldValues)
        {
            return item.Validate();
        }

        protected override void ExecuteDelete()
        {
            // The dirty flag is raised before the selected item is removed, so the deletion counts
            // as an edit.
            this.AddIsDirty();
            base.Remove(this.SelectedItem);
        }
        public override void AddRange(IEnumerable<AgentDetailViewModel> list)
        {
            var agentDetailViewModelList = new List<AgentDetailViewModel>();
            // A null or empty input still reaches base.AddRange, as an empty list.
            if (list != null && list.Any())
            {
                agentDetailViewModelList.AddRange(list);
                agentDetailViewModelList.ForEach(obj => obj.PropertyChanged += this.AgentPropertyChanged);

            }
            base.AddRange(agentDetailViewModelList);
        }
        private void AgentPropertyChanged(object sender, PropertyChangedEventArgs eventOccurred)
        {
            if (ValueChanged!=null)
                ValueChanged();
        }
        public override void Cleanup()
        {
            // Clearing the callback first stops item changes from reaching the owner while the
            // base cleanup runs.
            if (ValueChanged != null)
                ValueChanged = null;
            base.Cleanup();
        }
        
    }
}
