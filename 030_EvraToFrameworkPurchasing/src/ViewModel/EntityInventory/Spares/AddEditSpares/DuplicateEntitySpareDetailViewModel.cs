/*
 * Holds the list of duplicate spare rows and the alert text shown when a spare part clashes with
 * existing inventory entries. Refresh receives the rows as its navigation parameter and sets a
 * fixed message, and Cleanup empties and drops the list. In design mode the constructor fills two
 * sample rows so the view has something to display.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityInventory.Spares.AddEditSpares
{
    public class DuplicateEntitySpareDetailViewModel : BaseNavigationViewModel
    {
        private List<DuplicateEntitySpareDetailResponseViewModel> _duplicateSpareDetail;

        public List<DuplicateEntitySpareDetailResponseViewModel> DuplicateSpareDetail
        {
            get => _duplicateSpareDetail;
            set => Set(() => DuplicateSpareDetail, ref _duplicateSpareDetail, value);
        }

        private string _alertMessage;

        public string AlertMessage
        {
            get => _alertMessage;
            set => Set(() => AlertMessage, ref _alertMessage, value);
        }

        public DuplicateEntitySpareDetailViewModel() : base("Duplicate Spares Exists", "Duplicate Spares Exists", null)
        {
            // Sample rows are built only for the designer; at run time the list stays null until
            // Refresh supplies one.
            if (IsInDesignMode)
            {
                var designNavContext = Common.Services.Default.NavigationContext.DesignContext();

                DuplicateSpareDetail = new List<DuplicateEntitySpareDetailResponseViewModel>()
                {
                    new DuplicateEntitySpareDetailResponseViewModel(new Contracts.Custom.EntityPurchasing.DuplicateEntitySpareDetailResponse()
                    {
                        PartName = "Spare 1",
                        MakerReferenceNumber = "Spare 1",
                        DrawingPosition = "123",
                        MappedComponentName = "* Component 1"
                    }, designNavContext),
                    new DuplicateEntitySpareDetailResponseViewModel(new Contracts.Custom.EntityPurchasing.DuplicateEntitySpareDetailResponse()
                    {
                        PartName = "Spare 1",
                        MakerReferenceNumber = "Spare 1",
                        DrawingPosition = "123",
                        MappedComponentName = "* Component 1"
                    }, designNavContext)
                };

            }
        }

        protected override void Refresh(object parameter)
        {
            // The cast uses as, so a null parameter or one of any other type leaves the list null
            // instead of throwing.
            DuplicateSpareDetail = parameter as List<DuplicateEntitySpareDetailResponseViewModel>;
            AlertMessage = "A duplicate product name and reference number combination already exists in inventory mapped to the following categories,\n" +
                            "\nKindly delete or rename the duplicate products prior to saving any changes to this part.";
        }

        public override void Cleanup()
        {
            // The guard covers a list left null by the cast in Refresh or by a second Cleanup
            // call.
            if (DuplicateSpareDetail != null)
            {
                // Because as keeps the same reference, Clear empties the very list the caller
                // passed in, not a copy.
                DuplicateSpareDetail.Clear();
                DuplicateSpareDetail = null;
            }

            base.Cleanup();
        }
    }
}
