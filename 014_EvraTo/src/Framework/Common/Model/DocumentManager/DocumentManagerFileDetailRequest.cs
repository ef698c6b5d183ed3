/*
 * Carries a file record's details as settable properties. These cover its folder and vessel
 * identifiers, name and type, flags, notes, status and mapping values, audit users, tags and
 * template fields.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    using System.Collections.Generic;

    public class DocumentManagerFileDetailRequest 
    {
        public string DmfId { get; set; }
        public string DmId { get; set; }
        public string VesId { get; set; }
        public string DmfFileName { get; set; }
        public string DmfFileType { get; set; }
        public string EttId { get; set; }
        public bool DmfIsRequested { get; set; }
        public bool DmfIsDeleted { get; set; }
        public bool DmfIsVesselSensitive { get; set; }
        public string DmfNotes { get; set; }
        public System.DateTime? DmfRequestedTransferDate { get; set; }
        public string DmcId { get; set; }
        public int? DmfFileProperties { get; set; }
        public string VlkIdStatus { get; set; }
        public string CreatedBy { get; set; }
        public string UpdatedBy { get; set; }
        /// <summary>
        /// FileTags holds DocManCloudFileTagRequest items, each with its own Deleted flag. The list
        /// is null until assigned, so code that iterates it must check for null first.
        /// </summary>
        public List<DocManCloudFileTagRequest> FileTags { get; set; }
        public System.DateTime? UpdatedOnUTC { get; set; }
        public string VlkIdCriticality { get; set; }
        public string VlkIdVesselMappingType { get; set; }
        /// <summary>
        /// DMFApplicableForAllVessels is bool?, while the three Dmf flags above are plain bool, so
        /// only this one can be left unset as null.
        /// </summary>
        public bool? DMFApplicableForAllVessels { get; set; }
        public string DatId { get; set; }
        public string WebAddress { get; set; }
        public string DmfDocRefNo { get; set; }
        public string DmfTemplateId { get; set; }
        public string DmfTemplateName { get; set; }

    }
}
