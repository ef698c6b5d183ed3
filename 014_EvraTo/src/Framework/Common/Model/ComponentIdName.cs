/*
 * Holds a component identifier and name as two settable strings.
 */
namespace EvraTo.Framework.Common.Model
{
    public class ComponentIdName
    {
        public string ComponentId { get; set; }
        public string ComponentName { get; set; }
    }
}
