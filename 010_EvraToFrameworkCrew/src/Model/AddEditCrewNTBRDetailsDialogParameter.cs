/*
 * Bundles an NtnId, a view-only flag, a crew id and a save callback that is handed an
 * NTBRDetailsResponse.
 */
using System;
using EvraTo.Framework.Common.Model.Crew;

namespace EvraTo.Framework.Crew.Model
{
    public class AddEditCrewNTBRDetailsDialogParameter
    {
        public string NtnId { get; set; }

        public bool IsInViewMode { get; set; }

        public string CrewId { get; set; }

        public Action<NTBRDetailsResponse> SaveExecuted { get; set; }
    }
}
