/*
 * Holds one template: id, name and description, an active flag and an optional start and end date.
 */
using System;
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewMaintainerTemplateResponse
    {
        public string? TemplateId { get; set; }
        public string? TemplateName { get; set; }
        public string? TemplateDesc { get; set; }
        public bool TemplateIsActive { get; set; }
        /// <summary>
        /// Either end of the date range may be null.
        /// </summary>
        public DateTime? TemplateStartDate { get; set; }
        public DateTime? TemplateEndDate { get; set; }

    }
}
