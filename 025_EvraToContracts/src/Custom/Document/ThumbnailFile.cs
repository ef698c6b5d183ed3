using System;
using System.IO;
using System.ServiceModel;
using EvraTo.DataServices.Shared.Enumerations.Document;

namespace EvraTo.Contracts.Custom.Document
{
    /// <summary>
    /// Represents the Thumbnail.
    /// </summary>
    [MessageContract]
    public class ThumbnailFile
    {
        /// <summary>
        /// This is the thumbnail id of formed one against every Cloud File after operation success.
        /// It is the short Guid of the alpha numeric. 
        /// It will be returned to the calling application, once the file is uploaded, which can be saved to the Application place.
        /// Mandatory.
        /// </summary>
        [MessageHeader(MustUnderstand = true)]
        public string ThumbnailId { get; set; }
        /// <summary>
        /// This is the match id of the physical cloud file in the cloud storage for which thumb nail has been formed. 
        /// It will be returned back to the calling application, once the file is uploaded, which can be saved to the Application place.
        /// Mandatory.
        /// </summary>
        [MessageHeader(MustUnderstand = true)]
        public string CloudDocumentId { get; set; }
        /// <summary>
        /// Provide the visual matched ID, this needs to be maintained by external applications(s).
        /// Usually the Id in the table can be sent which will help to refer external systems.
        /// </summary>
        [MessageHeader(MustUnderstand = true)]
        public string MatchedId { get; set; }
        /// <summary>
        /// This is the actual filename with extension.
        /// For ex: "Certificate-234.jpg"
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
        /// Date and time in UTC since the created by and time stamp will be saved.
        /// </summary>
        [MessageHeader(MustUnderstand = true)]
        public DateTime CreatedOn { get; set; }
        /// <summary>
        /// If the property is enum as default , that will be assumed as Attachment.
        /// Use the enum properly to configure the file management.
        /// </summary>
        [MessageHeader(MustUnderstand = true)]
        public DocumentFileType DocumentFileType { get; set; }
        /// <summary>
        /// Byte Streams for actual content
        /// </summary>
        [MessageBodyMember(Order = 1)]
        public Stream DocumentByteStream { get; set; }
    }
}
