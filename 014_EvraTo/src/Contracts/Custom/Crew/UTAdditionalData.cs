using EvraTo.Contracts.Custom.UserTask.DataTypes;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// UTAdditionalData
    /// </summary>
    public class UTAdditionalData
    {
        /// <summary>
        /// Gets or Sets UTAdditionalDataId
        /// </summary>
        public string UTAdditionalDataId { get; set; }

        /// <summary>
        /// Gets or Sets AdditionalDataTypeId
        /// </summary>
        public int AdditionalDataTypeId { get; set; }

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

        /// <summary>
        /// Gets or Sets TaskId
        /// </summary>
        public string TaskId { get; set; }

        /// <summary>
        /// Gets or Sets IsForDelete
        /// </summary>
        public bool IsForDelete { get; set; }
    }
}
