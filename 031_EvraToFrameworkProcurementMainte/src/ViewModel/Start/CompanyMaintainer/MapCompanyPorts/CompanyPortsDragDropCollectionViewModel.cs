/*
 * Holds a list of port view models that serves both as a drag-and-drop target and as one side of a
 * two-list port mapping screen. The load methods fill the list from the purchasing data service,
 * either with the ports available for a country or with the ports already mapped to a company, and
 * wrap each returned record in a CompanyPortsViewModel. MapItems adds only ports whose PrtId is
 * not already present, marks the list dirty, and then passes the same input to TransferItemsAction
 * so that the paired list can remove it. Drop sends dropped items down the same path. The
 * identifiers that the loads use must be set before the load methods are called.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.MapCompanyPorts
{
    public class CompanyPortsDragDropCollectionViewModel : SpecialisedObservableCollection<CompanyPortsViewModel>, IDropTarget
    {
        /// <summary>
        /// The owner sets this to the other list's removal method, so ports moved into this list
        /// are taken out of the other one.
        /// </summary>
        public Action<IEnumerable> TransferItemsAction;
        /// <summary>
        /// Invoked only at the end of GetAvailablePortsListAsync. It runs even when the call was
        /// cancelled or returned no rows.
        /// </summary>
        public Action OnDataLoadComplete;

        private string _companyId;
        private string _portId;

        #region consructor

        public CompanyPortsDragDropCollectionViewModel(INavigationContext context) : base(context)
        {

        }

        #endregion

        #region method

        public void MapItems(IEnumerable selectedPorts)
        {
            // Inputs of any other type are skipped, so dropped IDragData items count only if they
            // are CompanyPortsViewModel instances.
            var r = selectedPorts.OfType<CompanyPortsViewModel>().ToList();
            foreach (var item in r)
            {
                //check if not added
                var exist = Items.Any(x => x.PrtId == item.PrtId);
                // Duplicates are detected by PrtId. For example, if the list holds P1 and the
                // input is P1 and P2, only P2 is added.
                if (!exist)
                {
                    Add(item);
                }
            }

            //set Is dirty 
            AddIsDirty();

            //raise action to clear tagert collection
            if (TransferItemsAction != null)
            {
                // Receives the whole original input, including items skipped as duplicates, so the
                // paired list removes all of them.
                TransferItemsAction(selectedPorts);
            }
        }

        public void UnMapselectedItems(IEnumerable selectedPorts)
        {
            var r = selectedPorts.OfType<CompanyPortsViewModel>().ToList();
            RemoveRange(r);
        }

        public void SetParameter(object parameter)
        {
            // Uses ToString, so a null parameter throws here.
            _companyId = parameter.ToString();
        }

        public void SetPortIdParameter(string portId)
        {
            // GetAvailablePortsListAsync sends this value to GetAvailablePortsForCountry, and the
            // map screen passes the selected country's identifier here.
            _portId = portId;
        }

        public void SetCompanyIdParameter(string companyId)
        {
            _companyId = companyId;
        }

        #endregion

        #region service calls

        /// <summary>
        /// Appends to the existing items without clearing them first, so callers clear the list
        /// before reloading.
        /// </summary>
        public async Task GetAvailablePortsListAsync()
        {
            List<CompanyPorts> data = null;
            AddIsBusy();
            try
            {
                data =
                    await
                        VMService.DataService.PurchasingDataserviceAPI.GetAvailablePortsForCountry(_portId,
                            CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled call leaves data null, so nothing is added, but OnDataLoadComplete is
            // still raised below.
            if (data != null && data.Any())
            {
                AddRange(data.Select(x => new CompanyPortsViewModel(x, NavigationContext, false)).ToList());
            }
            if (OnDataLoadComplete != null)
            {
                OnDataLoadComplete();
            }
        }

        /// <summary>
        /// Loads the ports mapped to _companyId and appends them. Unlike the available-ports load,
        /// it raises no completion callback.
        /// </summary>
        public async Task GetMappedPortsListAsync()
        {
            List<CompanyPorts> data = null;
            AddIsBusy();
            try
            {
                data =
                    await
                        VMService.DataService.PurchasingDataserviceAPI.GetCompanyPorts(_companyId,
                            CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (data != null && data.Any())
            {
                AddRange(data.Select(x => new CompanyPortsViewModel(x, NavigationContext, false)).ToList());
            }
        }

        #endregion

        #region Drag and Drop

        /// <summary>
        /// Every drop is accepted.
        /// </summary>
        public bool CanDrop(IEnumerable<IDragData> items)
        {
            // possibility to add drag drop limitation logic here
            return true;
        }

        public void Drop(IEnumerable<IDragData> items)
        {
            MapItems(items);
        }

        #endregion

        public override void Cleanup()
        {
            // Releases the reference to the paired list's method, so this collection no longer
            // keeps that list reachable.
            if (TransferItemsAction != null)
            {
                TransferItemsAction = null;
            }
            base.Cleanup();
        }
    }
}
