using System;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.HierarchyExplorer
{
    /// <summary>
    /// The components mapped to a record (parameter's SourceId and SourceReferenceId), read from
    /// the vessel service, with a button that opens the hierarchy explorer on the vessel to pick
    /// them.
    /// </summary>
    public class HierarchyExplorerControlViewModel : BaseViewModel
    {
        private readonly HierarchyExplorerParameter _parameter;
        private SpecialisedObservableCollection<HierarchyExplorerMappingDetailViewModel> _componentList;
        private bool _isButtonEnabled = true;
        private RelayCommand _openHierarchyExplorerCommand;

        /// <summary>
        /// The design-time control: no record, no components.
        /// </summary>
        public HierarchyExplorerControlViewModel()
        {
        }

        public HierarchyExplorerControlViewModel(INavigationContext navigationContext, HierarchyExplorerParameter parameter)
            : base(navigationContext)
        {
            _parameter = parameter;
            _componentList = new SpecialisedObservableCollection<HierarchyExplorerMappingDetailViewModel>(navigationContext);
            _componentList.CollectionChanged += (sender, e) => OnComponentChanged?.Invoke();
            LoadComponents();
        }

        /// <summary>
        /// Called when the components mapped to the record change.
        /// </summary>
        public Action OnComponentChanged { get; set; }

        public HierarchyExplorerParameter Parameter => _parameter;

        /// <summary>
        /// The components mapped to the record.
        /// </summary>
        public SpecialisedObservableCollection<HierarchyExplorerMappingDetailViewModel> ComponentList
        {
            get { return _componentList; }
            set { Set(() => ComponentList, ref _componentList, value); }
        }

        /// <summary>
        /// Whether the explorer can be opened to change the mapping.
        /// </summary>
        public bool IsButtonEnabled
        {
            get { return _isButtonEnabled; }
            set
            {
                if (Set(() => IsButtonEnabled, ref _isButtonEnabled, value))
                {
                    _openHierarchyExplorerCommand?.RaiseCanExecuteChanged();
                }
            }
        }

        public RelayCommand OpenHierarchyExplorerCommand => _openHierarchyExplorerCommand ?? (_openHierarchyExplorerCommand = new RelayCommand(OpenHierarchyExplorer, () => IsButtonEnabled && _parameter != null));

        private void OpenHierarchyExplorer()
        {
            VMService.ModuleNavigationService.Common.NavigateHierarchyExplorer(NavigationContext, _parameter);
        }

        /// <summary>
        /// Reads the components mapped to the record; a record not saved yet has none.
        /// </summary>
        private async void LoadComponents()
        {
            if (_parameter == null || string.IsNullOrWhiteSpace(_parameter.SourceId))
            {
                return;
            }

            AddIsBusy();
            try
            {
                var mapping = await VMService.DataService.VesselServiceCoreAPI.GetHierarchyExplorerMapping(new GetHierarchyExplorerMappingRequest
                {
                    SourceId = _parameter.SourceId,
                    SourceReferenceId = _parameter.SourceReferenceId
                }, GetCurrentCancellationToken());

                if (mapping != null && ComponentList != null)
                {
                    ComponentList.AddRange(mapping.Select(x => new HierarchyExplorerMappingDetailViewModel(x, NavigationContext, false)).ToList());
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        public override void Cleanup()
        {
            if (_componentList != null)
            {
                _componentList.CleanupItems();
                _componentList.Cleanup();
                _componentList = null;
            }

            _openHierarchyExplorerCommand = null;
            base.Cleanup();
        }
    }
}
