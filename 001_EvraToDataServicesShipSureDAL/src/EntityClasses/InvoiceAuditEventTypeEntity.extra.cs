namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary> Entity class which represents the entity 'InvoiceAuditEventType'. </summary>
	public partial class InvoiceAuditEventTypeEntity : CommonEntityBase
	{
		#region Extra C# code for this class

		/// <summary>Member names</summary>
		public static class MemberNames 
		{
			/// <summary>
			/// Must match the case label "InvoiceAuditLogs" used in the relation methods.
			/// </summary>
			public static readonly string InvoiceAuditLogs = "InvoiceAuditLogs";
		}

		#endregion
	
	}
	
}
