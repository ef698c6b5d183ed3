using Newtonsoft.Json;
using System;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// Class for excluded crew details.
    /// </summary>
    public class MismatchedCrewDetails
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the crew identifier.
        /// </summary>
        /// <value>
        /// The crew identifier.
        /// </value>
        public string CrewId { get; set; }

        /// <summary>
        /// Gets or sets the excluded PPC identifier.
        /// </summary>
        /// <value>
        /// The excluded PPC identifier.
        /// </value>
        public string ExcludedPpcId { get; set; }

        /// <summary>
        /// Gets or sets the service identifier.
        /// </summary>
        /// <value>
        /// The service identifier.
        /// </value>
        public string ServiceId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [include crew].
        /// </summary>
        /// <value>
        /// <c>true</c> if [include crew]; otherwise, <c>false</c>.
        /// </value>
        public bool IncludeCrew { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [CCD is leaver].
        /// </summary>
        /// <value>
        /// <c>true</c> if [CCD is leaver]; otherwise, <c>false</c>.
        /// </value>
        public bool CCD_IsLeaver { get; set; }

        /// <summary>
        /// Gets or sets the start date of the service.
        /// </summary>
        /// <value>
        /// The service start date.
        /// </value>
        public DateTime? ServiceStartDate { get; set; }

        /// <summary>
        /// Gets or sets the contract identifier.
        /// </summary>
        /// <value>
        /// The contract identifier.
        /// </value>
        public string ContractId { get; set; }

        /// <summary>
        /// Gets or sets the end date of the service.
        /// </summary>
        /// <value>
        /// The service end date.
        /// </value>
        public DateTime? ServiceEndDate { get; set; }

        /// <summary>
        /// Gets or sets the first name.
        /// </summary>
        /// <value>
        /// The first name.
        /// </value>
        public string FirstName { get; set; }

        /// <summary>
        /// Gets or sets the last name.
        /// </summary>
        /// <value>
        /// The last name.
        /// </value>
        public string LastName { get; set; }

        /// <summary>
        /// Gets or sets the rank identifier.
        /// </summary>
        /// <value>
        /// The rank identifier.
        /// </value>
        public string RankId { get; set; }

        /// <summary>
        /// Gets or sets the rank description.
        /// </summary>
        /// <value>
        /// The rank description.
        /// </value>
        public string RankDescription { get; set; }

        /// <summary>
        /// Gets or sets the rank short code.
        /// </summary>
        /// <value>
        /// The rank short code.
        /// </value>
        public string RankShortCode { get; set; }

        /// <summary>
        /// Gets or sets the payment status identifier.
        /// </summary>
        /// <value>
        /// The payment status identifier.
        /// </value>
        public string PaymentStatusId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to [cancel crew leaver].
        /// </summary>
        /// <value>
        /// <c>true</c> if [cancel crew leaver]; otherwise, <c>false</c>.
        /// </value>
        public bool? CancelCrewLeaver { get; set; }

        /// <summary>
        /// Gets or sets the vessel identifier.
        /// </summary>
        /// <value>
        /// The vessel identifier.
        /// </value>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or sets the name of the vessel.
        /// </summary>
        /// <value>
        /// The name of the vessel.
        /// </value>
        public string VesselName { get; set; }

        /// <summary>
        /// Gets or sets the department short code.
        /// </summary>
        /// <value>
        /// The department short code.
        /// </value>
        public string DepartmentShortCode { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [contract type is permanent].
        /// </summary>
        /// <value>
        /// <c>true</c> if [contract type is permanent]; otherwise, <c>false</c>.
        /// </value>
        public bool IsContractTypePermanent { get; set; }

        /// <summary>
        /// Gets or sets the service active status identifier.
        /// </summary>
        /// <value>
        /// The service active status identifier.
        /// </value>
        public int ServiceActiveStatusId { get; set; }

        /// <summary>
        /// Gets or sets the type of the movement.
        /// </summary>
        /// <value>
        /// The type of the movement.
        /// </value>
        public string MovementType { get; set; }

        /// <summary>
        /// Gets or sets the movement type description.
        /// </summary>
        /// <value>
        /// The movement type description.
        /// </value>
        public string MovementTypeDescription { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is having backdate pay.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is having backdate pay; otherwise, <c>false</c>.
        /// </value>
        public bool IsHavingBackdatePay { get; set; }

        #endregion
    }
}
