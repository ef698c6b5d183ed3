/*
 * Holds the values handed to a navigation target as settable properties with no logic of their
 * own. The two id lists start null and the flags start false unless the sender fills them.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance
{
    public class InspectionMaintainerNavigationParameter
    {
        public string ParentId { get; set; }
        public string ParentSectionName { get; set; }
        public List<string> MappedQuestionIds { get; set; }
        public List<string> MappedSystemAreaIds { get; set; }
        public string PopupOrigin { get; set; }
        public string QuestionId { get; set; }
        public bool IsConductInspectionEnabled { get; set; }
        public string UserDefinedListId { get; set; }

        public bool IsViewMode { get; set; }
        public string DefaultGradingScaleFlag { get; set; }
        public string VlkIdSource { get; set; }
    }
}
