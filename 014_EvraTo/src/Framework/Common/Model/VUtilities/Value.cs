/*
 * Holds a supplier ids string, an actions string and two boolean switches.
 */
namespace EvraTo.Framework.Common.Model.VUtilities
{
    public class Value
    {
        public string supplierIds { get; set; }
        public string actions { get; set; }
        public bool isAdmin { get; set; }
        public bool showClientPortal { get; set; }
    }
}
