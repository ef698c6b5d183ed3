using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: GenericDataAccessLog. </summary>
	public class GenericDataAccessLogRelations
	{
		/// <summary>CTor</summary>
		public GenericDataAccessLogRelations()
		{
		}

		/// <summary>Gets all relations of the GenericDataAccessLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// Builds a new list on each call with two ManyToOne relations. This log entity holds
			// both foreign keys.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.SecSubModuleEntityUsingSsmId);
			toReturn.Add(this.ModuleEntityUsingModuleIdentifier);
			return toReturn;
		}

		#region Class Property Declarations



		/// <summary>Returns a new IEntityRelation object, between GenericDataAccessLogEntity and SecSubModuleEntity over the m:1 relation they have, using the relation between the fields:
		/// GenericDataAccessLog.SsmId - SecSubModule.SsmId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SecSubModuleEntityUsingSsmId
		{
			// A new relation object is created on every read of this property.
			get
			{
				// ManyToOne with the start flag false, so SsmId on this entity refers to the
				// SecSubModule key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "SecSubModule", false);
				// The key field is listed first and the log entity's foreign key second.
				relation.AddEntityFieldPair(SecSubModuleFields.SsmId, GenericDataAccessLogFields.SsmId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SecSubModuleEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GenericDataAccessLogEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between GenericDataAccessLogEntity and ModuleEntity over the m:1 relation they have, using the relation between the fields:
		/// GenericDataAccessLog.ModuleIdentifier - Module.ModuleIdentifier
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ModuleEntityUsingModuleIdentifier
		{
			get
			{
				// Same shape as the SecSubModule relation. ModuleIdentifier on the log row refers
				// to the Module key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Module", false);
				relation.AddEntityFieldPair(ModuleFields.ModuleIdentifier, GenericDataAccessLogFields.ModuleIdentifier);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ModuleEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GenericDataAccessLogEntity", true);
				return relation;
			}
		}

		#endregion

		/// <summary>Gets the relation to the sub-type specified. This entity has no sub-types, so null is always returned.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No sub-types exist, so null is returned for any name.
			return null;
		}

		/// <summary>Gets the relation to the super-type of this entity type. This entity has no super-type, so null is always returned.</summary>
		/// <returns>null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// No super-type exists, so this returns null.
			return null;
		}

	}
}
