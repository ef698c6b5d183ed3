/*
 * Contact and identity details of a charter and its company, vessel and voyage, held as strings
 * except the voyage number.
 */
namespace EvraTo.Contracts.Custom.PortPlanning
{
    public class PortCharterDetail
    {
        public string CharterId { get; set; }

        public string CharterAddress { get; set; }

        public string CharterTelephoneNo { get; set; }

        public string CharterEmail { get; set; }

        public string CharterWebsite { get; set; }

        public string CharterCompanyCode { get; set; }

        public string CharterCompanyName { get; set; }

        public string CharterVesselId { get; set; }

        public string CharterVessel { get; set; }

        public string CharterType { get; set; }

        public string CharterNumber { get; set; }

        /// <summary>
        /// Nullable, so a missing voyage is null rather than zero; it is kept apart from the string
        /// CharterVoyageCode.
        /// </summary>
        public int? CharterVoyage { get; set; }

        public string CharterVoyageCode { get; set; }
    }
}
