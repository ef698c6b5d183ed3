/*
 * Holds a source id, a source type id, a FetchOnlySelected flag that is false unless set, and a
 * PagedRequest object that stays null until assigned.
 */
namespace EvraTo.Framework.Common.Model.Marine.Shared
{
    using EvraTo.DataServices.Shared.Contracts;

    public class MarineVesselDetailRequest
    {
        public string SourceId { get; set; }

        public string SourceTypeId { get; set; }

        public bool FetchOnlySelected { get; set; }

        public PagedRequest PagedRequest { get; set; }
    }
}
