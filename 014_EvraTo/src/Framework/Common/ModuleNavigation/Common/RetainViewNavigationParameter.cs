/*
 * Carries the selected landing items as object, parent and vessel ids, a title and a refresh
 * callback.
 */
using System;

namespace EvraTo.Framework.Common.ModuleNavigation.Common
{
    public class RetainViewNavigationParameter
    {
        public object SelectedReturnLandingItems { get; set; }
        public string ParentId { get; set; }
        public string VesselId { get; set; }
        public string Title { get; set; }

        public Action RefreshAction { get; set; }
    }
}
