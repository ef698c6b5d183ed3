/*
 * One activity type with its id, description, type, view name, template and flags, plus links to
 * other PlaId values.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class PosActivityTypeDetail
    {
        public string Id { get; set; }

        public string Description { get; set; }

        public string Type { get; set; }

        public string Param1 { get; set; }

        public string ViewName { get; set; }

        /// <summary>
        /// ParentPlaId and StartEventPlaId refer to other activity types by id, so one record can
        /// point at another.
        /// </summary>
        public string ParentPlaId { get; set; }

        public string StartEventPlaId { get; set; }

        /// <summary>
        /// Nullable, so a missing setting can be told apart from false.
        /// </summary>
        public bool? ShowDistance { get; set; }

        public string TemplateId { get; set; }
    }
}
