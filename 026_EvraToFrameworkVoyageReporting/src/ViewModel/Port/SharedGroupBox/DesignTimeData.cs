namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.SharedGroupBox
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Contracts.Custom.VoyageReporting;
    using DataServices.Shared.Contracts.Common;
    using DataServices.Shared.Enumerations;

    /// <summary>
    /// Sample data for the designer: one type with a row for every member of its breakdown, read-only
    /// when the screen cannot be edited.
    /// </summary>
    internal static class DesignTimeData
    {
        internal static readonly List<Lookup> Types = new List<Lookup> { new Lookup { Identifier = "1", Description = "Sample" } };

        internal static List<PortEventAttributeDetail> Rows<T>(bool canEdit) where T : struct
        {
            return Enum.GetValues(typeof(T)).Cast<T>().Select((member, index) => new PortEventAttributeDetail
            {
                RobTypeId = "1",
                AttributeId = member.GetKeyValue(),
                SortIndex = index,
                IsReadOnly = !canEdit
            }).ToList();
        }
    }
}

