/*
 * Request carrying a DepartmentFilter and a sort-by-sequence-number flag that defaults to false.
 */
using EvraTo.DataServices.Shared.Contracts.Purchasing;


namespace EvraTo.Framework.Common.Model.Crew
{
    public class GetDepartmentListRequest
    {
        public DepartmentFilter Filter { get; set; }

        public bool IsSortBySequenceNumber { get; set; }
    }
}
