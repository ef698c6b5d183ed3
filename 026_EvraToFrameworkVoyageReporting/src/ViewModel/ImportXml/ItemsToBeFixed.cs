using System.Collections.Generic;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.ImportXml
{
    /// <summary>
    /// An imported event that cannot be imported until the named item is fixed.
    /// </summary>
    public class ItemsToBeFixed
    {
        public ItemsToBeFixed(string reason, string eventType, ExternalIntegrationResponseWrapper detail)
        {
            Reason = reason;
            EventType = eventType;
            Detail = detail;
        }

        public string Reason { get; }

        public string EventType { get; }

        public ExternalIntegrationResponseWrapper Detail { get; }
    }

    /// <summary>
    /// The items an imported event must have fixed before it can be imported.
    /// </summary>
    public class ImportXmlSeapassageFixItems
    {
        public bool ItemCannotBeImportedVisibility { get; set; }

        public List<ItemsToBeFixed> ItemsToBeFixedList { get; } = new List<ItemsToBeFixed>();
    }

    /// <summary>
    /// Engine actions reported by an external (TRES) integration; the index into <see cref="ExternalIntegrationEventTypes.tresEventType"/>.
    /// </summary>
    public enum EngineExternalIntegrationActionType
    {
        PropPitchChange = 0
    }

    /// <summary>
    /// The TRES event type names, indexed by <see cref="EngineExternalIntegrationActionType"/>.
    /// </summary>
    public class ExternalIntegrationEventTypes
    {
        public readonly string[] tresEventType = { "Prop Pitch Change" };
    }

    /// <summary>
    /// Import messages shown to the user.
    /// </summary>
    public static class UIConstants
    {
        public const string PropPitchChange = "Prop pitch change is not allowed while the counter fit is 4 or more and the pitch is -20 or lower.";
    }

    /// <summary>
    /// Checks of imported values against their column types.
    /// </summary>
    public static class To
    {
        /// <summary>True when the value holds text for an nvarchar column.</summary>
        public static bool NVarchar(string value) => !string.IsNullOrWhiteSpace(value);
    }

    /// <summary>
    /// The main and auxiliary engine serial numbers of a running hours mapping.
    /// </summary>
    public class EngineOilDetail
    {
        public string MENo { get; set; }

        public string AENo { get; set; }
    }
}
