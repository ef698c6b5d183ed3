namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Thumbnail. </summary>
	public class ThumbnailRelations
	{
		/// <summary>CTor</summary>
		public ThumbnailRelations()
		{
		}

		/// <summary>Gets all relations of the ThumbnailEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Two ManyToOne links, each to a different parent. In both, Thumbnail holds the
			// foreign key.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CloudDataSourceEntityUsingEtxId);
			toReturn.Add(this.CloudDocumentEntityUsingEttId);
			return toReturn;
		}

		/// <summary>Returns the relation to the subtype with the name specified. This entity has no subtypes, so null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the relation to the supertype. This entity has no supertype, so null is returned.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}



		/// <summary>Returns a new IEntityRelation object, between ThumbnailEntity and CloudDataSourceEntity over the m:1 relation they have, using the relation between the fields: Thumbnail.EtxId - CloudDataSource.EtxId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CloudDataSourceEntityUsingEtxId
		{
			get
			{
				// CloudDataSource is the primary-key side: its EtxId is the key that
				// Thumbnail.EtxId refers to.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CloudDataSource", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CloudDataSourceFields.EtxId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ThumbnailFields.EtxId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudDataSourceEntity", false );
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ThumbnailEntity", true );
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ThumbnailEntity and CloudDocumentEntity over the m:1 relation they have, using the relation between the fields: Thumbnail.EttId - CloudDocument.EttId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CloudDocumentEntityUsingEttId
		{
			get
			{
				// This joins on EttId, not on the DocId/FkMatchedId pair that TechnicalDocument
				// uses to reach CloudDocument.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CloudDocument", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CloudDocumentFields.EttId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ThumbnailFields.EttId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudDocumentEntity", false );
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ThumbnailEntity", true );
				return relation;
			}
		}

	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticThumbnailRelations
	{
		/// <summary>
		/// Each field is built once on first use of the class and shared after that.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CloudDataSourceEntityUsingEtxIdStatic = new ThumbnailRelations().CloudDataSourceEntityUsingEtxId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CloudDocumentEntityUsingEttIdStatic = new ThumbnailRelations().CloudDocumentEntityUsingEttId;

		/// <summary>CTor</summary>
		static StaticThumbnailRelations()
		{
		}
	}
}
