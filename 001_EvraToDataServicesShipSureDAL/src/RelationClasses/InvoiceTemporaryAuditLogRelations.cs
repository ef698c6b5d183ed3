namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InvoiceTemporaryAuditLog. </summary>
	public class InvoiceTemporaryAuditLogRelations
	{
		/// <summary>CTor</summary>
		public InvoiceTemporaryAuditLogRelations() { }
		/// <summary>Gets all relations of the InvoiceTemporaryAuditLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a List with IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The audit log's only relation is to the temporary invoice header, through InvId.
			toReturn.Add(this.InvoiceHeaderTemporaryEntityUsingInvId);

			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceTemporaryAuditLogEntity and InvoiceHeaderTemporaryEntity over the 1:1 relation they have, using the relation between the fields: InvoiceTemporaryAuditLog.InvId - InvoiceHeaderTemporary.InvId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderTemporaryEntityUsingInvId
		{
			get
			{
				// This is typed 1:1, so the audit log entity is mapped to at most one temporary
				// header for each InvId. False marks the log as the FK side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "InvoiceHeaderTemporary", false);
				// PK first: InvoiceHeaderTemporary.InvId, then the log's InvId.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.InvId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceTemporaryAuditLogFields.InvId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceTemporaryAuditLogEntity", true);

				return relation;
			}
		}
		/// <summary>Retrieves the related entity of type 'InvoiceTemporaryAuditLogEntity' which is related to subTypeEntityName. Used for GetSubtypeRelation() only</summary>
		/// <param name="subTypeEntityName">Name of the subtype.</param>
		/// <returns>IEntityRelation to subtype Entity. If the subtype isn't found or the passed in entity isn't a supertype, Null is returned.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There is no subtype hierarchy, so the result is always null.
			return null;
		}

		/// <summary>Retrieves the related entity of type 'InvoiceTemporaryAuditLogEntity' which is the super type of the passed in entity type.</summary>
		/// <returns>IEntityRelation which is the relation to the super type of the passed in entity type</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		
		

	}
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticInvoiceTemporaryAuditLogRelations
	{
		/// <summary>
		/// This is built once and reused. Callers that need a relation to change should use the
		/// getter instead, which returns a new object.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderTemporaryEntityUsingInvIdStatic = new InvoiceTemporaryAuditLogRelations().InvoiceHeaderTemporaryEntityUsingInvId;

		/// <summary>CTor</summary>
		static StaticInvoiceTemporaryAuditLogRelations()
		{
		}
	}
}
