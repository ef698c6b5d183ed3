/*
 * Holds six settable values, three flags, an int and two strings, as one request parameter object
 * with no logic of its own.
 */
namespace EvraTo.DataServices.Shared
{
    public class FleetSuperintendentInvoiceRequestParameter
    {
        public bool IsEnteringMgmt { get; set; }
        public bool IsLeftMgmt { get; set; }
        public bool IsLeavingMgmt { get; set; }
        public int TypeId { get; set; }
        public string Identifier { get; set; }
        public string CoyId { get; set; }
    }
}
