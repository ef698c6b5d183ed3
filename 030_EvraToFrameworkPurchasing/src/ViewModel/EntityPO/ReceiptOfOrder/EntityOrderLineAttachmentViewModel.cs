/*
 * Attachment view model for one order line. It adds part name, maker reference, company, component
 * and EpiId values to DocumentDetailViewModel, along with a command that opens the spare's
 * add/edit view through the purchasing navigation service. The command is created on first access
 * and dropped in Cleanup, so the next access after cleanup builds a new one.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.Common;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.ReceiptOfOrder
{
    public class EntityOrderLineAttachmentViewModel : DocumentDetailViewModel
    {
        private string _partName;

        public string PartName
        {
            get { return _partName; }
            set { Set(() => PartName, ref _partName, value); }
        }

        private string _makerRefNo;

        public string MakerRefNo
        {
            get { return _makerRefNo; }
            set { Set(() => MakerRefNo, ref _makerRefNo, value); }
        }

        private string _coyId;

        public string CoyId
        {
            get { return _coyId; }
            set { Set(() => CoyId, ref _coyId, value); }
        }

        private string _componentId;

        public string ComponentId
        {
            get { return _componentId; }
            set { Set(() => ComponentId, ref _componentId, value); }
        }

        private string _epiId;

        public string EpiId
        {
            get { return _epiId; }
            set { Set(() => EpiId, ref _epiId, value); }
        }

        private RelayCommand _viewSpareDetailCommand;

        public RelayCommand ViewSpareDetailCommand
        {
            // The command is created lazily and then reused on later reads.
            get { return _viewSpareDetailCommand ?? (_viewSpareDetailCommand = new RelayCommand(ViewSpareDetail)); }
        }

        public EntityOrderLineAttachmentViewModel(INavigationContext navigationContext, AttachmentParameters parameters, string fileName, string parentId, bool isStartMarkingDirty)
            : base(navigationContext, parameters, fileName, parentId, isStartMarkingDirty)
        {
        }

        private void ViewSpareDetail()
        {
            // This passes the _coyId field, the ComponentId and EpiId properties and a literal
            // true, all with the current navigation context.
            VMService.ModuleNavigationService.Purchasing.NavigateEntityAddEditSpare(NavigationContext, _coyId, ComponentId, EpiId, true);
        }

        public override void Cleanup()
        {
            // Nulling the field lets the base cleanup run without this view model still holding
            // the command.
            _viewSpareDetailCommand = null;
            base.Cleanup();
        }
    }
}
