/*
 * Plain role record with a Guid id, text identifiers and two nullable vessel flags, and no logic.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace EvraTo.Contracts.DtoClasses
{
    public partial class RoleDetail
    {
        public Nullable<bool> IsApplicableForVessel { get; set; }
        public Nullable<bool> IsDefaultRoleForVessel { get; set; }
        /// <summary>
        /// RoleId is a Guid here but a string in VesselUserMain, so joining the two needs a
        /// conversion.
        /// </summary>
        public System.Guid RoleId { get; set; }
        public string RoleIdentifier { get; set; }
        public string RoleName { get; set; }
        public string StartupModuleIdentifier { get; set; }
    }
}
