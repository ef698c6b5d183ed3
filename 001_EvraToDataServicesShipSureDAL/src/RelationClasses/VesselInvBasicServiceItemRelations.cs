using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselInvBasicServiceItem. </summary>
	public class VesselInvBasicServiceItemRelations
	{
		/// <summary>CTor</summary>
		public VesselInvBasicServiceItemRelations()
		{
		}

		/// <summary>Gets all relations of the VesselInvBasicServiceItemEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. Never returns null.</returns>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// All three relations are many-to-one lookups from the service item: company, account
			// and currency.
			return new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()	{ 
				AcccompanyEntityUsingCoyId , 
				AccountMasterEntityUsingAccId , 
				CurrencyEntityUsingCurId };
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between VesselInvBasicServiceItemEntity and AcccompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselInvBasicServiceItem.CoyId - Acccompany.CoyId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AcccompanyEntityUsingCoyId
		{
			get
			{
				// "Acccompany" is the navigator name as the entity defines it, and false marks the
				// FK side.
				IEntityRelation relation = new EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Acccompany", false);
				// Acccompany.CoyId is the primary key side and the service item's CoyId is the
				// foreign key.
				relation.AddEntityFieldPair(AcccompanyFields.CoyId, VesselInvBasicServiceItemFields.CoyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselInvBasicServiceItemEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselInvBasicServiceItemEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselInvBasicServiceItem.AccId - AccountMaster.AccId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountMasterEntityUsingAccId
		{
			get
			{
				// This is the same AccountMaster join shape as in VesselGroupAccountRelations, but
				// keyed from the service item.
				IEntityRelation relation = new EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AccountMaster", false);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, VesselInvBasicServiceItemFields.AccId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselInvBasicServiceItemEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselInvBasicServiceItemEntity and CurrencyEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselInvBasicServiceItem.CurId - Currency.CurId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CurrencyEntityUsingCurId
		{
			get
			{
				// The service item's CurId is the foreign key into Currency.
				IEntityRelation relation = new EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Currency", false);
				// The Currency primary key comes first and the foreign key second, as in every
				// pair here.
				relation.AddEntityFieldPair(CurrencyFields.CurId, VesselInvBasicServiceItemFields.CurId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselInvBasicServiceItemEntity", true);
				return relation;
			}
		}
		#endregion
		
		/// <summary>Gets the relation to the sub-type of this entity-type passed.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity which has to be obtained. Has to be equal to one of the elements of the SubEntityTypes array.</param>
		/// <returns>Null, as this entity has no subtypes.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		
		/// <summary>Gets the relation to the supertype entity of this entity-type.</summary>
		/// <returns>Null, as this entity has no supertypes.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselInvBasicServiceItemRelations
	{
		/// <summary>
		/// These three shared static instances mirror the getters and are each built once.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AcccompanyEntityUsingCoyIdStatic = new VesselInvBasicServiceItemRelations().AcccompanyEntityUsingCoyId;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountMasterEntityUsingAccIdStatic = new VesselInvBasicServiceItemRelations().AccountMasterEntityUsingAccId;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CurrencyEntityUsingCurIdStatic = new VesselInvBasicServiceItemRelations().CurrencyEntityUsingCurId;

		/// <summary>CTor</summary>
		static StaticVesselInvBasicServiceItemRelations()
		{
		}
	}
}
