namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using System.Collections.Generic;

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
		// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>Implements the relations factory for the entity: MakerLink. </summary>
	/// <remarks>Created by: ORM Designer.</remarks>
	public class MakerLinkRelations 
	{
		/// <summary>returns a List with all relations for this entity, using all relationclasses from this factory. </summary>
		public virtual List<IEntityRelation> GetAllRelations() { 
			// There are five m:1 links. Three of them go to CompanyEntity, each through a
			// different MakerLink field, so a join must pick the relation that matches the column
			// it means.
			var toReturn = new List<IEntityRelation>();
			// Joins Company.CmpId to MakerLink.PurchOffice.
			toReturn.Add(this.CompanyEntityUsingPurchOffice);
			// Joins Company.CmpId to MakerLink.SupplierId.
			toReturn.Add(this.CompanyEntityUsingSupplierId);
			// Joins Company.CmpId to MakerLink.TechOffice.
			toReturn.Add(this.CompanyEntityUsingTechOffice);
			toReturn.Add(this.CurrencyEntityUsingCurId);
			// The maker is joined on Ppmmaker.CmpId, not on a field named after Ppmmaker's own
			// key.
			toReturn.Add(this.PpmmakerEntityUsingPpmmaker);
			return toReturn;
		}

		
		#region Class Property Declarations





		/// <summary>Returns a new IEntityRelation object, between MakerLinkEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: MakerLink.PurchOffice - Company.CmpId</summary>
		public virtual IEntityRelation CompanyEntityUsingPurchOffice
		{
            get
			{
				// The property name "Company" belongs to the PurchOffice link. Renaming it would
				// change which property this relation fills.
				var relation = new EntityRelation(RelationType.ManyToOne, "Company", false);
                relation.AddEntityFieldPair(CompanyFields.CmpId, MakerLinkFields.PurchOffice);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MakerLinkEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MakerLinkEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: MakerLink.SupplierId - Company.CmpId</summary>
		public virtual IEntityRelation CompanyEntityUsingSupplierId
		{
            get
			{
				// "Company1" tells the SupplierId link apart from the other two Company links,
				// which all target the same entity type.
				var relation = new EntityRelation(RelationType.ManyToOne, "Company1", false);
                relation.AddEntityFieldPair(CompanyFields.CmpId, MakerLinkFields.SupplierId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MakerLinkEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MakerLinkEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: MakerLink.TechOffice - Company.CmpId</summary>
		public virtual IEntityRelation CompanyEntityUsingTechOffice
		{
            get
			{
				// "Company2" is the TechOffice link. These three names are paired with their
				// fields only here.
				var relation = new EntityRelation(RelationType.ManyToOne, "Company2", false);
                relation.AddEntityFieldPair(CompanyFields.CmpId, MakerLinkFields.TechOffice);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MakerLinkEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MakerLinkEntity and CurrencyEntity over the m:1 relation they have, using the relation between the fields: MakerLink.CurId - Currency.CurId</summary>
		public virtual IEntityRelation CurrencyEntityUsingCurId
		{
            get
			{
				var relation = new EntityRelation(RelationType.ManyToOne, "Currency", false);
                // Currency.CurId is the pk side and MakerLink.CurId is the fk side.
                relation.AddEntityFieldPair(CurrencyFields.CurId, MakerLinkFields.CurId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MakerLinkEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MakerLinkEntity and PpmmakerEntity over the m:1 relation they have, using the relation between the fields: MakerLink.Ppmmaker - Ppmmaker.CmpId</summary>
		public virtual IEntityRelation PpmmakerEntityUsingPpmmaker
		{
            get
			{
				// The name is "Ppmmaker1", not "Ppmmaker". The field pair, not the suffix, decides
				// what is joined.
				var relation = new EntityRelation(RelationType.ManyToOne, "Ppmmaker1", false);
                // MakerLink.Ppmmaker holds a Ppmmaker.CmpId value.
                relation.AddEntityFieldPair(PpmmakerFields.CmpId, MakerLinkFields.Ppmmaker);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmmakerEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MakerLinkEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion

		/// <summary> CTor</summary>
		public MakerLinkRelations()
		{
		}

		#region Included Code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticMakerLinkRelations
	{
		/// <summary>
		/// Shared, build-once instances, one per relation, in the same order as GetAllRelations.
		/// </summary>
		internal static readonly IEntityRelation CompanyEntityUsingPurchOfficeStatic = new MakerLinkRelations().CompanyEntityUsingPurchOffice;
		internal static readonly IEntityRelation CompanyEntityUsingSupplierIdStatic = new MakerLinkRelations().CompanyEntityUsingSupplierId;
		internal static readonly IEntityRelation CompanyEntityUsingTechOfficeStatic = new MakerLinkRelations().CompanyEntityUsingTechOffice;
		internal static readonly IEntityRelation CurrencyEntityUsingCurIdStatic = new MakerLinkRelations().CurrencyEntityUsingCurId;
		internal static readonly IEntityRelation PpmmakerEntityUsingPpmmakerStatic = new MakerLinkRelations().PpmmakerEntityUsingPpmmaker;

		/// <summary>CTor</summary>
		static StaticMakerLinkRelations()
		{
		}
	}
}
