namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PMSLibraryComponentParameter. </summary>
	public class PMSLibraryComponentParameterRelations
	{
		/// <summary>CTor</summary>
		public PMSLibraryComponentParameterRelations()
		{
		}
	
		/// <summary>Gets all relations of the PMSLibraryComponentParameterEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() 
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Both entries are many-to-one, so loading through them yields at most one parent
			// each.
			toReturn.Add(this.PMSLibraryComponentEntityUsingPtrId);
			toReturn.Add(this.ParticularSpecificEntityUsingPpsId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PMSLibraryComponentParameterEntity and PMSLibraryComponentEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryComponentParameter.PtrId - PMSLibraryComponent.PtrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryComponentEntityUsingPtrId
		{
			get
			{
				// The navigator name "PMSLibraryComponent" must match the single-entity property
				// on the parameter entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PMSLibraryComponent", false);
				// PtrId on the component is the primary key; PtrId on the parameter is the foreign
				// key that points to it.
				relation.AddEntityFieldPair(HelperClasses.PMSLibraryComponentFields.PtrId, HelperClasses.PMSLibraryComponentParameterFields.PtrId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryComponentEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryComponentParameterEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PMSLibraryComponentParameterEntity and ParticularSpecificEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryComponentParameter.PpsId - ParticularSpecific.PpsId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ParticularSpecificEntityUsingPpsId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ParticularSpecific", false);
				// PpsId is matched by the same name on both sides; the primary key field is listed
				// first.
				relation.AddEntityFieldPair(HelperClasses.ParticularSpecificFields.PpsId, HelperClasses.PMSLibraryComponentParameterFields.PpsId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ParticularSpecificEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryComponentParameterEntity", true);
				return relation;
			}
		}
	
		/// <summary>Returns an extra relation defined by the user, using the name of the other PK 'sided' entity class, which supports inheritance.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null: no subtype relation exists, so callers must handle a null result.
			return null;
		}
	
		/// <summary>Returns the IEntityRelation which forms an update loop with this relation if it exists.</summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation with the loop relation or NULL if it doesn't exist.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPMSLibraryComponentParameterRelations
	{
		/// <summary>
		/// Static readonly fields are set before the class is first used, so the shared relations
		/// exist before any sync reads them.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryComponentEntityUsingPtrIdStatic = new PMSLibraryComponentParameterRelations().PMSLibraryComponentEntityUsingPtrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ParticularSpecificEntityUsingPpsIdStatic = new PMSLibraryComponentParameterRelations().ParticularSpecificEntityUsingPpsId;

		/// <summary>CTor</summary>
		static StaticPMSLibraryComponentParameterRelations()
		{
		}
	}
}
