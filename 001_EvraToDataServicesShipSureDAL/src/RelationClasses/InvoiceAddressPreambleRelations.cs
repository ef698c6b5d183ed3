namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InvoiceAddressPreamble.</summary>
	public class InvoiceAddressPreambleRelations
	{
		/// <summary>CTor</summary>
		public InvoiceAddressPreambleRelations()
		{
		}

		/// <summary>Gets all relations of the InvoiceAddressPreambleEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list is built fresh on every call, so callers may modify it without affecting
			// later calls; it holds the single 1:1 link to InvoiceHeaderTemporary.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.InvoiceHeaderTemporaryEntityUsingInvId);
			return relations;
		}
		

		/// <summary>Returns a new IEntityRelation object, between InvoiceAddressPreambleEntity and InvoiceHeaderTemporaryEntity over the 1:1 relation they have, using the relation between the fields:
		/// InvoiceHeaderTemporary.InvId - InvoiceAddressPreamble.InvId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderTemporaryEntityUsingInvId
		{
			get
			{
				// The third argument is false because the PK side is InvoiceHeaderTemporary, so
				// this entity holds the foreign key InvId that points at the header.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "InvoiceHeaderTemporary", false);
				// The first field in each pair is always the PK-side field and the second the
				// FK-side field; swapping them would reverse the join direction.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.InvId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceAddressPreambleFields.InvId);
				// The boolean passed to GetInheritanceInfo is false for the PK side and true for
				// the FK side here, matching the side this entity takes in the relation.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceAddressPreambleEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation to the given sub type; this entity has no sub types, so null is returned.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, so callers must treat a null result as "no sub type" rather than as an
			// error.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation partitionRelation = null;
			return partitionRelation;
		}

		/// <summary>Returns the relation to the super type; this entity has no super type, so null is returned.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation partitionRelation = null;
			return partitionRelation;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticInvoiceAddressPreambleRelations
	{
		/// <summary>
		/// Built once when the type is first used and then shared, so every sync path sees the same
		/// relation instance instead of a new one per access.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderTemporaryEntityUsingInvIdStatic = new InvoiceAddressPreambleRelations().InvoiceHeaderTemporaryEntityUsingInvId;
	}
}
