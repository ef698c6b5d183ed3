/*
 * Records an edit to a component as old and new values for its name, critical flag and active
 * flag. Each pair has its own string status field.
 */
namespace EvraTo.Framework.Common.Model.Marine.PMSComponent
{
    public class EditComponentRequest
    {
        public string ComponentId { get; set; }
        public string OldComponentName { get; set; }
        public string NewComponentName { get; set; }
        public string ComponentNameChangedStatus { get; set; }
        public bool OldIsCritical { get; set; }
        public bool NewIsCritical { get; set; }
        public string IsCriticalChangedStatus { get; set; }
        public bool OldIsActive { get; set; }
        public bool NewIsActive { get; set; }
        public string IsActiveChangedStatus { get; set; }
    }
}
