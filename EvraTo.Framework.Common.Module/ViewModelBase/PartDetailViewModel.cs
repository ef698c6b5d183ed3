using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel part's details as the purchasing part pages show them.
    /// </summary>
    public class PartDetailViewModel : BaseEntityWrapper<PartDetail>
    {
        #region Constructors

        public PartDetailViewModel(PartDetail entity, INavigationContext context)
            : base(entity ?? new PartDetail(), context, false)
        {
        }

        public PartDetailViewModel()
            : base(new PartDetail(), null, false)
        {
        }

        #endregion

        private string _barcodeText;
        /// <summary>
        /// The text the part's barcode encodes.
        /// </summary>
        public string BarcodeText
        {
            get { return _barcodeText; }
            set { Set(() => BarcodeText, ref _barcodeText, value); }
        }
    }
}
