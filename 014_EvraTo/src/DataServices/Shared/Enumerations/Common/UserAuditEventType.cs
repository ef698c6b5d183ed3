using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// Enumeration for the User Audit Event Types.
    /// </summary>
    public enum UserAuditEventType
    {
        /// <summary>
        /// The user created event.
        /// </summary>
        [EnumValueData(Name = "User Created", KeyValue = "GLAS00000001")]
        UserCreated = 0,

        /// <summary>
        /// The user updated event.
        /// </summary>
        [EnumValueData(Name = "User Updated", KeyValue = "GLAS00000002")]
        UserUpdated,

        /// <summary>
        /// The role mapped event.
        /// </summary>
        [EnumValueData(Name = "Role Mapped", KeyValue = "GLAS00000003")]
        RoleMapped,

        /// <summary>
        /// The role unmapped event.
        /// </summary>
        [EnumValueData(Name = "Role Unmapped", KeyValue = "GLAS00000004")]
        RoleUnmapped,

        /// <summary>
        /// The primary role changed event.
        /// </summary>
        [EnumValueData(Name = "Primary Role Changed", KeyValue = "GLAS00000005")]
        PrimaryRoleChanged,

        /// <summary>
        /// The fleet mapped event.
        /// </summary>
        [EnumValueData(Name = "Fleet Mapped", KeyValue = "GLAS00000006")]
        FleetMapped,

        /// <summary>
        /// The fleet unmapped event.
        /// </summary>
        [EnumValueData(Name = "Fleet Unmapped", KeyValue = "GLAS00000007")]
        FleetUnmapped,

        /// <summary>
        /// The password changed event.
        /// </summary>
        [EnumValueData(Name = "Password Changed", KeyValue = "GLAS00000008")]
        PasswordChanged,

        /// <summary>
        /// The password reset event.
        /// </summary>
        [EnumValueData(Name = "Password Reset", KeyValue = "GLAS00000009")]
        PasswordReset,

        /// <summary>
        /// The user rejoined event.
        /// </summary>
        [EnumValueData(Name = "User Rejoined", KeyValue = "GLAS00000010")]
        UserRejoined,
    }
}
