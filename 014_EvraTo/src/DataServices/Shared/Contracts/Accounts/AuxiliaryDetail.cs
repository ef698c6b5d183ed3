/*
 * Holds a set of auxiliary selections as strings: for each auxiliary an id, for most a short code,
 * and a name or description, plus a vessel management id and a vessel name. Clone is the only
 * behaviour and lets a caller change a copy while the source keeps its values. Nothing here links
 * an id to its short code or name, so the caller must set them and keep them consistent.
 */
namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class AuxiliaryDetail
    {
        public string EntityVesselId { get; set; }
        public string DepartmentId { get; set; }
        public string EmployeeId { get; set; }
        public string GroupId { get; set; }
        public string ProjectId { get; set; }
        public string ExpenseId { get; set; }
        public string Aux7Id { get; set; }
        public string Aux8Id { get; set; }
        public string Aux9Id { get; set; }
        public string Hfmc1ShortCode { get; set; }
        public string Hfmc3ShortCode { get; set; }
        public string Hfmc1Id { get; set; }
        public string Hfmc3Id { get; set; }
        public string Aux7ShortCode { get; set; }
        public string Aux8ShortCode { get; set; }
        public string Aux9ShortCode { get; set; }
        public string DepartmentShortCode { get; set; }
        public string EmployeeShortCode { get; set; }
        public string ProjectShortCode { get; set; }
        public string GroupShortCode { get; set; }
        public string ExpenseShortCode { get; set; }
        public string EntityVesselShortCode { get; set; }
        /// <summary>
        /// Claims, CrewRank, General1, General3, Nationality and Seasonal have an id and a
        /// description, but only Claims also has a short code.
        /// </summary>
        public string ClaimsId { get; set; }
        public string CrewRankId { get; set; }
        public string General1Id { get; set; }
        public string General3Id { get; set; }
        public string NationalityId { get; set; }
        public string SeasonalId { get; set; }
        public string VesselManagementId { get; set; }
        public string EntityVesselName { get; set; }
        public string ExpenseName { get; set; }
        public string Aux7Name { get; set; }
        public string Aux8Name { get; set; }
        public string GroupName { get; set; }
        public string DepartmentName { get; set; }
        public string ProjectName { get; set; }
        public string EmployeeName { get; set; }
        public string Aux9Name { get; set; }
        public string Hfmc1Name { get; set; }
        public string Hfmc3Name { get; set; }
        public string ClaimsDescription { get; set; }
        public string ClaimsShortCode { get; set; }
        public string CrewRankDescription { get; set; }
        public string General1Description { get; set; }
        public string General3Description { get; set; }
        public string NationalityDescription { get; set; }
        public string SeasonalDescription { get; set; }
        public string VesselName { get; set; }

        /// <summary>
        /// A copy of these auxiliaries (all values are text, so a member-wise copy shares nothing).
        /// </summary>
        public AuxiliaryDetail Clone()
        {
            // MemberwiseClone makes a shallow copy of the same runtime type, so the cast cannot
            // fail, and assigning a property on the copy afterwards leaves the original untouched.
            return (AuxiliaryDetail)MemberwiseClone();
        }
    }
}
