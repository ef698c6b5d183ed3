/*
 * Holds one vessel row and the components mapped to it, and keeps a count that validation requires
 * to be at least one. MapComponents adds components and RemoveAllMappedComponents removes them,
 * and both recompute MappedComponentsCount afterwards. The constructor creates the list before it
 * registers the validation. After Cleanup the list is null, so MapComponents adds nothing and the
 * count becomes 0.
 */
#region

using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Linq.Expressions;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

#endregion

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class MappedVesselComponentDetailsViewModel : MappingVesselDetailsViewModel
    {
        private List<SearchJobMapComponentResponseViewModel> _mappedComponents;
        private int _mappedComponentsCount;
        private RelayCommand _viewComponentsCommand;
        private bool? _isSelected;

        /// <summary>
        /// The user's tick on the vessel row (null: not ticked yet).
        /// </summary>
        public new bool? IsSelected
        {
            get => _isSelected;
            // Because this property is declared with new, code that holds the object as
            // MappingVesselDetailsViewModel reaches the base member, not this field.
            set => Set(() => IsSelected, ref _isSelected, value);
        }

        /// <summary>
        /// Adding to or removing from the list in place raises no change here, so
        /// MappedComponentsCount is the property that signals updates.
        /// </summary>
        public List<SearchJobMapComponentResponseViewModel> MappedComponents
        {
            get => _mappedComponents;
            set => Set(() => MappedComponents, ref _mappedComponents, value);
        }
        public int MappedComponentsCount
        {
            get => _mappedComponentsCount;
            set => Set(() => MappedComponentsCount, ref _mappedComponentsCount, value);
        }
        

        public RelayCommand ViewComponentsCommand
        {
            get
            {
                // Created on first access. Cleanup nulls it, so a later access builds a new
                // command.
                return _viewComponentsCommand ?? (_viewComponentsCommand = new RelayCommand(ViewComponents));
            }
        }


        public MappedVesselComponentDetailsViewModel(MappingVesselDetails entity, INavigationContext navigationContext)
            : base(entity, navigationContext)
        {
            InitialiseMappedComponents();
            CreateValidations();
        }

        private void CreateValidations()
        {
            // The validation fails while the count is 0, for example straight after construction
            // or after every component has been removed.
            AddPropertyValidation(	
                () => MappedComponentsCount,
                 () => MappedComponentsCount <= 0 ? "Atleast one component should be mapped to the vessel." : string.Empty
            );          
        }

        private void InitialiseMappedComponents()
        {
            if (_mappedComponents == null)
            {
                MappedComponents = new List<SearchJobMapComponentResponseViewModel>();
            }
            
        }

        public List<string> GetMappedComponentIds()
        {
            // Returns null rather than an empty list when nothing is mapped, so callers must check
            // for null.
            if(_mappedComponents != null && _mappedComponents.Any())
            {
                return _mappedComponents.Select(c => c.ComponentId).ToList();
            }
            else
                return null;
        }

        public void MapComponents(List<SearchJobMapComponentResponseViewModel> components)
        {
            // Duplicates are not filtered out, so mapping the same component twice counts it
            // twice.
            if (components != null && components.Any() && _mappedComponents != null)
            {
                _mappedComponents.AddRange(components);
            }
            UpdateMappedComponentsCount();
        }

        private void UpdateMappedComponentsCount()
        {
            MappedComponentsCount = _mappedComponents != null ? _mappedComponents.Count() : 0;
        }

        private void ViewComponents() 
        { 
            // Opens the dialog with this view model, so the dialog can work on this row's
            // components.
            VMService.ModuleNavigationService.MarineMaintenance.
                NavigateSpareExplorerUnmapComponentsDialog(NavigationContext, this, false);
               
        }

        public void RemoveAllMappedComponents()
        {            
            if (_mappedComponents != null && _mappedComponents.Any())
            {
                // Only entries with a non-blank ComponentId are removed. With three entries, one
                // of them with a blank id, the count becomes 1.
                _mappedComponents.RemoveAll(c => !string.IsNullOrWhiteSpace(c.ComponentId));
            }

            UpdateMappedComponentsCount();
        }

        public override void Cleanup()
        {
            if(_mappedComponents != null)
            {
                // Each component is cleaned up before the list is emptied and released.
                if (_mappedComponents.Any())
                    _mappedComponents.ForEach(c => c.Cleanup());

                _mappedComponents.Clear();
                _mappedComponents = null;
            }
            _viewComponentsCommand = null;
            base.Cleanup();
        }
    }
}
