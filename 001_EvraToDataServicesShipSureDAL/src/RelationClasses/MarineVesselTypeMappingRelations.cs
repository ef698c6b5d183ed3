namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: MarineVesselTypeMapping. </summary>
	public partial class MarineVesselTypeMappingRelations
	{
		/// <summary>CTor</summary>
		public MarineVesselTypeMappingRelations()
		{
		}

		/// <summary>Gets all relations of the MarineVesselTypeMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// A fresh relation object is built on every call and added here. Callers may modify
			// the list or its relations without affecting later calls.
			toReturn.Add(this.VesselAttributeLookupEntityUsingVlkIdAssociationType);
			toReturn.Add(this.VesselGeneralTypeEntityUsingVgtId);
			toReturn.Add(this.VestypeEntityUsingVtyId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between MarineVesselTypeMappingEntity and VesselAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselAttributeLookup.VlkId - MarineVesselTypeMapping.VlkIdAssociationType
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselAttributeLookupEntityUsingVlkIdAssociationType
		{
			get
			{
				// The m:1 relation is built from this entity's side, so the name
				// "VesselAttributeLookup" is the field the related lookup record is exposed under.
				// The third argument is false here, while the 1:n relations in these files pass
				// true.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselAttributeLookup", false);
				// The primary key side field comes first and the foreign key field second. Here
				// the key is VlkIdAssociationType, not a column named VlkId, so swapping the pair
				// would join on the wrong columns.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselAttributeLookupFields.VlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.MarineVesselTypeMappingFields.VlkIdAssociationType);
				// The primary key side is the related entity, so its inheritance info is requested
				// with false. The foreign key side on the next line is this entity and uses true,
				// matching the flag on the other m:1 relations here.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MarineVesselTypeMappingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MarineVesselTypeMappingEntity and VesselGeneralTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselGeneralType.VgtId - MarineVesselTypeMapping.VgtId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselGeneralTypeEntityUsingVgtId
		{
			get
			{
				// The name "VesselGeneralType" is the field on this entity that holds the single
				// related record. VgtId has the same name on both sides of the join.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselGeneralType", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselGeneralTypeFields.VgtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.MarineVesselTypeMappingFields.VgtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselGeneralTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MarineVesselTypeMappingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MarineVesselTypeMappingEntity and VestypeEntity over the m:1 relation they have, using the relation between the fields:
		/// Vestype.VtyId - MarineVesselTypeMapping.VtyId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VestypeEntityUsingVtyId
		{
			get
			{
				// Same m:1 shape as the relations above, linking VtyId on Vestype to VtyId on this
				// entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vestype", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VestypeFields.VtyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.MarineVesselTypeMappingFields.VtyId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VestypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MarineVesselTypeMappingEntity", true);
				return relation;
			}
		}

		#endregion

		#region Custom Relation code

		/// <summary>Used by the MarineVesselTypeMappingEntity.GetSubTypeRelation() hook in the Conditional Entity Fetch logic.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity</param>
		/// <returns>IEntityRelation for the type hierarchy path towards the subtype entity, or empty IEntityRelation if there is no path.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// empty; insert code in partial class to complete.
			return null;
		}

		/// <summary>Used by the MarineVesselTypeMappingEntity.GetSuperTypeRelation() hook in the Conditional Entity Fetch logic.</summary>
		/// <returns>IEntityRelation for the type hierarchy path towards the super type entity, or empty IEntityRelation if ther eis no path.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// empty; insert code in partial class to complete.
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticMarineVesselTypeMappingRelations
	{
		/// <summary>
		/// Each field runs the getter once when the static class initialises and keeps that single
		/// instance, so internal syncing shares one relation object instead of building a new one
		/// per use.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselAttributeLookupEntityUsingVlkIdAssociationTypeStatic = new MarineVesselTypeMappingRelations().VesselAttributeLookupEntityUsingVlkIdAssociationType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselGeneralTypeEntityUsingVgtIdStatic = new MarineVesselTypeMappingRelations().VesselGeneralTypeEntityUsingVgtId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VestypeEntityUsingVtyIdStatic = new MarineVesselTypeMappingRelations().VestypeEntityUsingVtyId;

		/// <summary>CTor</summary>
		static StaticMarineVesselTypeMappingRelations()
		{
		}
	}
}
