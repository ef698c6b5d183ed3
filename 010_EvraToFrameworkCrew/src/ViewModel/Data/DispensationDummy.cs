/*
 * Carries one dispensation record as a flat set of bindable properties: identifiers paired with
 * display text for the type, status, subject and the two people involved, plus nullable dates for
 * the request, dispensation, expiry, status change, sign-on and sign-off. It holds no logic of its
 * own. Every setter passes the incoming value, the backing field by reference and an expression
 * naming the property to the base view model's Set helper, so change handling is whatever that
 * helper does.
 */
namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class DispensationDummy : EvraTo.Framework.Common.ViewModel.BaseViewModel
    {
        #region - fields -
        /// <summary>
        /// Backing fields are written only through the matching property setters below, so each
        /// change goes through Set; assigning a field directly would bypass it.
        /// </summary>
        private string _dispensationId;
        /// <summary>
        /// Dates are nullable so a record can leave any of them unset, and bindings then see null
        /// rather than DateTime.MinValue.
        /// </summary>
        private System.DateTime? _dateOfDispensation;
        private string _requestedById;
        /// <summary>
        /// The requester and the status updater are each kept as an id plus a separate name; the
        /// two are independent fields, and nothing here keeps them in step.
        /// </summary>
        private string _requestedByName;
        private System.DateTime? _requestedOn;
        /// <summary>
        /// Type, status and the 'for' value follow the same id-plus-description pairing, with each
        /// half set on its own.
        /// </summary>
        private string _dispensationTypeId;
        private string _dispensationTypeDescription;
        private System.DateTime? _dateOfExpiration;
        private string _statusUpdatedById;
        private string _statusUpdatedByName;
        private System.DateTime? _statusUpdatedOn;
        private string _dispensationStatusId;
        private string _dispensationStatusDescription;
        private string _dispensationForId;
        private string _dispensationForDescription;
        /// <summary>
        /// The vessel is stored as a name only, with no id alongside it.
        /// </summary>
        private string _vesselName;
        private System.DateTime? _signOffDate;
        private System.DateTime? _signOnDate;

        #endregion 
        #region - property - 
        public string DispensationId
        {
            get { return this._dispensationId; }
            set
            {
                // The lambda gives Set the property name without a string literal, so renaming the
                // property keeps the reported name in step; the same pattern repeats in every
                // setter.
                base.Set(() => this.DispensationId, ref this._dispensationId, value);
            }
        }
        public System.DateTime? DateOfDispensation
        {
            get { return this._dateOfDispensation; }
            set
            {
                base.Set(() => this.DateOfDispensation, ref this._dateOfDispensation, value);
            }
        }
        public string RequestedById
        {
            get { return this._requestedById; }
            set
            {
                base.Set(() => this.RequestedById, ref this._requestedById, value);
            }
        }
        public string RequestedByName
        {
            get { return this._requestedByName; }
            set
            {
                base.Set(() => this.RequestedByName, ref this._requestedByName, value);
            }
        }
        public System.DateTime? RequestedOn
        {
            get { return this._requestedOn; }
            set
            {
                base.Set(() => this.RequestedOn, ref this._requestedOn, value);
            }
        }
        public string DispensationTypeId
        {
            get { return this._dispensationTypeId; }
            set
            {
                base.Set(() => this.DispensationTypeId, ref this._dispensationTypeId, value);
            }
        }
        public string DispensationTypeDescription
        {
            get { return this._dispensationTypeDescription; }
            set
            {
                base.Set(() => this.DispensationTypeDescription, ref this._dispensationTypeDescription, value);
            }
        }
        /// <summary>
        /// Nothing here compares this date with DateOfDispensation or RequestedOn; any ordering
        /// between the dates is left to whoever fills the record.
        /// </summary>
        public System.DateTime? DateOfExpiration
        {
            get { return this._dateOfExpiration; }
            set
            {
                base.Set(() => this.DateOfExpiration, ref this._dateOfExpiration, value);
            }
        }
        public string StatusUpdatedById
        {
            get { return this._statusUpdatedById; }
            set
            {
                base.Set(() => this.StatusUpdatedById, ref this._statusUpdatedById, value);
            }
        }
        public string StatusUpdatedByName
        {
            get { return this._statusUpdatedByName; }
            set
            {
                base.Set(() => this.StatusUpdatedByName, ref this._statusUpdatedByName, value);
            }
        }
        public System.DateTime? StatusUpdatedOn
        {
            get { return this._statusUpdatedOn; }
            set
            {
                base.Set(() => this.StatusUpdatedOn, ref this._statusUpdatedOn, value);
            }
        }
        public string DispensationStatusId
        {
            get { return this._dispensationStatusId; }
            set
            {
                base.Set(() => this.DispensationStatusId, ref this._dispensationStatusId, value);
            }
        }
        public string DispensationStatusDescription
        {
            get { return this._dispensationStatusDescription; }
            set
            {
                base.Set(() => this.DispensationStatusDescription, ref this._dispensationStatusDescription, value);
            }
        }
        public string DispensationForId
        {
            get { return this._dispensationForId; }
            set
            {
                base.Set(() => this.DispensationForId, ref this._dispensationForId, value);
            }
        }
        public string DispensationForDescription
        {
            get { return this._dispensationForDescription; }
            set
            {
                base.Set(() => this.DispensationForDescription, ref this._dispensationForDescription, value);
            }
        }
        public string VesselName
        {
            get { return this._vesselName; }
            set
            {
                base.Set(() => this.VesselName, ref this._vesselName, value);
            }
        }
        /// <summary>
        /// Sign-off and sign-on dates are independent nullable values, and either may be set
        /// without the other.
        /// </summary>
        public System.DateTime? SignOffDate
        {
            get { return this._signOffDate; }
            set
            {
                base.Set(() => this.SignOffDate, ref this._signOffDate, value);
            }
        }
        public System.DateTime? SignOnDate
        {
            get { return this._signOnDate; }
            set
            {
                base.Set(() => this.SignOnDate, ref this._signOnDate, value);
            }
        }
        #endregion 
    }
}
