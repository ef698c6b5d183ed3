namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Implements the relations factory for the entity: FNFleetMessageMaintainer. </summary>
	public class FNFleetMessageMaintainerRelations
	{
		/// <summary>CTor</summary>
		public FNFleetMessageMaintainerRelations()
		{
		}

		/// <summary>Gets all relations of the FNFleetMessageMaintainerEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Holds the one-to-many link to mapping rows and the many-to-one link to the lookup
			// for the message type, in that order.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.FNFleetMessageMappingEntityUsingFmmId);
			toReturn.Add(this.FNAttributeLookupEntityUsingFnlMsgtype);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between <see cref="FNFleetMessageMaintainerEntity"/> and <see cref="FNFleetMessageMappingEntity"/> over the 1:n relation they have, using the relation between the fields:
		/// FN_Fleet_Message_Maintainer.FMM_ID - FN_Fleet_Message_Mapping.FMM_ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNFleetMessageMappingEntityUsingFmmId
		{
			get
			{
				// From this side the relation is one-to-many: one maintainer row owns many mapping
				// rows through FmmId. The collection navigator is "FNFleetMessageMappings", and
				// true marks this entity as the starting, primary key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FNFleetMessageMappings", true);
				// The maintainer's FmmId is the primary key side and the mapping's FmmId the
				// foreign key. The same pair appears, reversed in direction, in the
				// FNFleetMessageMappingRelations file and must stay consistent with it.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNFleetMessageMaintainerFields.FmmId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNFleetMessageMappingFields.FmmId);
				// For a one-to-many relation the inheritance flags are reversed compared with the
				// many-to-one getters: true for the primary key side here, false for the foreign
				// key side.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNFleetMessageMaintainerEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNFleetMessageMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between <see cref="FNAttributeLookupEntity"/> and <see cref="FNFleetMessageMaintainerEntity"/> over the m:1 relation they have, using the relation between the fields:
		/// FN_Attribute_Lookup.FNL_ID - FN_Fleet_Message_Maintainer.FNL_MSGTYPE
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNAttributeLookupEntityUsingFnlMsgtype
		{
			get
			{
				// The maintainer's FnlMsgtype column is a foreign key into the lookup table's
				// FnlId, so the message type is a lookup row rather than a free value.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FNAttributeLookup", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNAttributeLookupFields.FnlId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNFleetMessageMaintainerFields.FnlMsgtype);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNFleetMessageMaintainerEntity", true);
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
			// Always null: no inheritance is mapped for this entity.
			return null;
		}
		/// <summary>Gets the InheritanceRelation object, which represents an inheritance relation between the entity and his supertype.
		/// Will return null if the entity doesn't have a supertype or doesn't have an inheritance relation with its supertype.</summary>
		/// <returns>InheritanceRelation object representing the inheritance relation between this entity and his supertype. Will return null if the
		/// entity doesn't have a supertype or doesn't have an inheritance relation with its supertype.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null: this entity has no supertype.
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFNFleetMessageMaintainerRelations
	{
		/// <summary>
		/// Created once at type initialisation and shared for syncing; the getters themselves
		/// return a new object on every call.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNFleetMessageMappingEntityUsingFmmIdStatic = new FNFleetMessageMaintainerRelations().FNFleetMessageMappingEntityUsingFmmId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNAttributeLookupEntityUsingFnlMsgtypeStatic = new FNFleetMessageMaintainerRelations().FNAttributeLookupEntityUsingFnlMsgtype;

		/// <summary>CTor</summary>
		static StaticFNFleetMessageMaintainerRelations()
		{
		}
	}
}
