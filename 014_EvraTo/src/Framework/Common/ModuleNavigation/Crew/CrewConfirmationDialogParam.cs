/*
 * Carries two untyped content values and a callback that receives a nullable bool result.
 */
using System;

namespace EvraTo.Framework.Common.ModuleNavigation.Crew
{
    public class CrewConfirmationDialogParam
    {
        public object TextContent { get; set; }
        public object UiContent { get; set; }

        public Action<bool?> Closed { get; set; }
    }
}
