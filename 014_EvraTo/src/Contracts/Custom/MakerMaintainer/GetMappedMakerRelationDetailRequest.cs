/*
 * Holds three string ids, where String and string name the same System.String type.
 */
using System;

namespace EvraTo.Contracts.Custom.MakerMaintainer
{
    public class GetMappedMakerRelationDetailRequest
    {
        public String MakerId { get; set; }
        public string RelationId { get; set; }
        public String RelationTypeId { get; set; }
    }
}
