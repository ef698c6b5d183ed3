/*
 * Holds one procurement entry for a scrolling list. It keeps a rating, the procurement method, a
 * user name, an e-commerce id, a port flag and six flags for quotes, invoices, purchase orders,
 * freight, catering and supplier data updates. Its values sit in its own fields and are written
 * through the inherited Set with a lambda naming each property. The flags are independent, so any
 * combination, including all false, can be stored.
 */
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    /// <summary>
    /// It is a prototype model class and will be deleted in final.
    /// </summary>
    #pragma warning disable S1659 // This is the prototype dummy class which will be deleted in final.
    public class DummyProcurementEntity : BaseScrollItem<OrderPreview>
    {
        #region Fields
        /// <summary>
        /// Rating is a plain int; nothing here clamps it, so negative or large values are stored as
        /// given.
        /// </summary>
        private int _rating;
        /// <summary>
        /// Until it is set, the method holds the enum's zero value, whichever member that is.
        /// </summary>
        private Enumerations.ProcurementMethod _procurementMethod;
        private string _userName;
        private string _eCommerceId;
        private bool _isPortEnabled;

        /// <summary>
        /// Each of these six flags starts false and is set on its own; setting one does not change
        /// the others, and IsPortEnabled is likewise independent of them.
        /// </summary>
        private bool _isQuotes;
        private bool _isInvoices;
        private bool _isPurchaseOrder;
        private bool _isFreight;
        private bool _isCatering;
        private bool _isSupplierDataUpdate;
        #endregion

        #region Properties
        public int Rating
        {
            get { return _rating; }
            set
            {
                Set(() => Rating, ref _rating, value);
            }
        }

        public Enumerations.ProcurementMethod ProcurementMethod
        {
            get { return _procurementMethod; }
            set
            {
                Set(() => ProcurementMethod, ref _procurementMethod, value);
            }
        }

        public string UserName
        {
            get { return _userName; }
            set
            {
                Set(() => UserName, ref _userName, value);
            }
        }

        public string ECommerceId
        {
            get { return _eCommerceId; }
            set
            {
                Set(() => ECommerceId, ref _eCommerceId, value);
            }
        }

        public bool IsPortEnabled
        {
            get { return _isPortEnabled; }
            set { Set(()=>IsPortEnabled,ref _isPortEnabled,value);}
        }

        public bool IsQuotes
        {
            get { return _isQuotes; }
            set { Set(() => IsQuotes, ref _isQuotes, value); }
        }

        public bool IsInvoices
        {
            get { return _isInvoices; }
            set { Set(() => IsInvoices, ref _isInvoices, value); }
        }

        public bool IsPurchaseOrder
        {
            get { return _isPurchaseOrder; }
            set { Set(() => IsPurchaseOrder, ref _isPurchaseOrder, value); }
        }

        public bool IsFreight
        {
            get { return _isFreight; }
            set { Set(() => IsFreight, ref _isFreight, value); }
        }

        public bool IsCatering
        {
            get { return _isCatering; }
            set { Set(() => IsCatering, ref _isCatering, value); }
        }

        public bool IsSupplierDataUpdate
        {
            get { return _isSupplierDataUpdate; }
            set { Set(() => IsSupplierDataUpdate, ref _isSupplierDataUpdate, value); }
        }
        #endregion
    }
    #pragma warning restore S1659 // This is the prototype dummy class which will be deleted in final.
}
