using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;	

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VESRespOfficeServiceHistory. </summary>
	public class VESRespOfficeServiceHistoryRelations
	{
		/// <summary>CTor</summary>
		public VESRespOfficeServiceHistoryRelations()
		{
		}

		/// <summary>Gets all relations of the VESRespOfficeServiceHistoryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>List of IEntityRelation objects</returns>		
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each relation is built fresh by its getter, so the returned list never shares
			// instances with the static copies or with an earlier call.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.VesselAttributeLookupEntityUsingVlkIdServiceType);
			toReturn.Add(this.VesselAttributeLookupEntityUsingVlkIdEventType);
			toReturn.Add(this.VesselManagementDetailEntityUsingWelnerenId);
			return toReturn;
		}
		


		/// <summary>Returns a new IEntityRelation object, between VESRespOfficeServiceHistoryEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: VESRespOfficeServiceHistory.VesId - Vessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// The name "Vessel" is the navigator the relation maps to on this side; false
				// marks the relation as not a weak one in the sense EntityRelation uses for that
				// flag.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// The primary-key side field comes first and the foreign-key field second;
				// swapping them would reverse which table is treated as the parent in joins.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESRespOfficeServiceHistoryFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				// The true flag marks this entity as the foreign-key side when looking up
				// inheritance info, matching the false passed for the primary-key side above.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESRespOfficeServiceHistoryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VESRespOfficeServiceHistoryEntity and VesselAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: VESRespOfficeServiceHistory.VlkIdServiceType - VesselAttributeLookup.VlkId</summary>
		public virtual IEntityRelation VesselAttributeLookupEntityUsingVlkIdServiceType
		{
			get
			{
				// The same lookup table is reached through two different foreign keys, so each
				// relation needs its own navigator name to be told apart.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselAttributeLookup", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselAttributeLookupFields.VlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESRespOfficeServiceHistoryFields.VlkIdServiceType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESRespOfficeServiceHistoryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VESRespOfficeServiceHistoryEntity and VesselAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: VESRespOfficeServiceHistory.VlkIdEventType - VesselAttributeLookup.VlkId</summary>
		public virtual IEntityRelation VesselAttributeLookupEntityUsingVlkIdEventType
		{
			get
			{
				// The navigator is "VesselAttributeLookupEventType" rather than
				// "VesselAttributeLookup", which keeps this relation distinct from the
				// service-type one even though both join to VesselAttributeLookup.VlkId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselAttributeLookupEventType", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselAttributeLookupFields.VlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESRespOfficeServiceHistoryFields.VlkIdEventType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESRespOfficeServiceHistoryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VESRespOfficeServiceHistoryEntity and VesselManagementDetailEntity over the m:1 relation they have, using the relation between the fields: VESRespOfficeServiceHistory.WelnerenId - VesselManagementDetail.WelnerenId</summary>
		public virtual IEntityRelation VesselManagementDetailEntityUsingWelnerenId
		{
			get
			{
				// Many history rows may point at one management detail row through WelnerenId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselManagementDetail", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselManagementDetailFields.WelnerenId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESRespOfficeServiceHistoryFields.WelnerenId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselManagementDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESRespOfficeServiceHistoryEntity", true);
				return relation;
			}
		}
		
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVESRespOfficeServiceHistoryRelations
	{
		/// <summary>
		/// Each static field builds a throwaway relations instance once, during type
		/// initialisation, and keeps only the relation it reads; these shared instances are what
		/// syncing reuses, so they must not be changed after creation.
		/// </summary>
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new VESRespOfficeServiceHistoryRelations().VesselEntityUsingVesId;
		internal static readonly IEntityRelation VesselAttributeLookupEntityUsingVlkIdServiceTypeStatic = new VESRespOfficeServiceHistoryRelations().VesselAttributeLookupEntityUsingVlkIdServiceType;
		/// <summary>
		/// The event-type relation is kept as its own static so that syncing one lookup foreign key
		/// does not touch the other.
		/// </summary>
		internal static readonly IEntityRelation VesselAttributeLookupEntityUsingVlkIdEventTypeStatic = new VESRespOfficeServiceHistoryRelations().VesselAttributeLookupEntityUsingVlkIdEventType;
		internal static readonly IEntityRelation VesselManagementDetailEntityUsingWelnerenIdStatic = new VESRespOfficeServiceHistoryRelations().VesselManagementDetailEntityUsingWelnerenId;
	}
}
