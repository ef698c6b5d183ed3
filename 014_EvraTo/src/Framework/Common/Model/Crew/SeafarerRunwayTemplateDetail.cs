/*
 * One seafarer runway template with name and description, creation and update stamps, a display
 * name for the updater and an active flag.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class SeafarerRunwayTemplateDetail
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public string CreatedBy { get; set; }

        public DateTime? CreateddOn { get; set; }

        public string UpdatedBy { get; set; }

        public DateTime? UpdatedOn { get; set; }
        public string UpdatedByDisplayName { get; set; }
        public bool IsActive { get; set; }
    }
}
