using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CloudEntityExtension. </summary>
	public class CloudEntityExtensionRelations
	{
		/// <summary>Returns all relations of the entity as a list with IEntityRelation objects.</summary>
		/// <returns>Returns a list with IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is built again on every call and holds newly built relation objects, so
			// callers may change it without affecting one another. Keep its contents in step with
			// the properties in the region below.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CloudDataSourceEntityUsingEtxId);
			toReturn.Add(this.CloudDocumentExtensionEntityUsingDetId);

			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object between the CloudEntityExtensionEntity and the CloudDataSourceEntity over the m:1 relation they have, using the relation between the fields:
		/// CloudEntityExtension.EtxId - CloudDataSource.EtxId</summary>
		public virtual IEntityRelation CloudDataSourceEntityUsingEtxId
		{
			get
			{
				// This is the many-to-one side. The string names the navigator that points to
				// CloudDataSource, and false marks the relation as not weak.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CloudDataSource", false);
				// The primary key side comes first and the foreign key side second, so
				// CloudDataSource.EtxId is the PK and CloudEntityExtension.EtxId is the FK.
				// Swapping them would reverse the direction of the join.
				relation.AddEntityFieldPair(CloudDataSourceFields.EtxId, CloudEntityExtensionFields.EtxId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudDataSourceEntity", false);
				// The FK side entity is looked up with true and the PK side with false.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudEntityExtensionEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object between the CloudEntityExtensionEntity and the CloudDocumentExtensionEntity over the m:1 relation they have, using the relation between the fields:
		/// CloudEntityExtension.DetId - CloudDocumentExtension.DetId</summary>
		public virtual IEntityRelation CloudDocumentExtensionEntityUsingDetId
		{
			get
			{
				// Every read builds a new relation. Callers that want a single shared object use
				// the Static class instead.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CloudDocumentExtension", false);
				relation.AddEntityFieldPair(CloudDocumentExtensionFields.DetId, CloudEntityExtensionFields.DetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudDocumentExtensionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudEntityExtensionEntity", true);
				return relation;
			}
		}

		#endregion

		/// <summary>DEPRECATED Gets the relation between this entity's type and the passed in subtype. Obsolete, use the GetRelationInfoProvider() call to get the singleton instance with
		/// all subtype inheritance relations contained</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This always returns null, because the entity takes part in no inheritance hierarchy
			// here.
			return null;
		}

		/// <summary>DEPRECATED
		/// Gets the super type relation (as a subtype in an inheritance structure). Obsolete, use GetRelationInfoProvider() to get the singleton instance with all relation info.</summary>
		/// <returns></returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This always returns null, since no supertype is defined for this entity.
			return null;
		}
	}
}
