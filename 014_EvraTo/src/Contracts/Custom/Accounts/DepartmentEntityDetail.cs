/*
 * Pairs a department identifier with its name.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    public class DepartmentEntityDetail
    {
        public string DepId { get; set; }
        public string DepName { get; set; }
    }
}
