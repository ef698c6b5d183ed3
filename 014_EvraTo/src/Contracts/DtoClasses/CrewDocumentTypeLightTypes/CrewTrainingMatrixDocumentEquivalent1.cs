/*
 * Links two document IDs as equivalents, with a description of the second document and created and
 * updated audit fields.
 */
using System;

namespace EvraTo.Contracts.DtoClasses.CrewDocumentTypeLightTypes
{
    public class CrewTrainingMatrixDocumentEquivalent1
    {
        public bool Active { get; set; }
        public string CreatedBy { get; set; }
        /// <summary>
        /// CreatedDate is required while UpdatedDate is nullable, so a row that was never updated
        /// keeps UpdatedDate null.
        /// </summary>
        public DateTime CreatedDate { get; set; }
        public string DocumentIdEquivalent1 { get; set; }
        public string DocumentIdEquivalent2 { get; set; }
        public string Equivalent2DocDesc { get; set; }        
        public string Id { get; set; }
        public string UpdatedBy { get; set; }
        public DateTime? UpdatedDate { get; set; }
    }
}
