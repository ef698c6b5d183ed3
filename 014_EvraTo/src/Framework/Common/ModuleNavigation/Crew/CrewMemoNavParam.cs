/*
 * Holds crew, vessel and match ids, a memo type, a local-save flag with its memo-detail list and
 * an untyped shared object. It also holds a save callback that takes a bool and two untyped
 * values.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Framework.Common.ModuleNavigation.Crew
{
    public class CrewMemoNavParam
    {
        public Action<bool, object, object> SaveExecuted { get; set; }

        public string CrewId { get; set; }
        public string VesselId { get; set; }
        public string FkMatchId { get; set; }

        public CrewMemoType CrewMemoType { get; set; }

        public bool IsLocalSave { get; set; }
        public List<MemoDetail> LocalSaveMemoDetails { get; set; }

        public object SharedObject { get; set; }
    }
}
