using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EvraTo.Framework.Common.Model;
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Module.ViewModel.Crew.UserPreference
{
    /// <summary>
    /// The crew screens' saved user preferences, each kept as a JSON list in its own file of the
    /// crewing user preferences folder.
    /// </summary>
    public static class UserPreferenceFactory
    {
        /// <summary>The crew search's chosen additional columns (one entry).</summary>
        public static UserPreferenceStore<CrewSearchUserPreferenceDetail> CrewSearch { get; } = new UserPreferenceStore<CrewSearchUserPreferenceDetail>("CrewSearch", x => string.Empty);

        /// <summary>The crew in the user's recent working list, one entry a crew member.</summary>
        public static UserPreferenceStore<CrewWorkingListUserPreferenceDetail> CrewWorkingList { get; } = new UserPreferenceStore<CrewWorkingListUserPreferenceDetail>("CrewWorkingList", x => x.CrewID);

        /// <summary>The lineup grid's chosen additional columns (one entry).</summary>
        public static UserPreferenceStore<CrewLineupUserPreference> CrewLineup { get; } = new UserPreferenceStore<CrewLineupUserPreference>("CrewLineup", x => string.Empty);

        /// <summary>The lineup grid's column order (one entry).</summary>
        public static UserPreferenceStore<LineupGridViewColumnOrderUserPreference> LineupGridViewColumnOrder { get; } = new UserPreferenceStore<LineupGridViewColumnOrderUserPreference>("LineupGridViewColumnOrder", x => string.Empty);

        /// <summary>The plan reliever crew search's chosen additional columns (one entry).</summary>
        public static UserPreferenceStore<PlanRelieverCrewSearchUserPreference> PlanRelieverCrewSerach { get; } = new UserPreferenceStore<PlanRelieverCrewSearchUserPreference>("PlanRelieverCrewSearch", x => string.Empty);
    }

    /// <summary>
    /// One saved preference list: entries with the same key replace each other.
    /// </summary>
    public class UserPreferenceStore<T>
    {
        private readonly string _name;
        private readonly Func<T, string> _key;

        public UserPreferenceStore(string name, Func<T, string> key)
        {
            _name = name;
            _key = key;
        }

        private string FilePath => Path.Combine(SharedFunctions.GetCrewingUserPreferences(), _name + ".json");

        /// <summary>The saved entries; empty when none were saved.</summary>
        public List<T> GetObjectList()
        {
            return File.Exists(FilePath) ? JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(FilePath)) ?? new List<T>() : new List<T>();
        }

        /// <summary>Saves the entry in place of the saved one with the same key.</summary>
        public void AddOrUpdate(T item)
        {
            var items = GetObjectList().Where(x => _key(x) != _key(item)).ToList();
            items.Add(item);
            File.WriteAllText(FilePath, JsonConvert.SerializeObject(items));
        }

        public void RemoveAllObjects()
        {
            File.Delete(FilePath);
        }
    }
}
