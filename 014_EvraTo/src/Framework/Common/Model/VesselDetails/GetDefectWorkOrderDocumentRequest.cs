/*
 * Defect work order ID plus a list of document types to return; the list is null unless set.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetDefectWorkOrderDocumentRequest
    {
        public string DwoId { get; set; }
        public List<DefectWorkOrderDocumentType> DocumentType { get; set; }
    }
}
