/*
 * Holds a bookmark title and page number. Because the class has no DataContract attribute,
 * DataContractSerializer handles it as a plain type and serializes all of its public properties.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;

namespace EvraTo.Contracts.Custom.Document
{
    public class DocManFileMarkDetails
    {
        [DataMember]
        public string BookmarkedTitle { get; set; }

        [DataMember]
        public int BookmarkedPageNumber { get; set; }
    }
}
