using System;

namespace EvraTo.Contracts.Custom.JSALibrary
{
    /// <summary>
    /// JSA Library Marine Maintainer Association
    /// </summary>
    public class JSALibraryMarineMaintainerAssociation
    {
        /// <summary>
        /// Marine Maintainer Association Id
        /// </summary>
        public string MmaId { get; set; }
        /// <summary>
        /// Source Id
        /// </summary>
        public string SourceId { get; set; }
        /// <summary>
        /// Related Id
        /// </summary>
        public string RelatedId { get; set; }
        /// <summary>
        /// VLK Id Association Type
        /// </summary>
        public string VlkIdAssociationType { get; set; }
        /// <summary>
        /// Is Deleted
        /// </summary>
        public bool MmaDeleted { get; set; }
        /// <summary>
        /// Source Table Name
        /// </summary>
        public string SourceTableName { get; set; }
        /// <summary>
        /// Related To TableName
        /// </summary>
        public string RelatedToTableName { get; set; }
        /// <summary>
        /// Permit Status
        /// </summary>
        public string PermitStatus { get; set; }
        /// <summary>
        /// Permit Name
        /// </summary>
        public string PermitName { get; set; }
    }
}
