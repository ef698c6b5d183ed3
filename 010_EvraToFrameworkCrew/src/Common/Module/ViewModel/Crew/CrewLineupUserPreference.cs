using System.Collections.Generic;
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.Common.Module.ViewModel.Crew
{
    /// <summary>
    /// The lineup grid's chosen additional columns (one entry).
    /// </summary>
    public class CrewLineupUserPreference
    {
        public List<CrewLineUpAdditionalColumns> AddtionalColumns { get; set; }
    }

    /// <summary>
    /// The lineup grid's column order: display index by column unique name (one entry).
    /// </summary>
    public class LineupGridViewColumnOrderUserPreference
    {
        public Dictionary<string, int> DisplayIndexByUniqueName { get; set; }
    }
}
