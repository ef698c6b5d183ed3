/*
 * Holds one service record for binding, pairing most ids with a description text for status,
 * company, rank, vessel, vessel type, management, sign-off and manager, plus a start and end date.
 * Days is not stored independently: its getter recomputes the whole days between the two dates on
 * every read. Both date setters raise a change for Days so bound views refresh the count. The
 * constructor starts both dates at today, which gives zero days. The three auto-properties at the
 * end take values without any notification.
 */
using GalaSoft.MvvmLight;
using CrewViewModel = EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class DummyServiceAndSummaryEntity : CrewViewModel.BaseViewModel
    {
        private string _serviceId;
        private string _statusId;
        private string _statusDescription;
        private string _companyId;
        private string _companyDescription;
        private string _rankId;
        private string _rankDescription;
        private string _accountingCompanyId;
        private string _vesselId;
        private string _vesselDescription;
        private string _vesselTypeId;
        private string _vesselTypeDescription;
        private string _managementTypeId;
        private string _managementTypeDescription;
        /// <summary>
        /// The constructor sets this to today instead of leaving DateTime.MinValue.
        /// </summary>
        private DateTime _startDate;
        private DateTime _endDate;
        /// <summary>
        /// Backing store for Days, filled by the Days getter.
        /// </summary>
        private double _days;
        private string _signOffId;
        private string _signOffDescription;
        private string _managerId;
        private string _managerDescription;
        private string _selectedCategory;

        /// <summary>
        /// Assigns through the property setters, so the Days notification fires and the span starts
        /// at 0.
        /// </summary>
        public DummyServiceAndSummaryEntity()
        {
            this.StartDate = DateTime.Today;
            this.EndDate = DateTime.Today;
        }


        public string ServiceId
        {
            get { return this._serviceId; }
            set { Set(() => this.ServiceId, ref this._serviceId, value); }
        }
        public string StatusId
        {
            get { return this._statusId; }
            set { Set(() => this.StatusId, ref this._statusId, value); }
        }
        public string StatusDescription
        {
            get { return this._statusDescription; }
            set { Set(() => this.StatusDescription, ref this._statusDescription, value); }
        }
        public string CompanyId
        {
            get { return this._companyId; }
            set { Set(() => this.CompanyId, ref this._companyId, value); }
        }
        /// <summary>
        /// Plain assignment, unlike its neighbours, so views are not notified when it changes.
        /// </summary>
        public string CompanyDescription
        {
            get { return this._companyDescription; }
            set { this._companyDescription = value; }
        }
        public string RankId
        {
            get { return this._rankId; }
            set { Set(() => this.RankId, ref this._rankId, value); }
        }
        public string RankDescription
        {
            get { return this._rankDescription; }
            set { Set(() => this.RankDescription, ref this._rankDescription, value); }
        }
        public string AccountingCompanyId
        {
            get { return this._accountingCompanyId; }
            set { Set(() => this.AccountingCompanyId, ref this._accountingCompanyId, value); }
        }
        public string VesselId
        {
            get { return this._vesselId; }
            set { Set(() => this.VesselId, ref this._vesselId, value); }
        }
        public string VesselDescription
        {
            get { return this._vesselDescription; }
            set
            {
                Set(() => this.VesselDescription, ref this._vesselDescription, value);
            }
        }
        public string VesselTypeId
        {
            get { return this._vesselTypeId; }
            set { Set(() => this.VesselTypeId, ref this._vesselTypeId, value); }
        }
        public string VesselTypeDescription
        {
            get { return this._vesselTypeDescription; }
            set
            {
                Set(() => this.VesselTypeDescription, ref this._vesselTypeDescription, value);
            }
        }
        public string ManagementTypeId
        {
            get { return this._managementTypeId; }
            set { Set(() => this.ManagementTypeId, ref this._managementTypeId, value); }
        }
        public string ManagementTypeDescription
        {
            get { return this._managementTypeDescription; }
            set
            {
                Set(() => this.ManagementTypeDescription, ref this._managementTypeDescription, value);
            }
        }
        /// <summary>
        /// Set notifies StartDate only when the value differs, but the Days notification fires on
        /// every assignment.
        /// </summary>
        public DateTime StartDate
        {
            get { return this._startDate; }
            set
            {
                Set(() => this.StartDate, ref this._startDate, value);
                this.RaisePropertyChanged(() => this.Days);
            }
        }
        public DateTime EndDate
        {
            get { return this._endDate; }
            set
            {
                Set(() => this.EndDate, ref this._endDate, value);
                this.RaisePropertyChanged(() => this.Days);
            }
        }
        /// <summary>
        /// Whole days of EndDate minus StartDate, truncated toward zero. For example, 10:00 on one
        /// day to 09:00 three days later is 2 days 23 hours, which gives 2. An end before the start
        /// gives a negative count.
        /// </summary>
        public double Days
        {
            get
            {
                if (this.StartDate != null && this.EndDate != null)
                {
                    // The result is also written to _days, so the field holds the value from the
                    // last read.
                    this._days = (this.EndDate - this.StartDate).Days;
                }
                else
                {
                    this._days = 0;
                }
                return this._days;
            }
            // A value given here is overwritten by the next read, which recomputes from the dates.
            set
            {
                Set(() => this.Days, ref this._days, value);
            }
        }
        public string SignOffId
        {
            get { return this._signOffId; }
            set { Set(() => this.SignOffId, ref this._signOffId, value); }
        }
        public string SignOffDescription
        {
            get { return this._signOffDescription; }
            set { Set(() => this.SignOffDescription, ref this._signOffDescription, value); }
        }
        public string ManagerId
        {
            get { return this._managerId; }
            set { Set(() => this.ManagerId, ref this._managerId, value); }
        }
        public string ManagerDescription
        {
            get { return this._managerDescription; }
            set { Set(() => this.ManagerDescription, ref this._managerDescription, value); }
        }
        public string SelectedCategory
        {
            get { return this._selectedCategory; }
            set { Set(() => this.SelectedCategory, ref this._selectedCategory, value); }
        }
        /// <summary>
        /// Auto-properties with no change notification, so bound views see only the values present
        /// when they read.
        /// </summary>
        public string TechOffice { get; set; }
        public string Flag { get; set; }
        public string IMO { get; set; }
    }
}
