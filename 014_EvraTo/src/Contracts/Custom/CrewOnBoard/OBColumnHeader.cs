/*
 * Describes one column: id, name, group, lookup code, fixed, dropdown and deduction flags, and an
 * int pay attribute.
 */
namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OBColumnHeader
    {
        public string HeaderId { get; set; }
        public string HeaderName { get; set; }
        public string GroupName { get; set; }
        public string LookupCode { get; set; }
        public bool IsFixed { get; set; }
        public bool IncludeInDropdown { get; set; }
        public bool IsDeduction { get; set; }
        public int PayAttribute { get; set; }

    }
}
