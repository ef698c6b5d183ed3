/*
 * Holds a callback that receives a nullable list type and a default selection.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Framework.Common.ModuleNavigation.Common
{
    public class WorkingListParameters
    {
        public Action<CrewWorkingListType?> OnApplyType { get; set; }
        public CrewWorkingListType DefaultTypeSelectionOnLoad { get; set; }
    }
}
