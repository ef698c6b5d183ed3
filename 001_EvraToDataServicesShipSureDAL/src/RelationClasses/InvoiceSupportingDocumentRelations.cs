namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InvoiceSupportingDocument. </summary>
	public class InvoiceSupportingDocumentRelations
	{
		/// <summary>CTor</summary>
		public InvoiceSupportingDocumentRelations() { }
		/// <summary>Gets all relations of the InvoiceSupportingDocumentEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a List with IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// This entity links to two different parents, so both relations are listed for graph
			// traversal.
			toReturn.Add(this.InvoiceDocumentEntityUsingIndId);
			toReturn.Add(this.InvoiceHeaderTemporaryEntityUsingInvId);

			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceSupportingDocumentEntity and InvoiceDocumentEntity over the m:1 relation they have, using the relation between the fields: InvoiceSupportingDocument.IndId - InvoiceDocument.IndId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceDocumentEntityUsingIndId
		{
			get
			{
				// The relation is m:1: many supporting-document rows can share one
				// InvoiceDocument. False marks this entity as the FK side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InvoiceDocument", false);
				// PK side first: InvoiceDocument.IndId, then this entity's IndId.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceDocumentFields.IndId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceSupportingDocumentFields.IndId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceDocumentEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceSupportingDocumentEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InvoiceSupportingDocumentEntity and InvoiceHeaderTemporaryEntity over the 1:1 relation they have, using the relation between the fields: InvoiceSupportingDocument.InvId - InvoiceHeaderTemporary.InvId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderTemporaryEntityUsingInvId
		{
			get
			{
				// This is typed 1:1 with the temporary header. Here, unlike the m:1 above, at most
				// one related row is expected for each InvId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "InvoiceHeaderTemporary", false);
				// The pair is the temporary header's InvId (PK) and this entity's InvId (FK).
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.InvId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceSupportingDocumentFields.InvId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceSupportingDocumentEntity", true);

				return relation;
			}
		}
		/// <summary>Retrieves the related entity of type 'InvoiceSupportingDocumentEntity' which is related to subTypeEntityName. Used for GetSubtypeRelation() only</summary>
		/// <param name="subTypeEntityName">Name of the subtype.</param>
		/// <returns>IEntityRelation to subtype Entity. If the subtype isn't found or the passed in entity isn't a supertype, Null is returned.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no inheritance, so the result is always null.
			return null;
		}

		/// <summary>Retrieves the related entity of type 'InvoiceSupportingDocumentEntity' which is the super type of the passed in entity type.</summary>
		/// <returns>IEntityRelation which is the relation to the super type of the passed in entity type</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		
		

	}
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticInvoiceSupportingDocumentRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceDocumentEntityUsingIndIdStatic = new InvoiceSupportingDocumentRelations().InvoiceDocumentEntityUsingIndId;
		/// <summary>
		/// The two cached relations are independent objects. Each covers one of the two parent
		/// links.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderTemporaryEntityUsingInvIdStatic = new InvoiceSupportingDocumentRelations().InvoiceHeaderTemporaryEntityUsingInvId;

		/// <summary>CTor</summary>
		static StaticInvoiceSupportingDocumentRelations()
		{
		}
	}
}
