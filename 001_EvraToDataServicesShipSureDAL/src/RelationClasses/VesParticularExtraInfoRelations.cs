using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesParticularExtraInfo. </summary>
	public class VesParticularExtraInfoRelations
	{
		/// <summary>CTor</summary>
		public VesParticularExtraInfoRelations()
		{
		}

		/// <summary>Gets all relations of the VesParticularExtraInfoEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The order of this list follows the property declarations. Every relation is built
			// anew on each property access, so the returned list never shares instances with the
			// static copies.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.VesparticularEntityUsingPtrId);
			toReturn.Add(this.EnvironmentCategoryEntityUsingEncIdRefrigerantType);
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdLandingStatus);
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdMeterMode);
			toReturn.Add(this.PPMLandingFormItemEntityUsingLfiId);
			return toReturn;
		}

		/// <summary>Returns the relation object that models the relation between this entityType and the entityType in the InheritanceHierarchy objects passed. Null if the relation isn't supported</summary>
		/// <returns>The IEntityRelation object which models the relation between this entity (the PK side) and the passed FK side, or null if not supported.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so no subtype name can resolve to a relation.
			return null;
		}

		/// <summary>Returns the Relation object which models the relation between this type (the FK side) an a possible super type (PK side).</summary>
		/// <returns>IEntityRelation instance if this entity has a super/subtype relation with a super type, or null if it hasn't.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// This entity has no supertype, so there is no supertype relation to return.
			return null;
		}

		/// <summary>Gets the relation between VesparticularEntity and VesParticularExtraInfoEntity over the 1:1 relation they have, using the relation between the fields: Vesparticular.PtrId - VesParticularExtraInfo.PtrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingPtrId
		{
			get
			{
				// This is the only one-to-one relation here. The extra info shares its PtrId with
				// the vessel, so each vessel has at most one extra info row, and PtrId is both the
				// link and the key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Vesparticular", false);
				// The primary key side field comes first and the foreign key side second, in every
				// relation in this class; swapping them reverses the direction of the join.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesparticularFields.PtrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesParticularExtraInfoFields.PtrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				// The foreign key side always passes true and the primary key side false for the
				// inheritance info lookup, in each relation here.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesParticularExtraInfoEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the relation between EnvironmentCategoryEntity and VesParticularExtraInfoEntity over the m:1 relation they have, using the relation between the fields: EnvironmentCategory.EncId - VesParticularExtraInfo.EncIdRefrigerantType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvironmentCategoryEntityUsingEncIdRefrigerantType
		{
			get
			{
				// Many extra info rows may point to one environment category through
				// EncIdRefrigerantType.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EnvironmentCategory", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvironmentCategoryFields.EncId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesParticularExtraInfoFields.EncIdRefrigerantType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvironmentCategoryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesParticularExtraInfoEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the relation between PpmAttributeLookupEntity and VesParticularExtraInfoEntity over the m:1 relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - VesParticularExtraInfo.MlaIdLandingStatus</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdLandingStatus
		{
			get
			{
				// Both lookup relations pair PpmAttributeLookup.MlaId with a different foreign key
				// field on this entity, so one lookup row may be referenced once as landing status
				// and once as meter mode.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesParticularExtraInfoFields.MlaIdLandingStatus);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesParticularExtraInfoEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the relation between PpmAttributeLookupEntity and VesParticularExtraInfoEntity over the m:1 relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - VesParticularExtraInfo.MlaIdMeterMode</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdMeterMode
		{
			get
			{
				// The mapped name "PpmAttributeLookup_" differs from the landing-status relation's
				// "PpmAttributeLookup" because both relations target the same entity; the trailing
				// underscore keeps the two navigators apart, so renaming either would make them
				// collide.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup_", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesParticularExtraInfoFields.MlaIdMeterMode);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesParticularExtraInfoEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets the relation between PPMLandingFormItemEntity and VesParticularExtraInfoEntity over the m:1 relation they have, using the relation between the fields: PPMLandingFormItem.LfiId - VesParticularExtraInfo.LfiId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormItemEntityUsingLfiId
		{
			get
			{
				// Many extra info rows may point to one landing form item through LfiId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PPMLandingFormItem", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMLandingFormItemFields.LfiId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesParticularExtraInfoFields.LfiId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormItemEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesParticularExtraInfoEntity", true);
				return relation;
			}
		}

	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesParticularExtraInfoRelations
	{
		/// <summary>
		/// Each field builds a throwaway relations instance once, when the class is first
		/// initialised, and keeps the resulting relation. Synchronisation code reuses these instead
		/// of allocating a new relation on each access.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingPtrIdStatic = new VesParticularExtraInfoRelations().VesparticularEntityUsingPtrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvironmentCategoryEntityUsingEncIdRefrigerantTypeStatic = new VesParticularExtraInfoRelations().EnvironmentCategoryEntityUsingEncIdRefrigerantType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdLandingStatusStatic = new VesParticularExtraInfoRelations().PpmAttributeLookupEntityUsingMlaIdLandingStatus;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdMeterModeStatic = new VesParticularExtraInfoRelations().PpmAttributeLookupEntityUsingMlaIdMeterMode;
		/// <summary>
		/// Any relation added to GetAllRelations also needs a matching static field here if it is
		/// to be synchronised.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormItemEntityUsingLfiIdStatic = new VesParticularExtraInfoRelations().PPMLandingFormItemEntityUsingLfiId;

		/// <summary>CTor</summary>
		static StaticVesParticularExtraInfoRelations()
		{
		}
	}
}
