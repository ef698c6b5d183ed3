using System;

namespace EvraTo.Framework.Crew.ViewModel.Start.TravelDesk
{
    /// <summary>
    /// Names the tab of the travel desk summary that a tab view model fills.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class TabViewModelAttribute : Attribute
    {
        /// <summary>
        /// The tab's id, as its header reads.
        /// </summary>
        public string TabId { get; set; }
    }
}
