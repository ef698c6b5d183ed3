namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;

	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


	/// <summary>Implements the relations factory for the entity: InvoiceCreditNoteReason. </summary>
	public class InvoiceCreditNoteReasonRelations
	{
		/// <summary>CTor</summary>
		public InvoiceCreditNoteReasonRelations()
		{
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceCreditNoteReasonEntity and InvoiceHeaderTemporaryEntity over the 1:N relation they have, using the relation between the fields: InvoiceCreditNoteReason.IcnId - InvoiceHeaderTemporary.InvReasonId</summary>
		public virtual IEntityRelation InvoiceHeaderTemporaryEntityUsingInvReasonId
		{
			get
			{
				// This is a one-to-many relation, so the navigator name is the plural collection
				// "InvoiceHeaderTemporaries". The true flag marks the collection side, not a
				// single reference.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceHeaderTemporaries", true);
				// IcnId on the reason maps to InvReasonId on the header. The column names differ,
				// so the pair cannot be inferred and has to be spelled out.
				relation.AddEntityFieldPair(InvoiceCreditNoteReasonFields.IcnId, InvoiceHeaderTemporaryFields.InvReasonId);
				// Here the reason is the primary key side but carries the true flag, which is the
				// opposite of the 1:1 getters. In a 1:N relation the flag follows the "one" side,
				// so keep it as it is.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceCreditNoteReasonEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", false);
				
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceCreditNoteReasonEntity and InvoiceTemporaryCreditNoteReasonMappingEntity over the 1:N relation they have, using the relation between the fields: InvoiceCreditNoteReason.IcnId - InvoiceTemporaryCreditNoteReasonMapping.IcnId</summary>
		public virtual IEntityRelation InvoiceTemporaryCreditNoteReasonMappingEntityUsingIcnId
		{
			get
			{
				// This is a second 1:N relation from the same IcnId, which means one reason can
				// have many mapping rows and many headers at the same time.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceTemporaryCreditNoteReasonMappings", true);
				relation.AddEntityFieldPair(InvoiceCreditNoteReasonFields.IcnId, InvoiceTemporaryCreditNoteReasonMappingFields.IcnId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceCreditNoteReasonEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceTemporaryCreditNoteReasonMappingEntity", false);
				
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceCreditNoteReasonEntity and InvoiceReasonCategoryEntity over the 1:1 relation they have, using the relation between the fields: InvoiceReasonCategory.IrcId - InvoiceCreditNoteReason.IrcId</summary>
		public virtual IEntityRelation InvoiceReasonCategoryEntityUsingIrcId
		{
			get
			{
				// This is the reverse case. The reason holds IrcId as a foreign key to the
				// category, so the reason is the foreign key side and gets the true flag.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "InvoiceReasonCategory", false);
				relation.AddEntityFieldPair(InvoiceReasonCategoryFields.IrcId, InvoiceCreditNoteReasonFields.IrcId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceReasonCategoryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceCreditNoteReasonEntity", true);
				
				return relation;
			}
		}
		

		/// <summary>Returns all related entities based on the relations in this object.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list mixes 1:N and 1:1 relations. Consumers have to check the relation type
			// rather than assume one kind.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.InvoiceHeaderTemporaryEntityUsingInvReasonId);
			toReturn.Add(this.InvoiceTemporaryCreditNoteReasonMappingEntityUsingIcnId);
			toReturn.Add(this.InvoiceReasonCategoryEntityUsingIrcId);

			return toReturn;
		}

		/// <summary>Returns the relation to the given subtype. This entity has no subtypes, so null is returned.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the relation to the supertype. This entity has no supertype, so null is returned.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		
		#region Included Code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticInvoiceCreditNoteReasonRelations
	{
		/// <summary>
		/// Three independent relation instances are created once and shared for syncing, one per
		/// relation property.
		/// </summary>
		internal static readonly IEntityRelation InvoiceHeaderTemporaryEntityUsingInvReasonIdStatic = new InvoiceCreditNoteReasonRelations().InvoiceHeaderTemporaryEntityUsingInvReasonId;
		internal static readonly IEntityRelation InvoiceTemporaryCreditNoteReasonMappingEntityUsingIcnIdStatic = new InvoiceCreditNoteReasonRelations().InvoiceTemporaryCreditNoteReasonMappingEntityUsingIcnId;
		internal static readonly IEntityRelation InvoiceReasonCategoryEntityUsingIrcIdStatic = new InvoiceCreditNoteReasonRelations().InvoiceReasonCategoryEntityUsingIrcId;
		
	}
}
