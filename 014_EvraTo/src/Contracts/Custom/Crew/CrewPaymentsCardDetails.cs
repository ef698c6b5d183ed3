/*
 * A crew member's payment card record. It holds the bank, a registration status as id, description
 * and colour code, the identifier type and reference, the owner, and an amount with its currency,
 * approver and approval time. IsActive and IsDeleted are plain bools that default to false, while
 * IsExpense is nullable and can stay unset.
 */
using System;





using Newtonsoft.Json;

using EvraTo.DataServices.Shared.Enumerations.Crew;



namespace EvraTo.Contracts.Custom.Crew

{
    public class CrewPaymentsCardDetails

    {

        public string CrewId { get; set; }

        public string CrewPaymentCardDetailsId { get; set; }

        public string BankName { get; set; }

        public int RegistrationStatusId { get; set; }

        public string RegistrationStatusDescription { get; set; }

        public string RegistrationStatusColorCode { get; set; }

        public DateTime? RegistrationDate { get; set; }

        public bool IsActive { get; set; }

        /// <summary>
        /// Sent as the enum member name. IdentifierTypeDescription below is a separate string and
        /// is not derived from this value.
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public CrewPaymentCardReferenceType? IdentifierTypeUsed { get; set; }

        public string IdentifierTypeDescription { get; set; }

        public string IdentifierReference { get; set; }

        public string BankId { get; set; }

        public string OwnerId { get; set; }

        public string OwnerName { get; set; }

        /// <summary>
        /// A nullable decimal, so an unapproved card can carry no amount. The currency is kept
        /// apart as an id string.
        /// </summary>
        public decimal? AmountToPay { get; set; }

        public string AmountCurrencyId { get; set; }

        public string AmountApprovedBy { get; set; }

        public string AmountApprovedByName { get; set; }

        public DateTime? AmountApprovedOn { get; set; }

        public bool IsDeleted { get; set; }
        public bool? IsExpense { get; set; }

    }

}
