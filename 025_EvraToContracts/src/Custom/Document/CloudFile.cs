using System;
using System.IO;
using System.ServiceModel;
using EvraTo.DataServices.Shared.Enumerations.Document;

namespace EvraTo.Contracts.Custom.Document
{
    /// <summary>
    /// Represents the Uploaded file.
    /// </summary>
    [MessageContract]
    public class CloudFile
    {
        /// <summary>
        /// This is the matched id of the physical file uploaded in the cloud storage. 
        /// It is the short Guid of the alpha numeric. 
        /// It will be returned to the calling application, once the file is uploaded, which can be saved to the Application place.
        /// Mandatory if different than the EvraTo.Document Id.
        /// </summary>
        [MessageHeader(MustUnderstand = true)]
        public string Key { get; set; }
        /// <summary>
        /// Provide the visual matched ID, this needs to be maintained by external applications(s).
        /// Usually the Id in the table can be sent which will help to refer external systems
        /// </summary>
        [MessageHeader(MustUnderstand = true)]
        public string MatchedId { get; set; }
        /// <summary>
        /// Additional Sequencing number used to tag the type of documents uploaded for different type of application.
        /// This is an OPTIONAL field which can be used to segregate the documents based prefered basis.
        /// </summary>
        [MessageHeader(MustUnderstand = true)]
        public int Sequence { get; set; }
        /// <summary>
        /// This is the actual filename with extension.
        /// For ex: "Certificate-234.docx"
        /// </summary>
        [MessageHeader(MustUnderstand = true)]
        public string FileName { get; set; }
        /// <summary>
        /// Any additional information regarding the file.
        /// Optional Attribute.
        /// </summary>
        [MessageHeader(MustUnderstand = true)]
        public string FileDescription { get; set; }
        /// <summary>
        /// Size in bytes or KB of the actual content.
        /// Mandatory.
        /// Passisng 0 will not assume the files are empty or tampered.
        /// </summary>
        [MessageHeader(MustUnderstand = true)]
        public int DocumentFileSize { get; set; }
        /// <summary>
        /// Cancelled or Deleted file, so that it will not be promoted in subsequent revision.
        /// </summary>
        [MessageHeader(MustUnderstand = true)]
        public bool Cancelled { get; set; }
        /// <summary>
        /// Optional, This can be used to relate to the MatchedId field in the EvraTo.Document table
        /// </summary>
        [MessageHeader(MustUnderstand = true)]
        public string Reference1 { get; set; }
        /// <summary>
        /// Optional, This can be used to hold custom references if the Matched Id doesn't suffice the integration code.
        /// Note, this is not being used for any EvraTo application.
        /// </summary>
        [MessageHeader(MustUnderstand = true)]
        public string Reference2 { get; set; }
        /// <summary>
        /// Optional, This can be used to hold custom references if the Matched Id doesn't suffice the integration code.
        /// Note, this is not being used for any EvraTo application.
        /// </summary>
        [MessageHeader(MustUnderstand = true)]
        public string Reference3 { get; set; }
        /// <summary>
        /// Optional, This can be used to hold custom references if the Matched Id doesn't suffice the integration code.
        /// Note, this is not being used for any EvraTo application.
        /// </summary>
        [MessageHeader(MustUnderstand = true)]
        public string Reference4 { get; set; }
        /// <summary>
        /// Use this enum for weather it is being saved as WIP or finalized or in progress.
        /// </summary>
        [MessageHeader(MustUnderstand = true)]
        public CloudUploadStatus CloudStatus { get; set; }
        /// <summary>
        /// Site id or facility code for which the documents is being attached to, if not sure just pass the sender Id once again.
        /// If it is a certificate, it will be the provider site id.
        /// </summary>
        [MessageHeader(MustUnderstand = true)]
        public string SiteId { get; set; }
        /// <summary>
        /// Updated by, pass user id or email id, it is just for reference
        /// </summary>
        [MessageHeader(MustUnderstand = true)]
        public string UpdatedBy { get; set; }
        /// <summary>
        /// Date and time in UTC since the updated by and time stamp will be saved.
        /// </summary>
        [MessageHeader(MustUnderstand = true)]
        public DateTime UpdatedOn { get; set; }
        /// <summary>
        /// Created by, pass user id or email id, it is just for reference
        /// </summary>
        [MessageHeader(MustUnderstand = true)]
        public string CreatedBy { get; set; }
        /// <summary>
        /// Date and time in UTC since the created by and time stamp will be saved.
        /// </summary>
        [MessageHeader(MustUnderstand = true)]
        public DateTime CreatedOn { get; set; }
        /// <summary>
        /// Any custom meta data in JSON format, this is to used to save additional data.
        /// Use network level encryption for the locked down properties/
        /// </summary>
        [MessageHeader(MustUnderstand = true)]
        public string MetaData { get; set; }
        /// <summary>
        /// If the property is enum as default , that will be assumed as Attachment.
        /// Use the enum properly to configure the file management.
        /// </summary>
        [MessageHeader(MustUnderstand = true)]
        public DocumentFileType DocumentFileType { get; set; }
        /// <summary>
        /// From request all properties will be skipped. 
        /// </summary>
        [MessageHeader(MustUnderstand = true)]
        public DocumentCategory DocumentCategory { get; set; }
        /// <summary>
        /// Mandatory if MetaData has crewId
        /// </summary>
        [MessageHeader(MustUnderstand = true)]
        public string CrewId { get; set; }
        /// <summary>
        /// Mandatory
        /// </summary>
        [MessageHeader(MustUnderstand = true)]
        public string VesselId { get; set; }
        /// <summary>
        /// Mandatory
        /// </summary>
        [MessageHeader(MustUnderstand = true)]
        public string CmpId { get; set; }
        /// <summary>
        /// Mandatory
        /// </summary>
        [MessageHeader(MustUnderstand = true)]
        public string CoyId { get; set; }
        /// <summary>
        /// Mark this property as true if it has been replicated to vessel
        /// </summary>
        [MessageHeader(MustUnderstand = true)]
        public bool IsFileSync { get; set; }
        /// <summary>
        /// Primary key used in case of side by side attachment
        /// </summary>
        [MessageHeader(MustUnderstand = true)]
        public string BudgetId { get; set; }
        /// <summary>
        /// Byte Streams for actual content
        /// </summary>
        [MessageBodyMember(Order = 1)]
        public Stream DocumentByteStream { get; set; }
        /// <summary>
        /// Defines the property which indicates whether the document to be copied to vessel server. 
        /// This property only applicable for non cloud documents.
        /// </summary>
        [MessageHeader(MustUnderstand = true)]
        public bool? ReplicateToVessel { get; set; }
        /// <summary>
        /// Friendly display name.
        /// </summary>
        [MessageHeader(MustUnderstand = true)]
        public string FriendlyFileName { get; set; }
        /// <summary>
        /// Defines the additional folder path for the cloud file storage
        /// </summary>
        [MessageHeader(MustUnderstand = true)]
        public string AdditionalFolderPath { get; set; }
        /// <summary>
        /// Every header on this contract is MustUnderstand, so a receiver built without this member
        /// faults instead of ignoring it. Adding or removing a header needs the client and the
        /// service updated together. The Stream body member is the only body member, which keeps
        /// the message streamable.
        /// </summary>
        [MessageHeader(MustUnderstand = true)]
        public string Etx_id { get; set; }
    }
}
