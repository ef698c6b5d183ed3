using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class CloudEntityExtensionEntity : CommonEntityBase
	{
		#region Class Resource Instances 

		/// <summary>Class which is used for retrieving the mapping from and to the field definition  RelationClasses.CloudEntityExtensionRelations instance. This class contains the (singleton) relations collection.</summary>
		public static RelationClasses.CloudEntityExtensionRelations Relations { get { return new RelationClasses.CloudEntityExtensionRelations(); } }
		#endregion

		#region Associated Entity Property bags

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'CloudDataSource'.</summary>
		/// <returns>Resulting IPrefetchPathElement instance.</returns>
		public static IPrefetchPathElement2 PrefetchPathCloudDataSource
		{
			get
			{
				// Index 0 is valid because GetRelationsForField always adds exactly one relation
				// for this name.
				return new PrefetchPathElement2( new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CloudDataSourceEntityFactory))), (IEntityRelation)GetRelationsForField("CloudDataSource")[0], (int)EntityType.CloudEntityExtensionEntity, (int)EntityType.CloudDataSourceEntity, 0, null, null, null, null, "CloudDataSource", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}


		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'CloudDocumentExtension'.</summary>
		/// <returns>Resulting IPrefetchPathElement instance.</returns>
		public static IPrefetchPathElement2 PrefetchPathCloudDocumentExtension
		{
			get
			{
				return new PrefetchPathElement2( new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CloudDocumentExtensionEntityFactory))), (IEntityRelation)GetRelationsForField("CloudDocumentExtension")[0], (int)EntityType.CloudEntityExtensionEntity, (int)EntityType.CloudDocumentExtensionEntity, 0, null, null, null, null, "CloudDocumentExtension", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		#endregion
	}

}
