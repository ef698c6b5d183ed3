namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// UserTaskTypeDetail
    /// </summary>
    public class UserTaskTypeDetail
    {
        /// <summary>
        /// Gets or Sets UTTIdentifier
        /// </summary>
        public string UTTIdentifier { get; set; }

        /// <summary>
        /// Gets or Sets TypeId
        /// </summary>
        public int TypeId { get; set; }

        /// <summary>
        /// Gets or Sets ResponseDataTypeId
        /// </summary>
        public int? ResponseDataTypeId { get; set; }

        /// <summary>
        /// Gets or Sets ToBeCompletedIn
        /// </summary>
        public int? ToBeCompletedIn { get; set; }

        /// <summary>
        /// Gets or Sets Description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or Sets Title
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Gets or Sets OutcomeType
        /// </summary>
        public int OutcomeType { get; set; }

        /// <summary>
        /// Gets or Sets CanTaskBeMarkedCompletedByUser
        /// </summary>
        public bool CanTaskBeMarkedCompletedByUser { get; set; }

        /// <summary>
        /// Gets or Sets TaskTypeGroupId
        /// </summary>
        public int? TaskTypeGroupId { get; set; }
    }
}
