using EvraTo.DataServices.Shared.Enumerations.Vessel;
using System;
using Newtonsoft.Json;

namespace EvraTo.Contracts.Custom.OfficeManagementOfChange
{
   
   /// <summary>
   /// Attachment on a MOC; IsDeleted marks removal, and DocumentCategory is sent as the enum member
   /// name, not its number.
   /// </summary>
   public class OfficeMocDocumentDetail
   {
       /// <summary>
       /// MOC attachment identifier
       /// </summary>
       public string MdtId { get; set; }
       
       /// <summary>
       /// Title of the attachment
       /// </summary>
       public string Title { get; set; }
       
       /// <summary>
       /// Description of the attachment
       /// </summary>
       public string Description { get; set; }
       
       /// <summary>
       /// Document category
       /// </summary>
       [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
       public MOCDocumentCategory DocumentCategory { get; set; }
       
       /// <summary>
       /// MOC identifier
       /// </summary>
       public string ModId { get; set; }
       
       /// <summary>
       /// Whether the attachment has been deleted
       /// </summary>
       public bool IsDeleted { get; set; }
       
       /// <summary>
       /// File path or URL to the attachment
       /// </summary>
       public string FilePath { get; set; }
       
       /// <summary>
       /// Identifier for the attachment file
       /// </summary>
       public string EttId { get; set; }
       
       /// <summary>
       /// Original filename of the attachment
       /// </summary>
       public string EttFileName { get; set; }
       
       /// <summary>
       /// Unique identifier (GUID) for the attachment
       /// </summary>
       public Guid UniqueIdentifier { get; set; }

       /// <summary>
       /// Date and time when the attachment was created
       /// </summary>
       public DateTime? CreatedOn { get; set; }
   }
}
