using System;

namespace EvraTo.Framework.Crew.ViewModel.Start.Documents
{
    /// <summary>
    /// The crew module tabs a tab view model can be marked as.
    /// </summary>
    public enum CrewModuleTabTypeName
    {
        RecruitmentAsessmentTab
    }

    /// <summary>
    /// Marks a tab view model with the crew module tab it is, its header and its place among the
    /// tabs.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class CrewModuleTabAttribute : Attribute
    {
        public CrewModuleTabAttribute(CrewModuleTabTypeName tabType, string header, int order)
        {
            TabType = tabType;
            Header = header;
            Order = order;
        }

        public CrewModuleTabTypeName TabType { get; }
        public string Header { get; }
        public int Order { get; }
    }
}
