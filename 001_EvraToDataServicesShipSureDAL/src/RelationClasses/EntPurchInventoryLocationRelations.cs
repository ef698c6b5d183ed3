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
	/// <summary>Implements the relations factory for the entity: EntPurchInventoryLocation. </summary>
	public class EntPurchInventoryLocationRelations
	{
		/// <summary>CTor</summary>
		public EntPurchInventoryLocationRelations()
		{
		}

		/// <summary>Gets all relations of the EntPurchInventoryLocationEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations() { return new List<IEntityRelation>() { EntPurchInventoryPartsUsedEntityUsingEilId, ENTPURCHINVENTORYEntityUsingEpiId}; }

		/// <summary>Returns a new IEntityRelation object, between EntPurchInventoryLocationEntity and EntPurchInventoryPartsUsedEntity over the 1:n relation they have, using the relation between the fields: EntPurchInventoryLocation.EilId - EntPurchInventoryPartsUsed.EilId</summary>
		public virtual IEntityRelation EntPurchInventoryPartsUsedEntityUsingEilId
		{
			// A new relation is returned on each read.
			get
			{
				// The location is the one side (true), and "EntPurchInventoryPartsUseds" is its
				// parts-used collection. This mirrors the m:1 relation in the parts-used factory.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EntPurchInventoryPartsUseds", true);
				// The location's EilId is the PK and the parts-used EilId is the FK. This must
				// match the mirror relation, or syncing will diverge.
				relation.AddEntityFieldPair(HelperClasses.EntPurchInventoryLocationFields.EilId, HelperClasses.EntPurchInventoryPartsUsedFields.EilId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntPurchInventoryLocationEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntPurchInventoryPartsUsedEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EntPurchInventoryLocationEntity and ENTPURCHINVENTORYEntity over the m:1 relation they have, using the relation between the fields: EntPurchInventoryLocation.EpiId - PURCHINVENTORY.EpiId</summary>
		public virtual IEntityRelation ENTPURCHINVENTORYEntityUsingEpiId
		{
			// A new relation is returned on each read.
			get
			{
				// The false flag makes the location the FK side of its link to inventory.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ENTPURCHINVENTORY", false);
				// The inventory's EpiId (PK) is paired with the location's EpiId (FK).
				relation.AddEntityFieldPair(HelperClasses.ENTPURCHINVENTORYFields.EpiId, HelperClasses.EntPurchInventoryLocationFields.EpiId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPURCHINVENTORYEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntPurchInventoryLocationEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object belonging to the type BaseClass and to the sub type entity with the field name subTypeEntityName. If this relation is not defined in this factory or sub types are not supported, an empty relation is returned.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity for which the relation is requested.</param>
		/// <returns>Relation object if found, otherwise an empty relation.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This always returns null, so callers must check for null.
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
	internal static class StaticEntPurchInventoryLocationRelations
	{
		/// <summary>
		/// The one-to-many relation is cached once and shared. Treat it as read-only.
		/// </summary>
		internal static readonly IEntityRelation EntPurchInventoryPartsUsedEntityUsingEilIdStatic = new EntPurchInventoryLocationRelations().EntPurchInventoryPartsUsedEntityUsingEilId;
		/// <summary>
		/// The many-to-one relation to inventory is cached separately from the one above.
		/// </summary>
		internal static readonly IEntityRelation ENTPURCHINVENTORYEntityUsingEpiIdStatic = new EntPurchInventoryLocationRelations().ENTPURCHINVENTORYEntityUsingEpiId;

		/// <summary>CTor</summary>
		static StaticEntPurchInventoryLocationRelations()
		{
		}
	}
}
