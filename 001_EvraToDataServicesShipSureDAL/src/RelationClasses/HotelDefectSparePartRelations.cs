using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: HotelDefectSparePart. </summary>
	public class HotelDefectSparePartRelations
	{
		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="HotelDefectSparePartRelations"/> class.</summary>
		public HotelDefectSparePartRelations()
		{
		}

		#endregion

		#region Class Property Declarations

		/// <summary>Returns all IEntityRelation objects, with which HotelDefectSparePartEntity can have a relationship.</summary>
		/// <returns>the set of all relations for the entity</returns>
		public virtual List<IEntityRelation> GetAllRelations() { return new List<IEntityRelation>() { HotelDefectWorkOrderEntityUsingHdwId, VesInventoryEntityUsingVivId}	; }


		/// <summary>Returns an <see cref="IEntityRelation"/> object, which targets related entities of the type 'HotelDefectWorkOrder' </summary>
		public virtual IEntityRelation HotelDefectWorkOrderEntityUsingHdwId
		{
			// A fresh relation is returned on each access. Use the cached static field when the
			// same instance should be shared.
			get
			{
				// Many spare-part rows belong to one hotel defect work order.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "HotelDefectWorkOrder", false);
				// The work order key is listed first because it is the primary-key side. The spare
				// part's HdwId is the foreign key.
				relation.AddEntityFieldPair(HotelDefectWorkOrderFields.HdwId, HotelDefectSparePartFields.HdwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectSparePartEntity", true);
				return relation;
			}
		}

		/// <summary>Returns an <see cref="IEntityRelation"/> object, which targets related entities of the type 'VesInventory' </summary>
		public virtual IEntityRelation VesInventoryEntityUsingVivId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesInventory", false);
				// Each spare part refers to one inventory row through VivId. The inventory field
				// is listed first as the key side.
				relation.AddEntityFieldPair(VesInventoryFields.VivId, HotelDefectSparePartFields.VivId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectSparePartEntity", true);
				return relation;
			}
		}

		#region Included code

		#endregion
		#endregion

		/// <summary>Returns the <see cref="IEntityRelation"/> object which, when walked, will make it possible to get an instance of the sub-type: 'subTypeEntityName'.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>
		/// When the sub type can be related to TargetType, the relation object is populated and returned, otherwise null
		/// </returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// With no inheritance, the answer is null for every subtype name, including null or
			// empty.
			return null;
		}

		/// <summary>Returns the <see cref="IEntityRelation"/> object which, when walked, will make it possible to get the SuperType entity.</summary>
		/// <returns>
		/// When the SuperType can be related to TargetType, the relation object is populated and returned, otherwise null
		/// </returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype relation, so this always returns null.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticHotelDefectSparePartRelations
	{
		/// <summary>
		/// Built once, when the class is first used, and shared afterwards. Do not modify these
		/// instances.
		/// </summary>
		internal static readonly IEntityRelation HotelDefectWorkOrderEntityUsingHdwIdStatic = new HotelDefectSparePartRelations().HotelDefectWorkOrderEntityUsingHdwId;
		internal static readonly IEntityRelation VesInventoryEntityUsingVivIdStatic = new HotelDefectSparePartRelations().VesInventoryEntityUsingVivId;

		/// <summary>CTor</summary>
		static StaticHotelDefectSparePartRelations()
		{
		}
	}
}
