using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CloudDocumentExtension. </summary>
	public class CloudDocumentExtensionRelations
	{
		/// <summary>CTor</summary>
		public CloudDocumentExtensionRelations()
		{
		}

		/// <summary>Gets all relations of the CloudDocumentExtensionEntity as a list of IEntityRelation objects.</summary>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// One relation only, keyed on DetId rather than EtxId used by the data source.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CloudEntityExtensionEntityUsingDetId);
			return toReturn;
		}

		/// <summary>Returns the relation object belonging to the relation with name 'CloudEntityExtensions'  (a 1:n relation).</summary>
		/// <returns>Relation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CloudEntityExtensionEntityUsingDetId
		{
			get
			{
				// True flag gives the extension a collection of CloudEntityExtensions keyed by
				// DetId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CloudEntityExtensions", true);
				// An extension row carries both DetId and EtxId, so it is a child of both a
				// document extension and a data source.
				relation.AddEntityFieldPair(DAL.HelperClasses.CloudDocumentExtensionFields.DetId, DAL.HelperClasses.CloudEntityExtensionFields.DetId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudDocumentExtensionEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudEntityExtensionEntity", false);
                return relation;
			}
		}

		/// <summary>Method used for getting the SubType relation by its SubTypeEntityName. Used only for Relations on SubType usage in Concrete Inheritance.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation( string subTypeEntityName)
		{
            // Null for any input since no subtype relation exists.
            return null;
		}

		/// <summary>Method used for getting the inheritance relation for the current Type. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
            return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCloudDocumentExtensionRelations
	{
		/// <summary>
		/// Created once and reused for syncing; callers needing to alter a relation must use the
		/// getter instead.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CloudEntityExtensionEntityUsingDetIdStatic = new CloudDocumentExtensionRelations().CloudEntityExtensionEntityUsingDetId;
	}
}
