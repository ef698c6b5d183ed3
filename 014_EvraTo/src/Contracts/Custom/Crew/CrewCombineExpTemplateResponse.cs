/*
 * Describes one template returned to a caller: its id, name, description and TemplateIsActive
 * flag, which defaults to false.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewCombineExpTemplateResponse
    {
        public string TemplateId { get; set; }
        public string TemplateName { get; set; }
        public string TemplateDesc { get; set; }
        public Boolean TemplateIsActive { get; set; }
    }
}
