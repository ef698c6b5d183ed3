namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PMSLibraryComponentAlternateDetail. </summary>
	public class PMSLibraryComponentAlternateDetailRelations
	{
		/// <summary>CTor</summary>
		public PMSLibraryComponentAlternateDetailRelations()
		{
		}
	
		/// <summary>Gets all relations of the PMSLibraryComponentAlternateDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() 
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Both relations point from this entity to a parent, so this entity is always on the
			// foreign key side.
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdAlternativeNumber);
			toReturn.Add(this.PMSLibraryComponentEntityUsingPtrId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PMSLibraryComponentAlternateDetailEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryComponentAlternateDetail.MlaIdAlternativeNumber - PpmAttributeLookup.MlaId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdAlternativeNumber
		{
			get
			{
				// False marks this entity as the foreign key side; the navigator
				// "PpmAttributeLookup" is singular because it holds one related entity, not a
				// collection.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup", false);
				// The primary key field MlaId comes first even though the property is named after
				// the foreign key MlaIdAlternativeNumber; the join compares these two differently
				// named columns.
				relation.AddEntityFieldPair(HelperClasses.PpmAttributeLookupFields.MlaId, HelperClasses.PMSLibraryComponentAlternateDetailFields.MlaIdAlternativeNumber);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				// True on the foreign key side mirrors the false given for the primary key side
				// above; the two flags are always opposite within one relation.
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryComponentAlternateDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PMSLibraryComponentAlternateDetailEntity and PMSLibraryComponentEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryComponentAlternateDetail.PtrId - PMSLibraryComponent.PtrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryComponentEntityUsingPtrId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PMSLibraryComponent", false);
				relation.AddEntityFieldPair(HelperClasses.PMSLibraryComponentFields.PtrId, HelperClasses.PMSLibraryComponentAlternateDetailFields.PtrId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryComponentEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryComponentAlternateDetailEntity", true);
				return relation;
			}
		}
	
		/// <summary>Returns an extra relation defined by the user, using the name of the other PK 'sided' entity class, which supports inheritance.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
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
	internal static class StaticPMSLibraryComponentAlternateDetailRelations
	{
		/// <summary>
		/// One shared instance per relation; a new relations object is made for each field only to
		/// reach the property getter.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdAlternativeNumberStatic = new PMSLibraryComponentAlternateDetailRelations().PpmAttributeLookupEntityUsingMlaIdAlternativeNumber;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryComponentEntityUsingPtrIdStatic = new PMSLibraryComponentAlternateDetailRelations().PMSLibraryComponentEntityUsingPtrId;

		/// <summary>CTor</summary>
		static StaticPMSLibraryComponentAlternateDetailRelations()
		{
		}
	}
}
