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
	/// <summary>Implements the relations factory for the entity: PURCHINVENTORYEQUIP. </summary>
	public class ENTPURCHINVENTORYEQUIPRelations
	{
		/// <summary>CTor</summary>
		public ENTPURCHINVENTORYEQUIPRelations()
		{
		}

		/// <summary>Gets all relations of the ENTPURCHINVENTORYEQUIPEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations() { return new List<IEntityRelation>() { ENTPURCHINVENTORYEntityUsingEpiId, ENTPURCHPARTICULAREntityUsingEppId}; }

		/// <summary>Returns a new IEntityRelation object, between ENTPURCHINVENTORYEQUIPEntity and ENTPURCHINVENTORYEntity over the m:1 relation they have, using the relation between the fields: PURCHINVENTORYEQUIP.EpiId - PURCHINVENTORY.EpiId</summary>
		public virtual IEntityRelation ENTPURCHINVENTORYEntityUsingEpiId
		{
			// A new relation is created on every read. Cached copies live in the static class
			// below.
			get
			{
				// The false flag marks this entity as the FK side of the m:1 relation to
				// inventory.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ENTPURCHINVENTORY", false);
				// The inventory's EpiId (PK) is paired with the link row's EpiId (FK). Keep the
				// PK-first order.
				relation.AddEntityFieldPair(HelperClasses.ENTPURCHINVENTORYFields.EpiId, HelperClasses.ENTPURCHINVENTORYEQUIPFields.EpiId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPURCHINVENTORYEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPURCHINVENTORYEQUIPEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ENTPURCHINVENTORYEQUIPEntity and ENTPURCHPARTICULAREntity over the m:1 relation they have, using the relation between the fields: PURCHINVENTORYEQUIP.EppId - PURCHPARTICULAR.EppId</summary>
		public virtual IEntityRelation ENTPURCHPARTICULAREntityUsingEppId
		{
			// A new relation is created on every read.
			get
			{
				// This is the second m:1 relation from the same link entity. Together with EpiId,
				// it lets one link row point to both an inventory item and a particular.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ENTPURCHPARTICULAR", false);
				// The particular's EppId (PK) is paired with the link row's EppId (FK).
				relation.AddEntityFieldPair(HelperClasses.ENTPURCHPARTICULARFields.EppId, HelperClasses.ENTPURCHINVENTORYEQUIPFields.EppId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPURCHPARTICULAREntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPURCHINVENTORYEQUIPEntity", true);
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
	internal static class StaticENTPURCHINVENTORYEQUIPRelations
	{
		/// <summary>
		/// Built once on first use of the class and then shared across syncs. Do not alter it.
		/// </summary>
		internal static readonly IEntityRelation ENTPURCHINVENTORYEntityUsingEpiIdStatic = new ENTPURCHINVENTORYEQUIPRelations().ENTPURCHINVENTORYEntityUsingEpiId;
		/// <summary>
		/// Created separately from the EpiId relation. The two relations share no state.
		/// </summary>
		internal static readonly IEntityRelation ENTPURCHPARTICULAREntityUsingEppIdStatic = new ENTPURCHINVENTORYEQUIPRelations().ENTPURCHPARTICULAREntityUsingEppId;

		/// <summary>CTor</summary>
		static StaticENTPURCHINVENTORYEQUIPRelations()
		{
		}
	}
}
