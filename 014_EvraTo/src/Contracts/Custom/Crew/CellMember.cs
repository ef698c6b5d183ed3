namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// class for returning certain attribute values associated to the cell member
    /// for e.g. : Cell manager flag, when user can be an licensed approver for components like appraisal/complaints..
    /// </summary>
    public class CellMember
    {
        /// <summary>
        /// CMP cell pool team id
        /// </summary>
        public string PoolTeamId { get; set; }

        /// <summary>
        /// cmp cell member <see cref="EvraTo.Contracts.Custom.Crew.UserDetail.UserId"/>
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// cmp cell member user <see cref="EvraTo.Contracts.Custom.Crew.UserDetail.DisplayName"/>
        /// </summary>
        public string UserDisplayName { get; set; }

        /// <summary>
        /// cmp cell member user <see cref="EvraTo.Contracts.Custom.Crew.UserDetail.Email"/>
        /// </summary>
        public string UserEmail { get; set; }

        /// <summary>
        /// if this flag is true, the cmp cell member is a cell manager.
        /// </summary>
        public bool IsManager { get; set; }
        /// <summary>
        /// <see cref="EvraTo.Contracts.Administration.RoleAttribute.Description"/>
        /// </summary>
        public string AttributeName { get; set; }
       
        /// <summary>
        /// Not linked to a role attribute the way AttributeName is.
        /// </summary>
        public string AttributeDescription { get; set; }
    }
}
