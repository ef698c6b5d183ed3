/*
 * Backs a catalogue's items tab. Each Refresh that receives a catalogue header builds a new item
 * collection for that catalogue. A command opens a web barcode lookup for a selected number, and
 * the browser launch runs on a background task so the UI thread does not wait for it. Cleanup
 * releases both the collection and the command.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.Items
{
    public class CatalogueItemsTabViewModel : TabItemViewModel<CatalogueHeaderDetailViewModel>
    {
        private CustomCatalogueItemCollectionViewModel _catalogueItems;
        private RelayCommand<string> _navigatToEANUrlCommand;

        public CustomCatalogueItemCollectionViewModel CatalogueItems
        {
            get { return _catalogueItems; }

            set
            {
                Set(() => CatalogueItems, ref _catalogueItems, value);
            }
        }
        public RelayCommand<string> NavigatToEANUrlCommand
        {
            // The command is created on first access. Cleanup nulls the field, so the next access
            // builds a new command.
            get { return _navigatToEANUrlCommand ?? (_navigatToEANUrlCommand = new RelayCommand<string>(NavigatToEANUrl)); }
        }
        public CatalogueItemsTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "ITEMS", true)
        {
        }

        public CatalogueItemsTabViewModel()
        {
            // This constructor serves the designer, and only in design mode does it create an
            // empty collection to bind to.
            if (IsInDesignMode)
            {
                CatalogueItems = new CustomCatalogueItemCollectionViewModel();
            }
        }

        public override void Refresh(CatalogueHeaderDetailViewModel parameter)
        {
            // A null parameter keeps the current collection but still reaches base.Refresh.
            if (parameter != null)
            {
                AddIsBusy();

                // Every refresh replaces the collection. The id and name must be set before its
                // Refresh so that it loads the right catalogue.
                CatalogueItems = new CustomCatalogueItemCollectionViewModel(NavigationContext);

                CatalogueItems.CatalogId = parameter.CatId;
                CatalogueItems.CatalogName = parameter.CatName;
                CatalogueItems.Refresh();

                RemoveIsBusy();
            }

            base.Refresh(parameter);
        }

        private void NavigatToEANUrl(string selectedNumber)
        {
            // Null, empty or whitespace-only numbers open nothing. Any other number is trimmed
            // before it is placed in the lookup address.
            if (!string.IsNullOrWhiteSpace(selectedNumber))
            {
                var url = string.Format("https://www.barcodelookup.com/{0}", selectedNumber.Trim());
                var tempTask = StartProcessInBackground(url);
            }
        }

        /// <summary>
        /// Starts the link through the shell on a thread-pool task. A Win32Exception makes the
        /// task's result null, and the caller discards the task.
        /// </summary>
        private Task<Process> StartProcessInBackground(string weblink)
        {
            return Task<Process>.Factory.StartNew(() =>
            {
                Process process = null;
                try
                {
                    process = Process.Start(weblink);
                }
                catch (System.ComponentModel.Win32Exception e)
                {

                    //Intentionally left blank
                }

                return process;
            });
        }

        public override void Cleanup()
        {
            if (CatalogueItems != null)
            {
                CatalogueItems.Cleanup();
                CatalogueItems = null;
            }
            _navigatToEANUrlCommand = null;
            base.Cleanup();
        }
    }
}
