/*
 * Data contract wrapping a list of Thumbnail contracts from the nested CloudDocumentTypes
 * namespace.
 */
namespace EvraTo.Contracts.DtoClasses.CompanyCertificateTypes
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;

    [Serializable()]
    [DataContract()]
    public class CloudDocument
    {
        #region Contained Class Properties

        /// <summary>
        /// Has no Required attribute, so the list may be null or empty and still serialize.
        /// </summary>
        [DataMember(Order=1)] 
        public List<EvraTo.Contracts.DtoClasses.CompanyCertificateTypes.CloudDocumentTypes.Thumbnail> Thumbnails { get; set; }
        #endregion
    }
}
