namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InvoiceTemporaryCreditNoteReasonMapping. </summary>
	public class InvoiceTemporaryCreditNoteReasonMappingRelations
	{
		/// <summary>CTor</summary>
		public InvoiceTemporaryCreditNoteReasonMappingRelations() { }
		/// <summary>Gets all relations of the InvoiceTemporaryCreditNoteReasonMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a List with IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Two relations target the same temporary header entity through different FK fields,
			// InvId and InvIdCredit. Both must be listed so that each link is traversed.
			toReturn.Add(this.InvoiceHeaderTemporaryEntityUsingInvId);
			toReturn.Add(this.InvoiceHeaderTemporaryEntityUsingInvIdCredit);
			toReturn.Add(this.InvoiceCreditNoteReasonEntityUsingIcnId);

			return toReturn;
		}

		/// <summary> Returns a new IEntityRelation object, between InvoiceTemporaryCreditNoteReasonMappingEntity and InvoiceHeaderTemporaryEntity over the m:1 relation they have, using the relation between the fields:
		/// InvoiceTemporaryCreditNoteReasonMapping.InvId - InvoiceHeaderTemporary.InvId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderTemporaryEntityUsingInvId
		{
			get
			{
				// Many mapping rows may point at one header through InvId. The navigator
				// InvoiceHeaderTemporary is the first of two to that entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InvoiceHeaderTemporary", false);
				// The pair is the header InvId (PK) and the mapping InvId (FK).
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.InvId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceTemporaryCreditNoteReasonMappingFields.InvId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceTemporaryCreditNoteReasonMappingEntity", true);

				return relation;
			}
		}
		
		/// <summary> Returns a new IEntityRelation object, between InvoiceTemporaryCreditNoteReasonMappingEntity and InvoiceHeaderTemporaryEntity over the m:1 relation they have, using the relation between the fields:
		/// InvoiceTemporaryCreditNoteReasonMapping.InvIdCredit - InvoiceHeaderTemporary.InvId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderTemporaryEntityUsingInvIdCredit
		{
			get
			{
				// The navigator is named "InvoiceHeaderTemporary1" because a second navigator to
				// the same entity needs a distinct name. Renaming it to match the first would make
				// the two collide.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InvoiceHeaderTemporary1", false);
				// The same header PK, InvId, is joined here to InvIdCredit. For example, InvId 10
				// and InvIdCredit 20 on one mapping row link it to headers 10 and 20.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.InvId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceTemporaryCreditNoteReasonMappingFields.InvIdCredit);

				// The inheritance info matches the InvId relation because both ends are the same
				// entity types.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceTemporaryCreditNoteReasonMappingEntity", true);

				return relation;
			}
		}
		
		/// <summary> Returns a new IEntityRelation object, between InvoiceTemporaryCreditNoteReasonMappingEntity and InvoiceCreditNoteReasonEntity over the 1:1 relation they have, using the relation between the fields:
		/// InvoiceTemporaryCreditNoteReasonMapping.IcnId - InvoiceCreditNoteReason.IcnId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceCreditNoteReasonEntityUsingIcnId
		{
			get
			{
				// This is typed 1:1 to the credit-note reason over IcnId, and the mapping is the
				// FK side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "InvoiceCreditNoteReason", false);
				// PK first: the reason's IcnId, then the mapping's IcnId.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceCreditNoteReasonFields.IcnId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceTemporaryCreditNoteReasonMappingFields.IcnId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceCreditNoteReasonEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceTemporaryCreditNoteReasonMappingEntity", true);

				return relation;
			}
		}
		/// <summary>Retrieves the related entity of type 'InvoiceTemporaryCreditNoteReasonMappingEntity' which is related to subTypeEntityName. Used for GetSubtypeRelation() only</summary>
		/// <param name="subTypeEntityName">Name of the subtype.</param>
		/// <returns>IEntityRelation to subtype Entity. If the subtype isn't found or the passed in entity isn't a supertype, Null is returned.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no inheritance, so the result is always null.
			return null;
		}

		/// <summary>Retrieves the related entity of type 'InvoiceTemporaryCreditNoteReasonMappingEntity' which is the super type of the passed in entity type.</summary>
		/// <returns>IEntityRelation which is the relation to the super type of the passed in entity type</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so this returns null.
			return null;
		}
		
		

	}
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticInvoiceTemporaryCreditNoteReasonMappingRelations
	{
		/// <summary>
		/// Three separate cached instances exist. The two header relations share both end types but
		/// differ in their FK field.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderTemporaryEntityUsingInvIdStatic = new InvoiceTemporaryCreditNoteReasonMappingRelations().InvoiceHeaderTemporaryEntityUsingInvId;
		/// <summary>
		/// This cached relation must stay bound to InvIdCredit. Syncing uses it to tell the
		/// credit-side header apart from the InvId header.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderTemporaryEntityUsingInvIdCreditStatic = new InvoiceTemporaryCreditNoteReasonMappingRelations().InvoiceHeaderTemporaryEntityUsingInvIdCredit;
		/// <summary>
		/// This is the cached reason relation. Like the others, it is created once and shared, so
		/// it must not be changed.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceCreditNoteReasonEntityUsingIcnIdStatic = new InvoiceTemporaryCreditNoteReasonMappingRelations().InvoiceCreditNoteReasonEntityUsingIcnId;

		/// <summary>CTor</summary>
		static StaticInvoiceTemporaryCreditNoteReasonMappingRelations()
		{
		}
	}
}
