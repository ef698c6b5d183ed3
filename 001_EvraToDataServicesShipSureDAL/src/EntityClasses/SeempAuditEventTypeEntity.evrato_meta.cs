namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class SeempAuditEventTypeEntity
	{
        /// <summary>
        /// The names of the related members of this entity
        /// </summary>
        public static class MemberNames
        {
            /// <summary>
            /// Same name string the relation and prefetch switches match on.
            /// </summary>
            public static readonly string SeempauditEventLogs = "SeempauditEventLogs";
        }
	}
}
