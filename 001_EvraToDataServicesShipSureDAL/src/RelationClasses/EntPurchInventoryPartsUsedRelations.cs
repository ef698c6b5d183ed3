///////////////////////////////////////////////////////////////
// This is generated code. 
///////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.XPath;
using System.Xml.Schema;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: EntPurchInventoryPartsUsed. </summary>
	public class EntPurchInventoryPartsUsedRelations
	{
		/// <summary>CTor</summary>
		public EntPurchInventoryPartsUsedRelations()
		{
		}

		/// <summary>Gets all relations of the EntPurchInventoryPartsUsedEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations() { return new List<IEntityRelation>() { ENTPURCHINVENTORYEntityUsingEpiId, EntPurchInventoryLocationEntityUsingEilId, PurchAttributeLookupEntityUsingPatIdSource}; }

		/// <summary>Returns a new IEntityRelation object, between EntPurchInventoryPartsUsedEntity and ENTPURCHINVENTORYEntity over the m:1 relation they have, using the relation between the fields: EntPurchInventoryPartsUsed.EpiId - PURCHINVENTORY.EpiId</summary>
		public virtual IEntityRelation ENTPURCHINVENTORYEntityUsingEpiId
		{
			// Each read creates a fresh relation. Shared instances are in the static class below.
			get
			{
				// The false flag makes this entity the FK side. "ENTPURCHINVENTORY" is the field
				// holding the related inventory item.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ENTPURCHINVENTORY", false);
				// The inventory's EpiId (PK) is paired with the parts-used EpiId (FK). Keep the
				// PK-first order.
				relation.AddEntityFieldPair(HelperClasses.ENTPURCHINVENTORYFields.EpiId, HelperClasses.EntPurchInventoryPartsUsedFields.EpiId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPURCHINVENTORYEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntPurchInventoryPartsUsedEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EntPurchInventoryPartsUsedEntity and EntPurchInventoryLocationEntity over the m:1 relation they have, using the relation between the fields: EntPurchInventoryPartsUsed.EilId - EntPurchInventoryLocation.EilId</summary>
		public virtual IEntityRelation EntPurchInventoryLocationEntityUsingEilId
		{
			// Each read creates a fresh relation.
			get
			{
				// This is the many side of the relation that the location factory declares as 1:n.
				// Both must stay consistent.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EntPurchInventoryLocation", false);
				// The location's EilId (PK) is paired with the parts-used EilId (FK). This matches
				// the pairing in the location factory.
				relation.AddEntityFieldPair(HelperClasses.EntPurchInventoryLocationFields.EilId, HelperClasses.EntPurchInventoryPartsUsedFields.EilId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntPurchInventoryLocationEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntPurchInventoryPartsUsedEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EntPurchInventoryPartsUsedEntity and PurchAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: EntPurchInventoryPartsUsed.PatIdSource - PurchAttributeLookup.PatId</summary>
		public virtual IEntityRelation PurchAttributeLookupEntityUsingPatIdSource
		{
			// Each read creates a fresh relation.
			get
			{
				// The "PurchAttributeLookup" field on parts-used holds the looked-up attribute
				// row.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PurchAttributeLookup", false);
				// The FK column is PatIdSource, not PatId. The field names differ on the two
				// sides, so this pair must name each one explicitly.
				relation.AddEntityFieldPair(HelperClasses.PurchAttributeLookupFields.PatId, HelperClasses.EntPurchInventoryPartsUsedFields.PatIdSource);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntPurchInventoryPartsUsedEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object belonging to the type BaseClass and to the sub type entity with the field name subTypeEntityName. If this relation is not defined in this factory or sub types are not supported, an empty relation is returned.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity for which the relation is requested.</param>
		/// <returns>Relation object if found, otherwise an empty relation.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This always returns null, so callers must handle null.
			return null;
		}
		
		/// <summary>Returns the relation object belonging to the super type entity where entities have a parent->child setup.</summary>
		/// <returns>Relation object for these entity families which have subtypes.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This always returns null.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticEntPurchInventoryPartsUsedRelations
	{
		/// <summary>
		/// Each static field is built once from its own factory instance on first use and shared
		/// afterwards.
		/// </summary>
		internal static readonly IEntityRelation ENTPURCHINVENTORYEntityUsingEpiIdStatic = new EntPurchInventoryPartsUsedRelations().ENTPURCHINVENTORYEntityUsingEpiId;
		/// <summary>
		/// Shared across syncs. It must not be modified.
		/// </summary>
		internal static readonly IEntityRelation EntPurchInventoryLocationEntityUsingEilIdStatic = new EntPurchInventoryPartsUsedRelations().EntPurchInventoryLocationEntityUsingEilId;
		/// <summary>
		/// Shared across syncs. It joins on PatIdSource against PatId, like the instance property.
		/// </summary>
		internal static readonly IEntityRelation PurchAttributeLookupEntityUsingPatIdSourceStatic = new EntPurchInventoryPartsUsedRelations().PurchAttributeLookupEntityUsingPatIdSource;

		/// <summary>CTor</summary>
		static StaticEntPurchInventoryPartsUsedRelations()
		{
		}
	}
}
