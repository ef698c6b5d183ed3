/*
 * Holds editable CopyLibraryChildComponentViewModel items built from component search results,
 * alongside a main component id and name given at construction. AddItems resolves each item's
 * parent name, first from the same batch and then from the main component. It wires callbacks so
 * that renaming an item renames it as the parent of items that reference it, and so that item
 * changes surface through ExternalChanges. Validation rejects an item whose name appears more than
 * once in the collection and alerts the user.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.ComponentMaintainer;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model.Marine.PMSComponent;
using Microsoft.Practices.ObjectBuilder2;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ComponentMaintainer
{
    public class ChildComponentEditableCollection : Common.ViewModel.BaseEditableCollection<CopyLibraryChildComponentViewModel>
    {
        /// <summary>
        /// Raised whenever any item added by AddItems reports its own changes; set to null in
        /// Cleanup.
        /// </summary>
        public Action ExternalChanges;

        string _mainComponentId;
        string _mainComponentName;

        public ChildComponentEditableCollection(INavigationContext navigationContext, string mainComponentId, string mainComponentName)
            : base(navigationContext)
        {
            _mainComponentId = mainComponentId;
            _mainComponentName = mainComponentName;
        }
        
        /// <summary>
        /// Items created here get neither the rename nor the change callback that AddItems
        /// attaches.
        /// </summary>
        public override object Create()
        {
            var newItem = new CopyLibraryChildComponentViewModel(NavigationContext, true);
            return newItem;
        }
        
        public override Task RefreshItems(CancellationToken token)
        {
            // Items come only from AddItems, so refreshing loads nothing.
            return Task.FromResult<CopyLibraryChildComponentViewModel>(null);
        }

        /// <summary>
        /// The count test uses greater than one because the item being validated is itself in
        /// Items. For example, two items named "Pump" give a count of 2, so a warning is shown and
        /// false is returned.
        /// </summary>
        protected override bool ValidateItem(CopyLibraryChildComponentViewModel item, IDictionary<string, object> oldValues)
        {
            bool validate = item.Validate();
            
            if (validate)
            {
                bool exists = Items.Count(c => c.ComponentName == item.ComponentName) > 1;

                if(exists)
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "Component name exists.");
                    return false;
                }

                return true;
            }
            
            return false;
        }

        

        /// <summary>
        /// Renames only the items whose parent is the main component. The stored main name changes
        /// only when at least one such item exists.
        /// </summary>
        public void SetParentComponentName(string componentName)
        {
            if (this.Any(c => c.ReferenceParentPtrId == _mainComponentId))
            {
                this.Where(c => c.ReferenceParentPtrId == _mainComponentId).ForEach(c => c.SetParentComponentName(componentName));
                _mainComponentName = componentName;
            }
        }

        /// <summary>
        /// Null or empty input adds nothing. Each item is hooked to OnNameChanged and
        /// RaiseExternalChanges before it is added.
        /// </summary>
        public void AddItems(List<GenericComponentSearchResponse> components)
        {
            if (components != null && components.Any())
            {
                foreach (var c in components)
                {
                    var newItem = new CopyLibraryChildComponentViewModel(new CopyLibraryChildComponent()
                    {
                        ComponentName = c.ComponentName,
                        ReferenceParentPtrId = c.PtrParentId,
                        ReferencePtrId = c.PtrId,
                        ParentComponentName = GetComponentName(components, c.PtrParentId)
                    }, NavigationContext);

                    newItem.OnNameChanged = OnNameChanged;

                    newItem.ExternalChanges = RaiseExternalChanges;

                    this.Add(newItem);
                }
            }
        }

        /// <summary>
        /// Only direct children are updated: items whose ReferenceParentPtrId equals the renamed
        /// item's ReferencePtrId get its new name as their parent name.
        /// </summary>
        private void OnNameChanged(CopyLibraryChildComponentViewModel component)
        {
            if(component != null)
            {
                //are there any items in the list that refer to the component as their parent
                if(this.Any(c => c.ReferenceParentPtrId == component.ReferencePtrId))
                {
                    var referenceUpdateItems = this.Where(c => c.ReferenceParentPtrId == component.ReferencePtrId).ToList();

                    if(referenceUpdateItems != null && referenceUpdateItems.Any())
                    {
                        referenceUpdateItems.ForEach(c => c.SetParentComponentName(component.ComponentName));
                    }    
                }
            }
        }

        /// <summary>
        /// A match in the batch wins. For example, if PtrId "A" is named "Engine", a child with
        /// parent "A" gets "Engine". If there is no match but the id equals the main component id,
        /// the main name is returned. Otherwise the result is null.
        /// </summary>
        private string GetComponentName(List<GenericComponentSearchResponse> components, string ptrId)
        {
            if (components != null && components.Any(c => c.PtrId == ptrId))
            {
                return components.FirstOrDefault(c => c.PtrId == ptrId).ComponentName;
            }
            else
            {
                if(!String.IsNullOrWhiteSpace(_mainComponentId) && ptrId == _mainComponentId)
                {
                    return _mainComponentName;
                }
            }

            return null;
        }

        private void RaiseExternalChanges()
        {
            if(ExternalChanges != null)
            {
                ExternalChanges();
            }
        }


        public override void Cleanup()
        {
            ExternalChanges = null;
            base.Cleanup();
        }
    }
}
