/*
 * One event detail row: vessel and event ids, an at-sea flag, start and end positions, start and
 * end dates, port, tank name and quantities, and status.
 */
using System;

namespace EvraTo.Contracts.Custom.EngineLogbook
{
    public class LinkBilgeSludgeEventDetailResponse
    {
        public string? EnhId { get; set; }
        public string VesselId { get; set; }
        public string EntId { get; set; }
        /// <summary>
        /// EntCode is a non-nullable int, so it reads 0 when the source omits it.
        /// </summary>
        public int EntCode { get; set; }
        public bool IsAtSea { get; set; }
        /// <summary>
        /// Each start and end position is split into degrees, minutes and a direction string for
        /// latitude and longitude. Every part is nullable, so a position may be missing entirely or
        /// only in part.
        /// </summary>
        public decimal? StartLatitudeDeg { get; set; }
        public decimal? StartLatitudeMin { get; set; }
        public string? StartLatDirection { get; set; }
        public decimal? EndLatitudeDeg { get; set; }
        public decimal? EndLatitudeMin { get; set; }
        public string? EndLatDirection { get; set; }
        public decimal? StartLongitudeDeg { get; set; }
        public decimal? StartLongitudeMin { get; set; }
        public string? StartLongDirection { get; set; }
        public decimal? EndLongitudeDeg { get; set; }
        public decimal? EndLongitudeMin { get; set; }
        public string? EndLongDirection { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string? PortId { get; set; }
        public string? PortName { get; set; }
        public string? TankName { get; set; }
        /// <summary>
        /// InitialQuantity, FinalQuantity and Quantity are independent nullable decimals. Nothing
        /// here derives Quantity from the other two.
        /// </summary>
        public decimal? InitialQuantity { get; set; }
        public decimal? FinalQuantity { get; set; }
        public decimal? Quantity { get; set; }
        public string? StatusId { get; set; }
        public string? StatusShortCode { get; set; }
        public string? StatusDescription { get; set; }
        public string? VmaId { get; set; }
    }
}
