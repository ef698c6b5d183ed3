/*
 * Bundles a BftId, a view-only flag, a crew id and a save callback that receives a list of
 * strings.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Crew.Model
{
    public class AddEditBenefitsDetailsDialogParameter
    {
        public string BftId { get; set; }

        public bool IsInViewMode { get; set; }

        public string CrewId { get; set; }

        public Action<List<string>> SaveExecuted { get; set; }
    }
}
