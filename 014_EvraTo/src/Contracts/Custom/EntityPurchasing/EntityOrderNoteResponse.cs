namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    /// <summary>
    /// Memo as stored, returned after a note is added or read.
    /// </summary>
    public class EntityOrderNoteResponse
    {
        /// <summary>
        /// Primary key, Generated uniqueidentifier
        /// </summary>
        public string MemoId { get; set; }

        /// <summary>
        /// Category id as given in the request.
        /// </summary>
        public string CategoryId { get; set; }
        /// <summary>
        /// UserId
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// Company side of the memo; MemoTo holds either this or UserId.
        /// </summary>
        public string CompanyId { get; set; }

        /// <summary>
        /// UserId or CompanyId
        /// </summary>
        public string MemoTo { get; set; }

        /// <summary>
        /// Memo Title.
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// Memo Notes
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// Role the author acted under, copied from the request.
        /// </summary>
        public string RoleIdentifier { get; set; }
    }
}
