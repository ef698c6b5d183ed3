namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InvoiceReasonCategory. </summary>
	public class InvoiceReasonCategoryRelations
	{
		/// <summary>CTor</summary>
		public InvoiceReasonCategoryRelations() { }
		/// <summary>Gets all relations of the InvoiceReasonCategoryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a List with IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// This returns only the 1:n relation to the credit-note reasons that point at this
			// category by IrcId.
			toReturn.Add(this.InvoiceCreditNoteReasonEntityUsingIrcId);

			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceReasonCategoryEntity and InvoiceCreditNoteReasonEntity over the 1:n relation they have, using the relation between the fields: InvoiceReasonCategory.IrcId - InvoiceCreditNoteReason.IrcId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceCreditNoteReasonEntityUsingIrcId
		{
			get
			{
				// True puts this category on the primary-key side. InvoiceCreditNoteReasons is the
				// collection navigator, and it must match the entity's member name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceCreditNoteReasons", true);
				// Field order is PK first (category IrcId), then FK (reason IrcId).
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceReasonCategoryFields.IrcId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceCreditNoteReasonFields.IrcId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceReasonCategoryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceCreditNoteReasonEntity", false);

				return relation;
			}
		}
		/// <summary>Retrieves the related entity of type 'InvoiceReasonCategoryEntity' which is related to subTypeEntityName. Used for GetSubtypeRelation() only</summary>
		/// <param name="subTypeEntityName">Name of the subtype.</param>
		/// <returns>IEntityRelation to subtype Entity. If the subtype isn't found or the passed in entity isn't a supertype, Null is returned.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so the result is always null.
			return null;
		}

		/// <summary>Retrieves the related entity of type 'InvoiceReasonCategoryEntity' which is the super type of the passed in entity type.</summary>
		/// <returns>IEntityRelation which is the relation to the super type of the passed in entity type</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		
		

	}
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticInvoiceReasonCategoryRelations
	{
		/// <summary>
		/// This is the shared instance used internally for syncing. It must not be changed after it
		/// is built.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceCreditNoteReasonEntityUsingIrcIdStatic = new InvoiceReasonCategoryRelations().InvoiceCreditNoteReasonEntityUsingIrcId;

		/// <summary>CTor</summary>
		static StaticInvoiceReasonCategoryRelations()
		{
		}
	}
}
