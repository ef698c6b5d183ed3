/*
 * Holds the fields of one account request as bindable properties, each setter going through the
 * base Set helper. There is no validation; any value, including null, is stored as given.
 * ProtoAccountingDetailsViewModel either creates one, stamping RequestedBy and RequestedDate, or
 * wraps one passed in. In both cases its chart lookup fills ChartHeaderId and ChartHeaderName
 * together when an item is picked.
 */
using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class ProtoAccountingDetailsEntity : BaseViewModel
    {
        /// <summary>
        /// Chart id and name are written as a pair by the details view model's lookup callback,
        /// from the same selected item.
        /// </summary>
        private string _chartHeaderId;
        private string _chartHeaderName;
        private string _accountCode;
        private string _currency;
        private string _accountType;
        private string _currencyType;
		private string _description;
        private string _entityReportAs;
        /// <summary>
        /// Backs VesselReportAs despite the shorter spelling.
        /// </summary>
        private string _veselReportAs;
        private string _requestedBy;
        /// <summary>
        /// Defaults to DateTime.MinValue until set; only the parameterless details view model
        /// constructor stamps it.
        /// </summary>
        private DateTime _requestedDate;
        private string _status;
		/// <summary>
		/// Typed as System.Enum, so a value of any enum type can be stored here.
		/// </summary>
		private Enum _requestType;
		private string _requestedFor;
		private string _notes;
		private string _operatingCharts;

        /// <summary>
        /// Set by OnChartLookupSelectedItemChanged, together with ChartHeaderName.
        /// </summary>
        public string ChartHeaderId 
        {
            get
            {
                return _chartHeaderId;
            }
            set
            { 
                Set(() => ChartHeaderId, ref _chartHeaderId, value);
            }
        }
        public string ChartHeaderName
        {
            get
            {
                return _chartHeaderName;
            }
            set
            { 
                Set(() => ChartHeaderName, ref _chartHeaderName, value);
            }
        }
        public string AccountCode
        {
            get
            {
                return _accountCode;
            }
            set
            { 
                Set(() => AccountCode, ref _accountCode, value);
            }
        }
        public string Currency
        {
            get
            {
                return _currency;
            }
            set
            { 
                Set(() => Currency, ref _currency, value);
            }
        }
        public string AccountType 
        {
            get
            {
                return _accountType;
            }
            set
            { 
                Set(() => AccountType, ref _accountType, value);
            }
        }
        public string CurrencyType
        {
            get
            {
                return _currencyType;
            }
            set
            {
                Set(() => CurrencyType, ref _currencyType, value);
            }
        }
		public string Description
		{
			get
			{
				return _description;
			}
			set
			{
				Set(() => Description, ref _description, value);
			}
		}
        public string EntityReportAs
        {
            get
            {
                return _entityReportAs;
            }
            set
            {
                Set(() => EntityReportAs, ref _entityReportAs, value);
            }
        }
        /// <summary>
        /// Reads and writes _veselReportAs.
        /// </summary>
        public string VesselReportAs
        { 
            get
            {
                return _veselReportAs;
            }
            set
            {
                Set(() => VesselReportAs, ref _veselReportAs, value);
            }
        }
        public string RequestedBy
        {
            get
            {
                return _requestedBy;
            }
            set
            {
                Set(() => RequestedBy, ref _requestedBy, value);
            }
        }
        public DateTime RequestedDate
        {
            get
            {
                return _requestedDate;
            }
            set
            {
                Set(() => RequestedDate, ref _requestedDate, value);
            }
        }
        /// <summary>
        /// Plain string, distinct from the enum-typed Status held on
        /// ProtoAccountingDetailsViewModel.
        /// </summary>
        public string Status
        {
            get
            {
                return _status;
            }
            set
            {
                Set(() => Status, ref _status, value);
            }
        }
		/// <summary>
		/// Any enum value is accepted; nothing here limits which enum type is used.
		/// </summary>
		public Enum RequestType
		{
			get
			{
				return _requestType;
			}
			set
			{
				Set(() => RequestType, ref _requestType, value);
			}
		}
		public string RequestedFor
		{
			get
			{
				return _requestedFor;
			}
			set
			{
				Set(() => RequestedFor, ref _requestedFor, value);
			}
		}
		public string Notes
		{
			get
			{
				return _notes;
			}
			set
			{
				Set(() => Notes, ref _notes, value);
			}
		}
		/// <summary>
		/// A single string; nothing here splits it into separate charts.
		/// </summary>
		public string OperatingCharts
        {
            get
            {
                return _operatingCharts;
            }
            set
            {
                Set(() => OperatingCharts, ref _operatingCharts, value);
            }
        }
    }
}
