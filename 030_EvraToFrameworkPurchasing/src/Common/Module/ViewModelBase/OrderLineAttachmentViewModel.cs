using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Attachment row for a vessel order line, carrying the part it belongs to (name, maker's
    /// reference, vessel, component and inventory item).
    /// </summary>
    public class OrderLineAttachmentViewModel : DocumentDetailViewModel
    {
        #region Variables

        private string _partName;
        private string _makerRefNo;
        private string _vesselId;
        private string _componentId;
        private string _vivId;
        private GoodReceiptDetailResponseViewModel _partDetail;

        #endregion

        #region Constructors

        /// <summary>
        /// A local file (or stored document) attached to an order line.
        /// </summary>
        public OrderLineAttachmentViewModel(INavigationContext navigationContext, AttachmentParameters parameters, string fileName, string parentId, bool isStartMarkingDirty)
            : base(navigationContext, parameters, fileName, parentId, isStartMarkingDirty)
        {
        }

        /// <summary>
        /// The template row of the documents dialog: the part whose documents are shown.
        /// </summary>
        public OrderLineAttachmentViewModel(INavigationContext navigationContext, GoodReceiptDetailResponseViewModel partDetail)
            : base(navigationContext, false)
        {
            _partDetail = partDetail;
            if (partDetail?.Entity != null)
            {
                _partName = partDetail.Entity.PartName;
                _makerRefNo = partDetail.Entity.MakerRefNo;
            }
        }

        #endregion

        #region Properties

        public string PartName
        {
            get { return _partName; }
            set { Set(() => PartName, ref _partName, value); }
        }

        public string MakerRefNo
        {
            get { return _makerRefNo; }
            set { Set(() => MakerRefNo, ref _makerRefNo, value); }
        }

        public string VesselId
        {
            get { return _vesselId; }
            set { Set(() => VesselId, ref _vesselId, value); }
        }

        public string ComponentId
        {
            get { return _componentId; }
            set { Set(() => ComponentId, ref _componentId, value); }
        }

        public string VivId
        {
            get { return _vivId; }
            set { Set(() => VivId, ref _vivId, value); }
        }

        /// <summary>
        /// The part (drawing position, plate sheet, unit, received quantity) of the template row.
        /// </summary>
        public GoodReceiptDetailResponseViewModel PartDetail
        {
            get { return _partDetail; }
            set { Set(() => PartDetail, ref _partDetail, value); }
        }

        #endregion
    }
}
