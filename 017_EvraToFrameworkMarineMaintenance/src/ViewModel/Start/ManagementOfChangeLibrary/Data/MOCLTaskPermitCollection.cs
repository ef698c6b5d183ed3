/*
 * Holds the task permits of one parent, keyed by this collection's ID. It receives new permits as
 * messages on the default messenger, sent with that ID as the token. Add and edit open the permit
 * add/edit view, passing ParentId so the view knows which collection it belongs to. Delete either
 * removes a permit or flags it as deleted, depending on whether it has an MtpId. Every change
 * triggers the optional ExternalChanges callback, and Cleanup removes the message registration
 * that the constructor set up.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModel.ManagementOfChangeLibrary;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ManagementOfChangeLibrary.Data
{
    public class MOCLTaskPermitCollection : BaseEntityCollection<MOCLibraryTaskPermitResponseViewModel>
    {
        #region Construction

        public MOCLTaskPermitCollection(INavigationContext navigationContext) : base(navigationContext)
        {
            // The ID token means only permit messages sent for this parent reach AddPermit;
            // Cleanup unregisters with the same type, token and handler.
            Messenger.Default.Register<MOCLibraryTaskPermitResponseViewModel>(this, ID, AddPermit);
        }

        /// <summary>
        /// The design-time constructor registers no message handler, so no permits can arrive
        /// through it.
        /// </summary>
        public MOCLTaskPermitCollection() : base(NavigationContext.DesignContext())
        {
        }

        #endregion Construction

        #region Menu Call

        protected override void ExecuteAdd()
        {
            var navigationParameter = new Dictionary<string, object>()
            {
                { "ParentId",ID }
            };

            VMService.ModuleNavigationService.MarineMaintenance.MOCLTaskAddEditPermitView(NavigationContext, navigationParameter);
        }

        protected override void ExecuteEdit(MOCLibraryTaskPermitResponseViewModel item)
        {
            // The permit passed on is SelectedItem, not the item argument.
            var navigationParameter = new Dictionary<string, object>()
            {
                { "ParentId", ID },
                { "SelectedPermit", SelectedItem }
            };

            VMService.ModuleNavigationService.MarineMaintenance.MOCLTaskAddEditPermitView(NavigationContext, navigationParameter);
        }

        protected async override Task ExecuteDelete(MOCLibraryTaskPermitResponseViewModel item)
        {
            if (SelectedItem != null)
            {
                // A permit with no MtpId is dropped from the list outright; one with an MtpId
                // stays in the list with IsDeleted set.
                if (string.IsNullOrWhiteSpace(SelectedItem.MtpId))
                {
                    Remove(SelectedItem);
                }
                else
                {
                    SelectedItem.IsDeleted = true;
                }
            }
            // The selection is cleared even when nothing was selected, and listeners are still
            // notified.
            SelectedItem = null;
            RaiseExternalChanges();
            RaiseCommandChanges();
        }

        /// <summary>
        /// An optional callback run after every add and delete; when it is null, nothing is called.
        /// </summary>
        public Action ExternalChanges;

        private void AddPermit(MOCLibraryTaskPermitResponseViewModel task)
        {
            Add(task);
            // The collection is marked dirty only on add; delete does not call AddIsDirty here.
            AddIsDirty();
            RaiseCommandChanges();
            RaiseExternalChanges();
        }

        private void RaiseExternalChanges()
        {
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }

        public override void Cleanup()
        {
            Messenger.Default.Unregister<MOCLibraryTaskPermitResponseViewModel>(this, ID, AddPermit);
            base.Cleanup();
        }

        #endregion Menu Call
    }
}
