/*
 * Pairs a module name with a control id.
 */
namespace EvraTo.Framework.Common.Model
{
    public class ModuleControlPermission
    {
        public string ModuleName { get; set; }
        public string ControlId { get; set; }
    }
}
