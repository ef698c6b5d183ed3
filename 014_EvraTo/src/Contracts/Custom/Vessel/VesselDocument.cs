/*
 * One document attached to a vessel, with its title, file path, identifiers and creation details.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Contracts.Custom.Vessel
{
    public class VesselDocument
    {
        public string VdcId { get; set; }
        public string VesId { get; set; }                                
        public string VlkId { get; set; }
        
        public string Title { get; set; }
        
        /// <summary>
        /// Plain bool, so it is false for a new document.
        /// </summary>
        public bool IsDeleted { get; set; }
        /// <summary>
        /// Guid is a value type, so an unset UniqueIdentifier is Guid.Empty, not null.
        /// </summary>
        public Guid UniqueIdentifier { get; set; }
        public string FilePath { get; set; }

        public string EttId { get; set; }

        public string ThbId { get; set; }
        public DateTime? CreatedOn { get; set; }
        public string Comment { get; set; }
    }
}
