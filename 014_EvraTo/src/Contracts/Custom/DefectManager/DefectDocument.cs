/*
 * Describes one document attached to a defect, with its title, file path, creation time and a
 * soft-delete flag.
 */
using System;

namespace EvraTo.Contracts.Custom.DefectManager
{
    public class DefectDocument
    {
        public string DwdId { get; set; }
        public string DwoId { get; set; }
        public string DalId { get; set; }
        public string DocumentTitle { get; set; }
        public bool IsDeleted { get; set; }
        public string FilePath { get; set; }
        public string EttId { get; set; }
        public string ThbId { get; set; }
        public DateTime? CreatedOn { get; set; }
        /// <summary>
        /// Nullable, so an unset transfer choice stays distinct from false.
        /// </summary>
        public bool? TransferToOffice { get; set; }
        /// <summary>
        /// A Guid value type, so it is Guid.Empty unless assigned.
        /// </summary>
        public Guid UniqueIdentifier { get; set; }
    }
}
