using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: MOCEscalateDetail. </summary>
	public class MOCEscalateDetailRelations
	{
		/// <summary>CTor</summary>
		public MOCEscalateDetailRelations()
		{
		}

		/// <summary>Gets all relations of the MOCEscalateDetailEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list and new relation objects are built on every call, so callers may modify
			// the result without affecting other callers.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The only 1:n relation of this entity; escalation task details point back here
			// through MedId.
			toReturn.Add(this.MOCEscalationTaskDetailEntityUsingMedId);
			toReturn.Add(this.MocAttributeLookupEntityUsingMoaId);
			// Second m:1 to MocAttributeLookup over a different foreign key field; it needs the
			// distinct name "MocAttributeLookup1" so the two navigators do not collide.
			toReturn.Add(this.MocAttributeLookupEntityUsingMoaIdEscalationType);
			toReturn.Add(this.MocDetailEntityUsingModId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}


		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between MOCEscalateDetailEntity and MOCEscalationTaskDetailEntity over the 1:n relation they have, using the relation between the fields: MOCEscalateDetail.MedId - MOCEscalationTaskDetail.MedId</summary>
		public virtual IEntityRelation MOCEscalationTaskDetailEntityUsingMedId
		{
			get
			{
				// OneToMany with the flag true marks MOCEscalateDetail as the primary key side,
				// the reverse of the m:1 properties below, which pass false.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MOCEscalationTaskDetails", true);
				// Field order is primary key first, foreign key second; swapping them would make
				// syncing copy the key the wrong way.
				relation.AddEntityFieldPair(MOCEscalateDetailFields.MedId, MOCEscalationTaskDetailFields.MedId);
				// The true argument here matches this entity being the side the relation starts
				// from; the other entity is looked up with false.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MOCEscalateDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MOCEscalationTaskDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MOCEscalateDetailEntity and MocAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: MocAttributeLookup.MoaId - MOCEscalateDetail.MoaId</summary>
		public virtual IEntityRelation MocAttributeLookupEntityUsingMoaId
		{
			get
			{
				// "MocAttributeLookup" is the navigator name on this entity and must match the
				// entity's property name for fetches and syncing to resolve.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MocAttributeLookup", false);
				relation.AddEntityFieldPair(MocAttributeLookupFields.MoaId, MOCEscalateDetailFields.MoaId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MOCEscalateDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MOCEscalateDetailEntity and MocAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: MocAttributeLookup.MoaId - MOCEscalateDetail.MoaIdEscalationType</summary>
		public virtual IEntityRelation MocAttributeLookupEntityUsingMoaIdEscalationType
		{
			get
			{
				// Same PK field as the relation above but pairs with MoaIdEscalationType, so one
				// lookup row may serve as both attribute and escalation type.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MocAttributeLookup1", false);
				// PK field of the lookup comes first, the escalation type foreign key second.
				relation.AddEntityFieldPair(MocAttributeLookupFields.MoaId, MOCEscalateDetailFields.MoaIdEscalationType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MOCEscalateDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MOCEscalateDetailEntity and MocDetailEntity over the m:1 relation they have, using the relation between the fields: MocDetail.ModId - MOCEscalateDetail.ModId</summary>
		public virtual IEntityRelation MocDetailEntityUsingModId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MocDetail", false);
				relation.AddEntityFieldPair(MocDetailFields.ModId, MOCEscalateDetailFields.ModId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MOCEscalateDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MOCEscalateDetailEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: Vessel.VesId - MOCEscalateDetail.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, MOCEscalateDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MOCEscalateDetailEntity", true);
				return relation;
			}
		}
		#endregion

		#region Included Code
		/// <summary>
		/// Gets the relationobject for the subtype indicated if any, otherwise null
		/// </summary>
		/// <param name="subTypeEntityName">name of the sub type entity.</param>
		/// <returns>the SubType relation object.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetSubTypeRelation
			// __LLBLGENPRO_USER_CODE_REGION_END
			return null;
		}

		/// <summary>
		/// Gets the relationobject for the supertype, if any, otherwise null
		/// </summary>
		/// <returns>the SuperType relation object.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START  GetSuperTypeRelation
			// __LLBLGENPRO_USER_CODE_REGION_END
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticMOCEscalateDetailRelations
	{
		/// <summary>
		/// Built once when the static class is first touched; each field is a single shared object
		/// used while syncing keys, so it must not be changed after creation.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MOCEscalationTaskDetailEntityUsingMedIdStatic = new MOCEscalateDetailRelations().MOCEscalationTaskDetailEntityUsingMedId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocAttributeLookupEntityUsingMoaIdStatic = new MOCEscalateDetailRelations().MocAttributeLookupEntityUsingMoaId;
		/// <summary>
		/// Kept separate from the MoaId relation so syncing writes the lookup key into
		/// MoaIdEscalationType, not MoaId.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocAttributeLookupEntityUsingMoaIdEscalationTypeStatic = new MOCEscalateDetailRelations().MocAttributeLookupEntityUsingMoaIdEscalationType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocDetailEntityUsingModIdStatic = new MOCEscalateDetailRelations().MocDetailEntityUsingModId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new MOCEscalateDetailRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticMOCEscalateDetailRelations()
		{
		}
	}
}
