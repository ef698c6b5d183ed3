/*
 * Keeps the staff list of an office change. Adding opens the add-crew screen, and the members
 * picked there come back as a message that CrewAdded appends. Deleting asks for confirmation and
 * then marks the selected rows deleted instead of removing them. CrewCount counts the rows not
 * marked deleted and is recomputed after each add or delete. Cleanup undoes the message
 * registration and drops the owner's callback.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data
{
    public class CrewListCollectionViewModel : BaseEntityCollection<OfficeMocCrewDetailViewModel>
    {
        string _vesselId;
        /// <summary>
        /// When this is null, ExecuteDelete skips the at-least-one-crew check.
        /// </summary>
        string _mocId;
        int _crewCount;

        /// <summary>
        /// Number of rows not marked deleted, reset by setCount.
        /// </summary>
        public int CrewCount
        {
            get => _crewCount;
            set => Set(() => CrewCount, ref _crewCount, value);
        }
        /// <summary>
        /// The owner's callback, run after a delete and cleared in Cleanup; CrewAdded does not call
        /// it.
        /// </summary>
        public Action RaiseExternalCommandChanges;

        public CrewListCollectionViewModel(INavigationContext navigationContext,string vesselId,string modId,Action raiseExternalChange) : base(navigationContext)
        {
            // The token must match the one the add-crew screen sends under, and Cleanup must
            // unregister with the same token and handler.
            Messenger.Default.Register<SpecialisedObservableCollection<OfficeMocCrewDetailViewModel>>(this,"SelectedCrewMembers", CrewAdded);
            _vesselId = vesselId;
            _mocId = modId;
            RaiseExternalCommandChanges = raiseExternalChange;
        }

        /// <summary>
        /// These constructors set no ids and register for no messages, so picks sent from the
        /// add-crew screen never reach such an instance.
        /// </summary>
        public CrewListCollectionViewModel(INavigationContext NavigationContext)
        {

        }

        public CrewListCollectionViewModel()
        {

        }
        /// <summary>
        /// False when every row is marked deleted, including an empty list, so the command stays
        /// off when nothing is left to remove.
        /// </summary>
        protected override bool CanDelete()
        {
            return base.CanDelete() && Items.Any(x => !x.IsDeleted);
        }
        protected override void ExecuteAdd()
        {
            // Hands the add-crew screen a new collection of the current non-deleted members; with
            // no rows it hands over null.
            if (Items != null && Items.Any())
            {
                VMService.ModuleNavigationService.OfficeManagementOfChange.OfficeManagementOfChangeNavigationAddCrew(NavigationContext, _vesselId, new SpecialisedObservableCollection<OfficeMocCrewDetailViewModel>(NavigationContext,Items.Where(x => !x.IsDeleted)));
            }
            else
            {
                VMService.ModuleNavigationService.OfficeManagementOfChange.OfficeManagementOfChangeNavigationAddCrew(NavigationContext, _vesselId, null);
            }
        }
        protected override async Task ExecuteDelete(OfficeMocCrewDetailViewModel SelectedItem)
        {
           // The removal runs inside the confirm callback and only on a true answer; it takes
           // every row with IsSelected set, not just one.
           VMService.DialogService.Confirm("Are you sure to remove the selected crew ?", obj =>
            {
                if (obj == true)
                {                    
                    if (Items != null && Items.Any())
                    {
                        List<OfficeMocCrewDetailViewModel> selectedItems = new List<OfficeMocCrewDetailViewModel>();
                        selectedItems.AddRange(Items.Where(x => x.IsSelected).ToList());
                        if (selectedItems.Any())
                        {
                            foreach (var selectedItem in selectedItems)
                            {
                                if (_mocId != null)
                                {
                                    // For a change with an id, a row is not marked deleted while
                                    // the list holds exactly one item; an alert is shown instead.
                                    if (ItemsCount != 1)
                                    {
                                        selectedItem.ClearIsDirty();
                                        selectedItem.IsDeleted = true;
                                    }
                                    else
                                    {
                                        VMService.DialogService.AlertOnUI(MessageType.Info,"There should be at least one crew assigned for the MOC");
                                    }
                                }
                                else
                                {
                                    selectedItem.ClearIsDirty();
                                    selectedItem.IsDeleted = true;
                                }
                            }                           
                        }
                    }
                    // These run even when nothing was selected, so commands, the owner and the
                    // count are refreshed on every confirmed delete.
                    RaiseCommandChanges();
                    InvokeExternalcommandChanges();
                    setCount();
                }
            });

            await Task.FromResult((object)null);
        }
        private void InvokeExternalcommandChanges()
        {
            if (RaiseExternalCommandChanges != null)
            {
                RaiseExternalCommandChanges.Invoke();
            }
        }
        protected override List<MenuItem> InitialiseContextMenu()
        {
            return new List<MenuItem> {
                new MenuItem
                {
                    Label = "Remove Crew",
                    Command = DeleteCommand,
                    Icon = new ResourceIcon("DeleteGeometry"),
                    EllipseSize = 16
                }
            };
        }
        private void CrewAdded(SpecialisedObservableCollection<OfficeMocCrewDetailViewModel> selectedCrew)
        {

            if (selectedCrew != null && selectedCrew.Any())
            {
                foreach (var crew in selectedCrew)
                {
                    // A member removed earlier and picked again is brought back by clearing its
                    // deleted mark.
                    crew.IsDeleted = false;
                    Add(crew);
                    // After each add, every row is passed to SetStartMarkDirty, including rows
                    // already in the list.
                    Items.ToList().ForEach(x => x.SetStartMarkDirty());
                }

                RaiseCommandChanges();

                setCount();
            }

        }
        void setCount()
        {
            // For example, three rows with one marked deleted give a count of 2.
            CrewCount = Items.Where(x => !x.IsDeleted).Count();
        }
        public override void Cleanup()
        {

            Messenger.Default.Unregister<SpecialisedObservableCollection<OfficeMocCrewDetailViewModel>>(this, "SelectedCrewMembers", CrewAdded);
            if (RaiseExternalCommandChanges != null)
            {
                RaiseExternalCommandChanges = null;
            }                
           
            base.Cleanup();
        }

    }
}
