namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Implements the relations factory for the entity: FNFleetMessageMapping. </summary>
	public class FNFleetMessageMappingRelations
	{
		/// <summary>CTor</summary>
		public FNFleetMessageMappingRelations()
		{
		}

		/// <summary>Gets all relations of the FNFleetMessageMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Both relations are many-to-one: a mapping row points to one maintainer and one
			// fleet.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.FNFleetMessageMaintainerEntityUsingFmmId);
			toReturn.Add(this.FleetEntityUsingFltId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between <see cref="FNFleetMessageMaintainerEntity"/> and <see cref="FNFleetMessageMappingEntity"/> over the m:1 relation they have, using the relation between the fields:
		/// FN_Fleet_Message_Maintainer.FMM_ID - FN_Fleet_Message_Mapping.FMM_ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNFleetMessageMaintainerEntityUsingFmmId
		{
			get
			{
				// This is the reverse of the maintainer's one-to-many relation over FmmId. The
				// navigator here is singular, "FNFleetMessageMaintainer", and this side is not the
				// starting side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FNFleetMessageMaintainer", false);
				// The field order, maintainer key first and mapping key second, matches the
				// maintainer's file, so both directions describe the same column pair.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNFleetMessageMaintainerFields.FmmId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNFleetMessageMappingFields.FmmId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNFleetMessageMaintainerEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNFleetMessageMappingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between <see cref="FleetEntity"/> and <see cref="FNFleetMessageMappingEntity"/> over the m:1 relation they have, using the relation between the fields:
		/// Fleet.FLT_ID - FN_Fleet_Message_Mapping.FLT_ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FleetEntityUsingFltId
		{
			get
			{
				// A mapping row links a maintainer to a fleet through FltId, which makes this
				// table the join between message maintainers and fleets.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Fleet", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FleetFields.FltId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNFleetMessageMappingFields.FltId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FleetEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNFleetMessageMappingEntity", true);
				return relation;
			}
		}

		#endregion

		#region Custom Relations

		// __LLBLGENPRO_USER_CODE_REGION_START CustomRelations
		// __LLBLGENPRO_USER_CODE_REGION_END
		/// <summary>Gets the InheritanceRelation object, which represents an inheritance relation between supertype 'superTypeEntityName' and
		/// subtype 'subTypeEntityName'. Will return null if the subtype isn't a subtype of the passed supertype or if the 
		/// supertype doesn't have a inheritance relation.</summary>
		/// <param name="subTypeEntityName">the name of the subtype entity</param>
		/// <returns>An InheritanceRelation object which represents an inheritance relation between the passed in super/subtype combo. Will return null if the subtype isn't a subtype of the passed supertype or if the
		/// supertype doesn't have a inheritance relation.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null: no inheritance is mapped.
			return null;
		}
		/// <summary>Gets the InheritanceRelation object, which represents an inheritance relation between the entity and his supertype.
		/// Will return null if the entity doesn't have a supertype or doesn't have an inheritance relation with its supertype.</summary>
		/// <returns>InheritanceRelation object representing the inheritance relation between this entity and his supertype. Will return null if the
		/// entity doesn't have a supertype or doesn't have an inheritance relation with its supertype.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null: no supertype.
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFNFleetMessageMappingRelations
	{
		/// <summary>
		/// Shared instances, built once per application domain from throwaway factory objects.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNFleetMessageMaintainerEntityUsingFmmIdStatic = new FNFleetMessageMappingRelations().FNFleetMessageMaintainerEntityUsingFmmId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FleetEntityUsingFltIdStatic = new FNFleetMessageMappingRelations().FleetEntityUsingFltId;

		/// <summary>CTor</summary>
		static StaticFNFleetMessageMappingRelations()
		{
		}
	}
}
