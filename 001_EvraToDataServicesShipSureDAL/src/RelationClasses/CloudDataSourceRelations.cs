using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CloudDataSource. </summary>
	public class CloudDataSourceRelations
	{
		/// <summary>CTor</summary>
		public CloudDataSourceRelations()
		{
		}

		/// <summary>Gets all relations of the CloudDataSourceEntity as a list of IEntityRelation objects.</summary>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Every relation here joins on EtxId from the data source's side, so the data source
			// is always the primary key side; order in the list follows the order of the
			// properties.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CloudDocumentEntityUsingEtxId);
			toReturn.Add(this.CloudEntityExtensionEntityUsingEtxId);
			toReturn.Add(this.DocumentCategoryConfigurationEntityUsingEtxId);
			toReturn.Add(this.ThumbnailEntityUsingEtxId);
			return toReturn;
		}

		/// <summary>Returns the relation object belonging to the relation with name 'CloudDocuments'  (a 1:n relation).</summary>
		/// <returns>Relation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CloudDocumentEntityUsingEtxId
		{
			get
			{
				// The true flag on this 1:n relation marks the data source as holding a
				// collection, named CloudDocuments, of documents sharing its EtxId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CloudDocuments", true);
				// Data source EtxId is the key and the document's EtxId the foreign key; a
				// document's EtxId is synced from its data source when saved together.
				relation.AddEntityFieldPair(DAL.HelperClasses.CloudDataSourceFields.EtxId, DAL.HelperClasses.CloudDocumentFields.EtxId);
				// Here the primary key side is flagged true for inheritance info, the reverse of
				// the m:1 and 1:1 relations where the foreign key side is flagged.
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudDataSourceEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudDocumentEntity", false);
                return relation;
			}
		}

		/// <summary>Returns the relation object belonging to the relation with name 'CloudEntityExtensions'  (a 1:n relation).</summary>
		/// <returns>Relation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CloudEntityExtensionEntityUsingEtxId
		{
			get
			{
				// Same EtxId key as the documents relation, but to extensions; both sets of
				// children hang off one data source.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CloudEntityExtensions", true);
				relation.AddEntityFieldPair(DAL.HelperClasses.CloudDataSourceFields.EtxId, DAL.HelperClasses.CloudEntityExtensionFields.EtxId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudDataSourceEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudEntityExtensionEntity", false);
                return relation;
			}
		}

		/// <summary>Returns the relation object belonging to the relation with name 'DocumentCategoryConfiguration'  (a 1:n relation).</summary>
		/// <returns>Relation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocumentCategoryConfigurationEntityUsingEtxId
		{
			get
			{
				// Singular name for a 1:n collection; the string must match the mapped field name
				// exactly, not follow the plural pattern.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DocumentCategoryConfiguration", true);
				relation.AddEntityFieldPair(DAL.HelperClasses.CloudDataSourceFields.EtxId, DAL.HelperClasses.DocumentCategoryConfigurationFields.EtxId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudDataSourceEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocumentCategoryConfigurationEntity", false);
                return relation;
			}
		}

		/// <summary>Returns the relation object belonging to the relation with name 'Thumbnails'  (a 1:n relation).</summary>
		/// <returns>Relation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ThumbnailEntityUsingEtxId
		{
			get
			{
				// Thumbnails link here by EtxId and to CloudDocument by EttId, so one thumbnail
				// row can be reached from both parents.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Thumbnails", true);
				relation.AddEntityFieldPair(DAL.HelperClasses.CloudDataSourceFields.EtxId, DAL.HelperClasses.ThumbnailFields.EtxId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudDataSourceEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ThumbnailEntity", false);
                return relation;
			}
		}

		/// <summary>Method used for getting the SubType relation by its SubTypeEntityName. Used only for Relations on SubType usage in Concrete Inheritance.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation( string subTypeEntityName)
		{
            // No inheritance is mapped, so null for every name.
            return null;
		}

		/// <summary>Method used for getting the inheritance relation for the current Type. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
            return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCloudDataSourceRelations
	{
		/// <summary>
		/// Each static field builds its own factory instance; all four are created once when the
		/// type is first used and then shared.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CloudDocumentEntityUsingEtxIdStatic = new CloudDataSourceRelations().CloudDocumentEntityUsingEtxId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CloudEntityExtensionEntityUsingEtxIdStatic = new CloudDataSourceRelations().CloudEntityExtensionEntityUsingEtxId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocumentCategoryConfigurationEntityUsingEtxIdStatic = new CloudDataSourceRelations().DocumentCategoryConfigurationEntityUsingEtxId;
		/// <summary>
		/// Shared instance: changing it would affect every sync that reuses it.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ThumbnailEntityUsingEtxIdStatic = new CloudDataSourceRelations().ThumbnailEntityUsingEtxId;
	}
}
