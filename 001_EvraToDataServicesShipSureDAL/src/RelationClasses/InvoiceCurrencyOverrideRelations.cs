namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;

	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


	/// <summary>Implements the relations factory for the entity: InvoiceCurrencyOverride. </summary>
	public class InvoiceCurrencyOverrideRelations
	{
		/// <summary>CTor</summary>
		public InvoiceCurrencyOverrideRelations()
		{
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceCurrencyOverrideEntity and InvoiceHeaderTemporaryEntity over the 1:1 relation they have, using the relation between the fields: InvoiceHeaderTemporary.InvId - InvoiceCurrencyOverride.InvId</summary>
		public virtual IEntityRelation InvoiceHeaderTemporaryEntityUsingInvId
		{
			get
			{
				// The navigator name "InvoiceHeaderTemporary" has to match the entity property
				// that it populates.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "InvoiceHeaderTemporary", false);
				relation.AddEntityFieldPair(InvoiceHeaderTemporaryFields.InvId, InvoiceCurrencyOverrideFields.InvId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceCurrencyOverrideEntity", true);
				
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceCurrencyOverrideEntity and CurrencyEntity over the 1:1 relation they have, using the relation between the fields: Currency.CurId - InvoiceCurrencyOverride.DstCurId</summary>
		public virtual IEntityRelation CurrencyEntityUsingDstCurId
		{
			get
			{
				// Both currency relations target the same Currency entity. Only the navigator name
				// and the foreign key field set them apart.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Currency", false);
				relation.AddEntityFieldPair(CurrencyFields.CurId, InvoiceCurrencyOverrideFields.DstCurId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceCurrencyOverrideEntity", true);
				
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceCurrencyOverrideEntity and CurrencyEntity over the 1:1 relation they have, using the relation between the fields: Currency.CurId - InvoiceCurrencyOverride.SrcCurId</summary>
		public virtual IEntityRelation CurrencyEntityUsingSrcCurId
		{
			get
			{
				// The name "Currency1" is distinct from "Currency" on purpose. Two relations to
				// the same entity under the same navigator name would collide, and one of them
				// would be lost.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Currency1", false);
				// Source and destination currencies are separate foreign keys, so an override from
				// CurId 1 to CurId 2 uses two different Currency rows. Two equal ids are not
				// rejected here.
				relation.AddEntityFieldPair(CurrencyFields.CurId, InvoiceCurrencyOverrideFields.SrcCurId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceCurrencyOverrideEntity", true);
				
				return relation;
			}
		}
		

		/// <summary>Returns all related entities based on the relations in this object.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The destination relation comes before the source relation in this list. Index-based
			// callers depend on that order.
			toReturn.Add(this.InvoiceHeaderTemporaryEntityUsingInvId);
			toReturn.Add(this.CurrencyEntityUsingDstCurId);
			toReturn.Add(this.CurrencyEntityUsingSrcCurId);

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
	internal static class StaticInvoiceCurrencyOverrideRelations
	{
		internal static readonly IEntityRelation InvoiceHeaderTemporaryEntityUsingInvIdStatic = new InvoiceCurrencyOverrideRelations().InvoiceHeaderTemporaryEntityUsingInvId;
		internal static readonly IEntityRelation CurrencyEntityUsingDstCurIdStatic = new InvoiceCurrencyOverrideRelations().CurrencyEntityUsingDstCurId;
		/// <summary>
		/// Renaming "Currency1" in the getter above changes the behaviour of this shared instance
		/// too.
		/// </summary>
		internal static readonly IEntityRelation CurrencyEntityUsingSrcCurIdStatic = new InvoiceCurrencyOverrideRelations().CurrencyEntityUsingSrcCurId;
		
	}
}
