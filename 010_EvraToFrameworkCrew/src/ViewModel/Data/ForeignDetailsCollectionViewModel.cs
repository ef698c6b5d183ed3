/*
 * Lists a crew member's foreign details as child view models and offers view, add, edit and delete
 * actions for them. Refresh clears the list and then loads records for the crew id given at
 * construction. View, add and edit all open the same add/edit dialog, with a parameter dictionary
 * that selects the record and whether it is read-only. Delete runs on the child view model, which
 * reports back through its DeleteExecuted event, and a successful delete triggers a reload.
 * Context menu entries and edit permission are gated by security keys from the module service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CommonResources = EvraTo.Framework.Resource.Properties.Resources;

using GalaSoft.MvvmLight.Command;

using EvraTo.Contracts.Custom.Crew;

using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class ForeignDetailsCollectionViewModel : BaseEntityCollection<CrewForeignDetailsViewModel>
    {
        /// <summary>
        /// Crew whose records are loaded; a null or whitespace value makes Refresh leave the list
        /// empty without calling the data service.
        /// </summary>
        private string _crewId;
        /// <summary>
        /// Passed through only as the "ParentId" dialog parameter.
        /// </summary>
        private string _parentId;

        private RelayCommand _viewCommand;
        public RelayCommand ViewCommand
        {
            get
            {
                // Created on first access, so the property never returns null; Cleanup resets the
                // field and the next read builds a fresh command.
                return _viewCommand ?? (_viewCommand = new RelayCommand(ViewDetails, CanView));
            }
        }

        public ForeignDetailsCollectionViewModel(EvraTo.Framework.Common.Services.INavigationContext context, string parentId, string crewId)
            :base(context)
        {            
            _crewId = crewId;
            _parentId = parentId;
        }

        /// <summary>
        /// Parameterless constructor with a design context; it adds one sample record only when
        /// IsInDesignMode is true, so at runtime the list starts empty.
        /// </summary>
        public ForeignDetailsCollectionViewModel()
            : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                Add(new CrewForeignDetailsViewModel(new CrewForeignDetails
                {
                    Country = "Russia",
                    EyeColor = "Dark Blue",
                    FirstName = "Alexei",
                    Height = 178,
                    LanguageDescription = "Russian",
                    LastName = "Petrov",
                    MiddleName = "Nikolayevich",
                    RankShortCode = "3rd/Off",
                    RankDescription = "3rd Officer",
                    Region = "Europe",
                    SpecialMarks = "No marks found.",
                    Town = "St. Petersburg"
                }, NavigationContext.DesignContext()));
            }
        }

        protected override bool CanEdit()
        {
            // Uses the same key as the Edit menu entry, so the Edit command and the menu item
            // depend on one permission, combined with the base rule.
            SecurityKey key = VMService.ModuleService.GetSecurityKey("Crew", "F26DD3BC-69BC-40A6-AB31-58B6BBCA6374");
            return key.Permission && base.CanEdit();
        }

        protected override List<MenuItem> InitialiseContextMenu()
        {
            // Each entry is added only when its key grants permission, so the menu can hold zero
            // to three items in the fixed order View, Edit, Delete.
            List<MenuItem> crewMenuItems = new List<MenuItem>();

            SecurityKey viewKey = VMService.ModuleService.GetSecurityKey("Crew", "FA07F46E-F703-4824-89F6-644240F97B61");
            if (viewKey.Permission)
            {
                crewMenuItems.Add(new MenuItem { Label = "View", Command = ViewCommand, Icon = new EvraTo.Framework.Common.Model.Icons.ResourceIcon("ViewGeometry"), EllipseSize = 16 });
            }

            SecurityKey editKey = VMService.ModuleService.GetSecurityKey("Crew", "F26DD3BC-69BC-40A6-AB31-58B6BBCA6374");
            if (editKey.Permission)
            {
                crewMenuItems.Add(new MenuItem { Label = "Edit", Command = EditCommand, Icon = new EvraTo.Framework.Common.Model.Icons.ResourceIcon("EditGeometry"), EllipseSize = 15 });
            }

            SecurityKey deleteKey = VMService.ModuleService.GetSecurityKey("Crew", "29AAE92F-52F2-4C49-B7D8-C35B2CCE459E");
            if (deleteKey.Permission)
            {
                crewMenuItems.Add(new MenuItem { Label = "Delete", Command = DeleteCommand, Icon = new EvraTo.Framework.Common.Model.Icons.ResourceIcon("DeleteGeometry"), EllipseSize = 16 });
            }

            return crewMenuItems;
        }

        protected override void ExecuteAdd()
        {
            // A null record id with view mode false makes the dialog open for a new record.
            VMService.ModuleNavigationService.Crew.NavigateAddEditForeignDetailsDialogView(NavigationContext, GetAddEditDialogParameters(null, false));
        }

        protected override void ExecuteEdit(CrewForeignDetailsViewModel item)
        {
            if (item != null)
            {
                VMService.ModuleNavigationService.Crew.NavigateAddEditForeignDetailsDialogView(NavigationContext, GetAddEditDialogParameters(item.CrewForeignId, false));
            }
        }

        protected override async Task ExecuteDelete(CrewForeignDetailsViewModel item)
        {
            if (item == null) return;
            // Subscribes before deleting so the child's completion event reaches this collection;
            // the handler removes itself once it fires.
            item.DeleteExecuted += DeleteExecuted;
            AddIsBusy();
            try
            {
                // Only cancellation is caught; any other exception propagates, but finally still
                // lowers the busy count.
                await item.Delete();
            }
            catch (OperationCanceledException) { /*Cancellation is not deployed here*/ }
            finally
            {
                RemoveIsBusy();
            }
        }

        protected override async Task Refresh(CancellationToken token)
        {
            // Clears before loading, so after a failed or cancelled fetch the list stays empty.
            ClearList();
            AddIsBusy();
            List<CrewForeignDetails> foreignDetails = null;
            
            try
            {
                if (!string.IsNullOrWhiteSpace(_crewId))
                {
                    foreignDetails = await VMService.DataService.CrewingDataserviceAPI.GetForeignDetailsByCrewId(_crewId, token);
                }
            }
            catch (OperationCanceledException) { /* Cancellation has been intergered. End the operation. */ }
            finally
            {
                RemoveIsBusy();
            }
            // Items are added after the busy count is lowered; a null or empty result adds
            // nothing.
            if (foreignDetails != null && foreignDetails.Any())
            {
                AddRange(foreignDetails.Select(detail => new CrewForeignDetailsViewModel
                    (detail, NavigationContext)));
            }
        }

        protected override void RaiseCommandChanges()
        {
            if (ViewCommand != null)
            {
                // Re-evaluates CanView together with the base commands, so View is enabled only
                // while an item is selected.
                ViewCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        private Dictionary<string, object> GetAddEditDialogParameters(string crfId, bool isInViewMode)
        {
            // Example: viewing a selected record yields CrfId set to that record's CrewForeignId
            // and IsInViewMode true; Add gives CrfId null and false.
            return new Dictionary<string, object> { { "ParentId", _parentId }, { "CrewId", _crewId }, { "CrfId", crfId }, { "IsInViewMode", isInViewMode } };
        }

        private bool CanView()
        {
            return SelectedItem != null;
        }

        private void ViewDetails()
        {
            if (SelectedItem != null)
            {
                VMService.ModuleNavigationService.Crew.NavigateAddEditForeignDetailsDialogView(NavigationContext, 
                    GetAddEditDialogParameters(SelectedItem.CrewForeignId, true));
            }
        }

        private void ClearList()
        {
            if (Items != null && Items.Any())
            {
                // Child view models are cleaned up before being removed from the collection.
                CleanupItems();
                Clear();
            }
        }

        /// <summary>
        /// Called when a delete has executed on a child <see cref="CrewForeignDetailsViewModel"  /> viewmodel.
        /// </summary>
        private void DeleteExecuted(object sender, Common.Events.EventArgs<bool> eventArguments)
        {
            // Unhooks so one child subscription fires this handler once; another delete subscribes
            // again.
            if (sender is CrewForeignDetailsViewModel)
            {
                ((CrewForeignDetailsViewModel)sender).DeleteExecuted -= DeleteExecuted;
            }

            if (eventArguments != null)
            {
                // Only a true result reloads the list; false or null arguments leave the current
                // items in place.
                if (eventArguments.Data)
                {
                    Refresh();
                }
            }
        }

        public override void Cleanup()
        {
            // Dropping the cached command makes ViewCommand create a new one if it is read after
            // cleanup.
            _viewCommand = null;
            base.Cleanup();
        }
    }
}
