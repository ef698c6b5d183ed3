/*
 * Describes one checklist line of a MOC library task document: ids under short names, checklist
 * and own descriptions, a status id, and required and deleted flags.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.MOCLibrary
{
    public class MOCLibraryTaskDocumentChecklistResponse
    {
        public string MtdId { get; set; }
        public string MtcId { get; set; }
        public string MoaIdChecklist { get; set; }
        public string ChecklistDescription { get; set; }
        public string ChecklistStatusId { get; set; }
        public string Description { get; set; }
        public bool IsRequired { get; set; }
        public bool IsDeleted { get; set; }
    }
}
