/*
 * Holds the supplier rows attached to a component and keeps separate spare and service counts,
 * which a confirmed delete lowers. A row whose Mla_Id_Attribute equals the Purchasing key counts
 * as spare, and any other value counts as service.
 */
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.VesProcureSetup
{
    public class AttachSupplierDetailCollectionViewModel : BaseEntityCollection<ComponentSupplierDetailResponseViewModel>
    {
        /// <summary>
        /// Neither count is set here, so callers must initialise them. Each delete lowers one of
        /// them by one, with no lower bound.
        /// </summary>
        private int _spareCount;
        public int SpareCount
        {
            get => _spareCount;
            set => Set(() => SpareCount, ref _spareCount, value);
        }
        private int _serviceCount;
        public int ServiceCount
        {
            get => _serviceCount;
            set => Set(() => ServiceCount, ref _serviceCount, value);
        }
        public AttachSupplierDetailCollectionViewModel(INavigationContext navigationContext) : base(navigationContext)
        {
        }
        /// <summary>
        /// Returns a completed task at once; the delete happens later in the confirmation callback
        /// and acts on SelectedItem at that moment, not on item. Rows with a CadId are only flagged
        /// IsDeleted and stay in the list, while rows without one are removed. Both paths mark the
        /// collection dirty and send an empty string on "RemoveSupplierToken".
        /// </summary>
        protected override Task ExecuteDelete(ComponentSupplierDetailResponseViewModel item)
        {
            VMService.DialogService.Confirm("Are you sure you want to delete selected supplier(s)?",
               async (confirmDelete) =>
               {
                   if (confirmDelete != null && confirmDelete.Value)
                   {
                       if (SelectedItem != null)
                       {
                           if (!string.IsNullOrWhiteSpace(SelectedItem.CadId))
                           {
                               SelectedItem.IsDeleted = true;

                               if (SelectedItem.Mla_Id_Attribute.Equals(EnumsHelper.GetKeyValue(EquipmentSupplierSource.Purchasing)))
                               {
                                   SpareCount--;
                               }
                               else
                               {
                                   ServiceCount--;
                               }
                           }
                           else
                           {
                               if (SelectedItem.Mla_Id_Attribute.Equals(EnumsHelper.GetKeyValue(EquipmentSupplierSource.Purchasing)))
                               {
                                   SpareCount--;
                               }
                               else
                               {
                                   ServiceCount--;
                               }
                               Remove(SelectedItem);
                           }
                           AddIsDirty();
                           Messenger.Default.Send(string.Empty, "RemoveSupplierToken");
                       }
                   }
               });

            return Task.FromResult((ComponentSupplierDetailResponseViewModel)null);
        }
        /// <summary>
        /// Delete needs a loaded list and a selected row.
        /// </summary>
        protected override bool CanDelete()
        {
            return Items != null && SelectedItem != null;
        }
    }
}
