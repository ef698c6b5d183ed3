/*
 * Lists a crew member's next-of-kin entries and keeps the chosen one selected across reloads.
 * Refresh fetches the entries by crew id and creates the shared details view on first use. It then
 * selects the row whose NokId was last remembered, or the first row when none is remembered. The
 * remembered id is set by selection changes and by entity-changed messages. A reload is triggered
 * when a next-of-kin for this crew is added or updated, or when a property-change message arrives
 * for this navigation context. Cleanup unregisters from the messenger and releases the details
 * view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.OnboardCrewing.ViewModel.PersonalDetails;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class NextOfKinDetailsCollectionViewModel :
        BaseEntityCollection<OnboardCrewNextOfKinDetailResponseViewModel>
    {
        /// <summary>
        /// Crew id whose entries are loaded. When it is blank, Refresh clears the selection instead
        /// of fetching.
        /// </summary>
        private string _crewId;
        private decimal? _existingCompensation;
        /// <summary>
        /// NokId to reselect after a reload. Null or blank means the first row is picked.
        /// </summary>
        private string _selectedItemNokId;
        private NextOfKinAdditionalDetailsViewModel _detailsView;

        public NextOfKinAdditionalDetailsViewModel DetailsView
        {
            get => _detailsView;
            set => Set(() => DetailsView, ref _detailsView, value);
        }

        private RelayCommand _viewNokDetailCommand;
        
        public NextOfKinDetailsCollectionViewModel(INavigationContext context, string crewId): base(context)
        {
            _crewId = crewId;
            Messenger.Default.Register<EntityChangedMessage<CrewNextOfKinDetailsResponse>>(this, EntityUpdated);
        }

        public RelayCommand ViewNokDetailCommand
        {
            get
            {
                // Created once on first access. It can execute only while a row is selected.
                return _viewNokDetailCommand?? (_viewNokDetailCommand = new RelayCommand(ViewNOKDetail, () => SelectedItem != null));
            }
        }

        protected override List<Common.ViewModel.Menu.MenuItem> InitialiseContextMenu()
        {
            List<Common.ViewModel.Menu.MenuItem> items = new List<Common.ViewModel.Menu.MenuItem>();
            items.Add(new Common.ViewModel.Menu.MenuItem() {Label = "View", Command = ViewNokDetailCommand, Icon = new Common.Model.Icons.ResourceIcon("ViewGeometry"), EllipseSize = 16d});
            // The details view exists only after the first Refresh, so before that the menu holds
            // just the View item. After it, the first entry of the view's own details menu is
            // appended.
            if (DetailsView != null)
            {
                items.Add(DetailsView.ShowDetailsMenu.ToList().FirstOrDefault());
            }

            return items;
        }

        protected override async Task Refresh(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                List<OnboardCrewNextOfKinDetailResponseViewModel> nextOfKinList = new List<OnboardCrewNextOfKinDetailResponseViewModel>();
                List<Common.Model.Marine.OnboardCrewing.OnboardCrewNextOfKinDetailResponse> nextOfKin = null;
                if (DetailsView == null)
                {
                    // Built once and given RefreshSelectedNextOfKin, so the details view can make
                    // this list reload.
                    DetailsView = new NextOfKinAdditionalDetailsViewModel(NavigationContext, RefreshSelectedNextOfKin);
                }
                try
                {
                    nextOfKin = await VMService.DataService.CrewOnboardAPI.GetCrewNextOfKinByCrewId(_crewId, token);
                }
                catch (OperationCanceledException)
                {

                }

                // Only a non-empty reply fills the list and sums the compensation percentages. A
                // null, empty or cancelled reply leaves the list empty and sends a selection
                // message instead. That message carries the current selection and the context ID,
                // or an empty string when there is no context.
                if (nextOfKin != null && nextOfKin.Any())
                {
                    nextOfKinList = nextOfKin.Select(x =>
                        new OnboardCrewNextOfKinDetailResponseViewModel(x, NavigationContext) {CrewId = _crewId}).ToList();
                    _existingCompensation = nextOfKin.Sum(x => x.NokCompensationPercent);
                }
                else
                {
                    Messenger.Default.Send(new SelectionMessage<OnboardCrewNextOfKinDetailResponseViewModel>(SelectedItem, NavigationContext != null ? NavigationContext.ID : string.Empty, null));

                }
                AddRange(nextOfKinList);
                // If the remembered id matches the second row, the second row is selected. If no
                // row has that id, the selection becomes null rather than falling back to the
                // first row.
                SelectedItem = string.IsNullOrWhiteSpace(_selectedItemNokId) ? nextOfKinList.FirstOrDefault() : nextOfKinList.Where(item => string.Equals(item.NokId, _selectedItemNokId)).FirstOrDefault();
            }
            else
            {
                SelectedItem = null;
            }
        }

        protected override void RaiseCommandChanges()
        {
            if (ViewNokDetailCommand != null)
            {
                // Refreshes the View command's can-execute state alongside the base commands.
                ViewNokDetailCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        protected override void OnSelectedItemChanged()
        {
            // A null selection, or one without a NokId, keeps the last remembered id. Clearing the
            // selection therefore does not forget which row to restore.
            if (SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.NokId))
            {
                _selectedItemNokId = SelectedItem.NokId;
            }

            base.OnSelectedItemChanged();
        }

        private void RefreshSelectedNextOfKin()
        {
            // Reloads only when an id is remembered, so a callback before any selection does
            // nothing.
            if (!string.IsNullOrWhiteSpace(_selectedItemNokId))
            {
                Refresh();
            }
        }

        private void EntityUpdated(EntityChangedMessage<CrewNextOfKinDetailsResponse> message)
        {
            // An Add or Update for this crew remembers the changed entry, so that entry is
            // selected after the reload.
            if (message != null && (message.ChangeType == ChangeTypes.Add || message.ChangeType == ChangeTypes.Update) &&
                message.Entity != null && message.Entity.CrwIdRelated == _crewId)
            {
                _selectedItemNokId = message.Entity.NokId;
                Refresh();
            }

            // A property change in this navigation context forgets the remembered id, so the
            // reload selects the first row.
            if (message != null && NavigationContext != null && message.ChangeType == ChangeTypes.PropertyChanged &&
                message.ContextId == NavigationContext.ID)
            {
                _selectedItemNokId = null;
                Refresh();
            }
        }

        private void ViewNOKDetail()
        {
            // The command runs only with a selected row; see its can-execute above.
            VMService.ModuleNavigationService.OnboardCrewing.OnboardCrewingNavigateNextOfKinDialog(NavigationContext, _crewId, SelectedItem.NokId);
        }

        public override void Cleanup()
        {
            // Unregisters first so no message arrives during teardown, then cleans up and drops
            // the details view before the base cleanup.
            Messenger.Default.Unregister<EntityChangedMessage<CrewNextOfKinDetailsResponse>>(this, EntityUpdated);
            _viewNokDetailCommand = null;
            if (_detailsView != null)
            {
                _detailsView.Cleanup();
                _detailsView = null;
            }
            base.Cleanup();
        }
    }
}
