using EvraTo.Contracts.Custom.UserTask.DataTypes;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// UserTaskDataTypeDetails
    /// </summary>
    public class UserTaskDataTypeDetails
    {
        /// <summary>
        /// Gets or Sets Information
        /// </summary>
        public Information Information { get; set; }

        /// <summary>
        /// Gets or Sets Appointment
        /// </summary>
        public Appointment Appointment { get; set; }

        /// <summary>
        /// Gets or Sets ContactDetails
        /// </summary>
        public ContactDetails ContactDetails { get; set; }

        /// <summary>
        /// Gets or Sets Document
        /// </summary>
        public UserTask.DataTypes.Document Document { get; set; }

        /// <summary>
        /// Gets or Sets SignContract
        /// </summary>
        public HelloSignContract SignContract { get; set; }

        /// <summary>
        /// Gets or Sets Link
        /// </summary>
        public SystemLink Link { get; set; }

        /// <summary>
        /// Gets or Sets AcceptReject
        /// </summary>
        public AcceptReject AcceptReject { get; set; }
    }
}
