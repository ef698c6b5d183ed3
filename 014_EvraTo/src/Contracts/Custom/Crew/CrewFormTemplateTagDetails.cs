/*
 * Pairs one template tag name with a string value.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewFormTemplateTagDetails
    {
        public string Tag { get; set; }
        public String Value { get; set; }
    }
}
