/*
 * Pairs a maker id with a PagedRequest object, both null until assigned.
 */
using System;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Contracts.Custom.MakerMaintainer
{
    public class SearchMakerComponentPagedRequest
    {
        public String MakerId { get; set; }
        public PagedRequest PagedRequest { get; set; }
    }
}
