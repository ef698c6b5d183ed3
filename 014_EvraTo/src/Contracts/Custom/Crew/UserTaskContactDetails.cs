namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// UserTaskContactDetails
    /// </summary>
    public class UserTaskContactDetails
    {
        /// <summary>
        /// Gets or Sets Firstname
        /// </summary>
        public string Firstname { get; set; }

        /// <summary>
        /// Gets or Sets Surname
        /// </summary>
        public string Surname { get; set; }

        /// <summary>
        /// Gets or Sets Address
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// Gets or Sets Number
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// Gets or Sets AlternateNumber
        /// </summary>
        public string AlternateNumber { get; set; }

        /// <summary>
        /// Gets or Sets EmailAddress
        /// </summary>
        public string EmailAddress { get; set; }

        /// <summary>
        /// Gets or Sets Text
        /// </summary>
        public string Text { get; set; }
    }
}
