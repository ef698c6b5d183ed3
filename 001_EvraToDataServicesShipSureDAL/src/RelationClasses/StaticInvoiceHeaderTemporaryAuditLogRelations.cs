namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to memoize relation objects. Is injected in the value types.</summary>
	internal static class StaticInvoiceHeaderTemporaryAuditLogRelations
	{
		/// <summary>
		/// Built once at type initialization, so every access shares the same relation instance.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderTemporaryEntityUsingInvIdStatic = new InvoiceHeaderTemporaryAuditLogRelations().InvoiceHeaderTemporaryEntityUsingInvId;
	}
}
