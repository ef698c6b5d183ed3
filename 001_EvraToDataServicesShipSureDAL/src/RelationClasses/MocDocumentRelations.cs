namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	
	/// <summary>Holds the relation objects for the entity: 'MocDocument'.</summary>
	public class MocDocumentRelations
	{
		/// <summary>Construct a list of all relation objects in the relation list.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Both entries are built fresh on every call, and the lookup relation comes before the
			// parent-record relation.
			var toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.MocAttributeLookupEntityUsingMoaId);
			toReturn.Add(this.MocDetailEntityUsingModId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between MocDocumentEntity and MocAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: MocAttributeLookup.MoaId - MocDocument.MoaId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocAttributeLookupEntityUsingMoaId
		{
			get
			{
				// MocDocument holds the foreign key, so the lookup is the PK side and the flag is
				// false.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MocAttributeLookup", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocAttributeLookupFields.MoaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocDocumentFields.MoaId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocDocumentEntity", true);

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between MocDocumentEntity and MocDetailEntity over the m:1 relation they have, using the relation between the fields: MocDetail.ModId - MocDocument.ModId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocDetailEntityUsingModId
		{
			get
			{
				// This mirrors MocDetailRelations.MocDocumentEntityUsingModId with the sides
				// reversed; the field pair must stay MocDetail.ModId to MocDocument.ModId in both
				// places.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MocDetail", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocDetailFields.ModId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocDocumentFields.ModId);

				// MocDetailEntity gets false here because in this relation the start entity is
				// MocDocumentEntity, which gets true on the next line.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocDocumentEntity", true);

				return relation;
			}
		}
		#endregion

		/// <summary>Gets a sub type relation object.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity for which the relation object has to be returned.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// MocDocument has no subtypes, so this always returns null.
			return null;
		}

		/// <summary>Gets the super type relation object for this hierarchy.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype either, so this also returns null.
			return null;
		}
		
	}
	

}
