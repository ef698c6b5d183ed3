using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.Collections.Generic;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	#region Class StaticVesselManagementOfficeTypeRelations
	/// <summary>
	/// Used by the EntityQuery instances to obtain IEntityRelation implementation objects quickly (for the static Relations getters)
	/// </summary>
	internal static class StaticVesselManagementOfficeTypeRelations
	{
		/// <summary>Static ctor</summary>
		static StaticVesselManagementOfficeTypeRelations()
		{
			// The static constructor runs once, on the first use of the class, and each field
			// keeps the relation object built at that moment for the life of the process.
			BudgetBidRequestEntityUsingVmoIdStatic = new VesselManagementOfficeTypeRelations().BudgetBidRequestEntityUsingVmoId;
		 	BudgetChartTmpltDetMappingVesManOffTypeEntityUsingVmoIdStatic = new VesselManagementOfficeTypeRelations().BudgetChartTmpltDetMappingVesManOffTypeEntityUsingVmoId;
		 	BudgetSfMappingVesManOffTypeEntityUsingVmoIdStatic = new VesselManagementOfficeTypeRelations().BudgetSfMappingVesManOffTypeEntityUsingVmoId;
		 	CrewServiceDetailEntityUsingVmoIdStatic = new VesselManagementOfficeTypeRelations().CrewServiceDetailEntityUsingVmoId;
		 	VesselManagementDetailEntityUsingVmoIdStatic = new VesselManagementOfficeTypeRelations().VesselManagementDetailEntityUsingVmoId;
		}
		
		/// <summary>Instance of IEntityRelation for the relation between the entity type 'BudgetBidRequest' and 'VesselManagementOfficeType'</summary>
		internal static readonly IEntityRelation BudgetBidRequestEntityUsingVmoIdStatic;

		/// <summary>Instance of IEntityRelation for the relation between the entity type 'BudgetChartTmpltDetMappingVesManOffType' and 'VesselManagementOfficeType'</summary>
		internal static readonly IEntityRelation BudgetChartTmpltDetMappingVesManOffTypeEntityUsingVmoIdStatic;

		/// <summary>Instance of IEntityRelation for the relation between the entity type 'BudgetSfMappingVesManOffType' and 'VesselManagementOfficeType'</summary>
		internal static readonly IEntityRelation BudgetSfMappingVesManOffTypeEntityUsingVmoIdStatic;

		/// <summary>Instance of IEntityRelation for the relation between the entity type 'CrewServiceDetail' and 'VesselManagementOfficeType'</summary>
		internal static readonly IEntityRelation CrewServiceDetailEntityUsingVmoIdStatic;

		/// <summary>Instance of IEntityRelation for the relation between the entity type 'VesselManagementDetail' and 'VesselManagementOfficeType'</summary>
		internal static readonly IEntityRelation VesselManagementDetailEntityUsingVmoIdStatic;
	}
	#endregion
	
	/// <summary>
	/// RelationFactory for the relations for the 'VesselManagementOfficeType' table.
	/// </summary>
	public class VesselManagementOfficeTypeRelations
	{
		/// <summary>Returns all IEntityRelation objects, for relations of the 'VesselManagementOfficeType' table</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A fresh list is built on every call, and every entry is a new relation object, so a
			// caller may change the list or its entries without touching other callers.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(BudgetBidRequestEntityUsingVmoId);
			toReturn.Add(BudgetChartTmpltDetMappingVesManOffTypeEntityUsingVmoId);
			toReturn.Add(BudgetSfMappingVesManOffTypeEntityUsingVmoId);
			toReturn.Add(CrewServiceDetailEntityUsingVmoId);
			toReturn.Add(VesselManagementDetailEntityUsingVmoId);

			// The list holds exactly the five relations exposed as properties below, in the order
			// they are declared.
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary> Returns a new IEntityRelation object, between VesselManagementOfficeTypeEntity and BudgetBidRequestEntity over the 1:n relation they have, using the relation between the fields: VesselManagementOfficeType.VmoId - BudgetBidRequest.VmoId</summary>
		public virtual IEntityRelation BudgetBidRequestEntityUsingVmoId
		{
			get
			{
				// The name "BudgetBidRequests" is the navigator this relation belongs to, and true
				// marks the start entity, VesselManagementOfficeType, as the primary key side of
				// the 1:n join.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetBidRequests", true);
				// The primary key field is passed first and the foreign key field second, VmoId to
				// VmoId, and this order has to match the OneToMany direction given above.
				relation.AddEntityFieldPair((EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselManagementOfficeTypeFields.VmoId, (EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBidRequestFields.VmoId);
				// The true and false flags follow the same side as the relation, true for the
				// office type that owns the key and false for the referencing entity.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselManagementOfficeTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestEntity", false);
				return relation;

			}
		}

		/// <summary> Returns a new IEntityRelation object, between VesselManagementOfficeTypeEntity and BudgetChartTmpltDetMappingVesManOffTypeEntity over the 1:n relation they have, using the relation between the fields: VesselManagementOfficeType.VmoId - BudgetChartTmpltDetMappingVesManOffType.VmoId</summary>
		public virtual IEntityRelation BudgetChartTmpltDetMappingVesManOffTypeEntityUsingVmoId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetChartTmpltDetMappingVesManOffTypes", true);
				relation.AddEntityFieldPair((EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselManagementOfficeTypeFields.VmoId, (EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTmpltDetMappingVesManOffTypeFields.VmoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselManagementOfficeTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTmpltDetMappingVesManOffTypeEntity", false);
				return relation;

			}
		}

		/// <summary> Returns a new IEntityRelation object, between VesselManagementOfficeTypeEntity and BudgetSfMappingVesManOffTypeEntity over the 1:n relation they have, using the relation between the fields: VesselManagementOfficeType.VmoId - BudgetSfMappingVesManOffType.VmoId</summary>
		public virtual IEntityRelation BudgetSfMappingVesManOffTypeEntityUsingVmoId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetSfMappingVesManOffTypes", true);
				relation.AddEntityFieldPair((EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselManagementOfficeTypeFields.VmoId, (EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetSfMappingVesManOffTypeFields.VmoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselManagementOfficeTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfMappingVesManOffTypeEntity", false);
				return relation;

			}
		}

		/// <summary> Returns a new IEntityRelation object, between VesselManagementOfficeTypeEntity and CrewServiceDetailEntity over the 1:n relation they have, using the relation between the fields: VesselManagementOfficeType.VmoId - CrewServiceDetail.VmoId</summary>
		public virtual IEntityRelation CrewServiceDetailEntityUsingVmoId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewServiceDetails", true);
				relation.AddEntityFieldPair((EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselManagementOfficeTypeFields.VmoId, (EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceDetailFields.VmoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselManagementOfficeTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				return relation;

			}
		}

		/// <summary> Returns a new IEntityRelation object, between VesselManagementOfficeTypeEntity and VesselManagementDetailEntity over the 1:n relation they have, using the relation between the fields: VesselManagementOfficeType.VmoId - VesselManagementDetail.VmoId</summary>
		public virtual IEntityRelation VesselManagementDetailEntityUsingVmoId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselManagementDetails", true);
				relation.AddEntityFieldPair((EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselManagementOfficeTypeFields.VmoId, (EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselManagementDetailFields.VmoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselManagementOfficeTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselManagementDetailEntity", false);
				return relation;

			}
		}
		#endregion

		/// <summary>Gets the related IEntityRelation object, to the sub-type entity with name subTypeEntityName. Will return null if the name is unknown</summary>
		/// <param name="subTypeEntityName">Name of the SubTypeEntity to retrieve the relation for</param>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// None of these entities take part in a type hierarchy, so there is never a subtype
			// relation to return, whatever name is passed in.
			return null;
		}
	
		/// <summary>Gets the related supertype IEntityRelation object. Will return null if this relation has no supertype relation defined.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// There is never a supertype relation here either, so a caller always gets null back.
			return null;
		}
	}
}
