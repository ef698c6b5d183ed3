/*
 * Holds the permits of a task breakdown row and opens the permit dialog for add and edit, passing
 * ParentId set to ID. Permits sent as MOCTaskPermit on the messenger channel keyed by ID are
 * wrapped in view models, mark the collection dirty and re-evaluate the commands. Delete removes
 * the item directly without confirmation. Cleanup unregisters the permit handler.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class MOCTemplateTaskBreakDownPermitCollection : BaseEntityCollection<MOCTaskPermitViewModel>
    {
        public MOCTemplateTaskBreakDownPermitCollection(INavigationContext navigationContext) : base(navigationContext)
        {
            Messenger.Default.Register<MOCTaskPermit>(this, ID, AddPermit);
        }

        /// <summary>
        /// Design-time constructor. It registers no messenger handler, so permits are never
        /// received through it.
        /// </summary>
        public MOCTemplateTaskBreakDownPermitCollection() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
            }
        }

        protected override void ExecuteAdd()
        {
            var parameters = new Dictionary<string, object> { { "ParentId", ID } };
            VMService.ModuleNavigationService.MarineMaintenance.NavigateAddEditTaskPermitView(NavigationContext, parameters);
        }

        protected override void ExecuteEdit(MOCTaskPermitViewModel item)
        {
            // Passes SelectedItem rather than the item argument as the permit to edit.
            var parameters = new Dictionary<string, object>
                             { { "ParentId", ID }, { "SelectedPermit", SelectedItem } };
            VMService.ModuleNavigationService.MarineMaintenance.NavigateAddEditTaskPermitView(NavigationContext, parameters);

        }

        /// <summary>
        /// Contains no await, so it completes synchronously, and it does not mark the collection
        /// dirty.
        /// </summary>
        protected override async Task ExecuteDelete(MOCTaskPermitViewModel item)
        {
            Remove(item);
        }

        private void AddPermit(MOCTaskPermit task)
        {
            Add(new MOCTaskPermitViewModel(task, NavigationContext));
            AddIsDirty();
            RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            Messenger.Default.Unregister<MOCTaskPermit>(this, ID, AddPermit);
            base.Cleanup();
        }
    }
    
}
