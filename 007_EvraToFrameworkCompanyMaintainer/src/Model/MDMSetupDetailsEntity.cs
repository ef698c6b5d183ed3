/*
 * Holds a company's setup details for the MDM validator: primary and supplier category, support
 * information, inclusion reason, RFQ number, setup label, other-reason text, and eight yes/no
 * flags. The text fields and the ShowRFQ and ShowOtherReason switches go through Set and so raise
 * change notification when their value changes. The eight bool auto-properties do not, so a bound
 * view sees only the values present when it reads them. Nothing here ties ShowRFQ to RFQNo or
 * ShowOtherReason to OtherReasonDescription, so whoever fills a text must also set its switch.
 */
using GalaSoft.MvvmLight;
using System.Linq.Expressions;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.CompanyMaintainer.Model
{
    public class MDMSetupDetailsEntity : BaseViewModel
    {
        private string _primaryCategory;
        private string _supportInformation;
        private string _inclusionReason;
        private string _rfqNo;
        private string _setupNumberLabel;
        private string _otherReasonDescription;
        /// <summary>
        /// Backing fields for ShowRFQ and ShowOtherReason. Both start false.
        /// </summary>
        private bool _showRfq;
        private bool _shoOtherReason;

        private string _supplierCategory;
        public string PrimaryCategory
        {
            get
            {
                return _primaryCategory;
            }
            set
            {
                Set(() => PrimaryCategory, ref _primaryCategory, value);
            }
        }
        public string SupportInformation
        {
            get
            {
                return _supportInformation;
            }
            set
            {
                Set(() => SupportInformation, ref _supportInformation, value);
            }
        }
        public string InclusionReason
        {
            get
            {
                return _inclusionReason;
            }
            set
            {
                Set(() => InclusionReason, ref _inclusionReason, value);
            }
        }
        public string RFQNo
        {
            get
            {
                return _rfqNo;
            }
            set
            {
                Set(() => RFQNo, ref _rfqNo, value);
            }
        }
        /// <summary>
        /// These auto-properties raise no PropertyChanged, so a later assignment is not pushed to
        /// an existing binding.
        /// </summary>
        public bool IsWebAccess { get; set; }
        public bool IsMarcusMember { get; set; }
        public bool NonMarine { get; set; }
        public bool OneTimeSupplier { get; set; }
        public bool IsQuotes { get; set; }
        public bool IsInvoice { get; set; }
        public bool IsFreight { get; set; }
        public bool IsCatering { get; set; }
        public string SetupNumberLabel
        {
            get
            {
                return _setupNumberLabel;
            }
            set
            {
                Set(() => SetupNumberLabel, ref _setupNumberLabel, value);
            }
        }
        public string OtherReasonDescription
        {
            get
            {
                return _otherReasonDescription;
            }
            set
            {
                Set(() => OtherReasonDescription, ref _otherReasonDescription, value);
            }
        }
        /// <summary>
        /// Toggling this switch neither clears nor checks RFQNo.
        /// </summary>
        public bool ShowRFQ 
        {
            get 
            {
                return _showRfq;
            } 
            set 
            { 
                Set(()=> ShowRFQ,ref _showRfq ,value);
            }     
        }
        /// <summary>
        /// Toggling this switch leaves OtherReasonDescription as it is.
        /// </summary>
        public bool ShowOtherReason 
        {
            get 
            {
                return _shoOtherReason;
            } 
            set 
            { 
                Set(()=>ShowOtherReason,ref _shoOtherReason ,value);
            }     
        }

        public string SupplierCategory
        {
            get { return _supplierCategory; }
            set { Set(() => SupplierCategory, ref _supplierCategory, value); }
        }

        /// <summary>
        /// Leaves every string null and every flag false.
        /// </summary>
        public MDMSetupDetailsEntity() { }
    }
}
