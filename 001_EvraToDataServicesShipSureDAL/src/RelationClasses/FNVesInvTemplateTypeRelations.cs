namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FNVesInvTemplateType. </summary>
	public class FNVesInvTemplateTypeRelations
	{
		/// <summary>CTor</summary>
		public FNVesInvTemplateTypeRelations()
		{
		}

		/// <summary>Gets all relations of the FNVesInvTemplateTypeEntity as a list of IEntityRelation objects.</summary>
		public virtual global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// This is the inverse of the detail-to-type relation, so both must use the same VttId
			// field pair.
			toReturn.Add(this.FNVesInvTemplateDetailEntityUsingVttId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns the relation object 'FNVesInvTemplateDetailEntityUsingVttId'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNVesInvTemplateDetailEntityUsingVttId
		{
			get	
			{
			    // One template type owns many details. "FNVesInvTemplateDetails" is the collection
			    // property, and true marks the relation as starting from the pk side.
			    global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FNVesInvTemplateDetails", true);
				toReturn.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNVesInvTemplateTypeFields.VttId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNVesInvTemplateDetailFields.VttId);
                // The type is the pk side and the start, so it gets true and the detail entity
                // gets false.
                toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNVesInvTemplateTypeEntity", true);
                toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNVesInvTemplateDetailEntity", false);
				return toReturn;
			}
		}
		#endregion

		/// <summary>Returns a new IEntityRelation object, between FNVesInvTemplateTypeEntity and the specified entity name.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There is no subtype, so null is returned for every name passed in.
			return null;
		}

		/// <summary>Returns the IEntityRelation object, which represents the relation with the supertype. Returns null if there is no supertype for this hierarchy.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFNVesInvTemplateTypeRelations
	{
		/// <summary>
		/// A single shared instance, created when the static class is first used and reused
		/// internally for syncing.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNVesInvTemplateDetailEntityUsingVttIdStatic = new FNVesInvTemplateTypeRelations().FNVesInvTemplateDetailEntityUsingVttId;

		/// <summary>CTor</summary>
		static StaticFNVesInvTemplateTypeRelations()
		{
		}
	}
}
