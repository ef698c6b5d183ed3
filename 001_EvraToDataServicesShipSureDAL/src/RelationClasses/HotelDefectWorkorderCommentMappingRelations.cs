using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: HotelDefectWorkorderCommentMapping. </summary>
	public class HotelDefectWorkorderCommentMappingRelations
	{
		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="HotelDefectWorkorderCommentMappingRelations"/> class.</summary>
		public HotelDefectWorkorderCommentMappingRelations()
		{
		}

		#endregion

		#region Class Property Declarations

		/// <summary>Returns all IEntityRelation objects, with which HotelDefectWorkorderCommentMappingEntity can have a relationship.</summary>
		/// <returns>the set of all relations for the entity</returns>
		public virtual List<IEntityRelation> GetAllRelations() { return new List<IEntityRelation>() { HotelDefectWorkOrderEntityUsingHdwId}	; }


		/// <summary>Returns an <see cref="IEntityRelation"/> object, which targets related entities of the type 'HotelDefectWorkOrder' </summary>
		public virtual IEntityRelation HotelDefectWorkOrderEntityUsingHdwId
		{
			// A new object is built on each access. The cached copy is at 405.
			get
			{
				// Many comment mappings can point to one hotel defect work order.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "HotelDefectWorkOrder", false);
				// The work order key comes first as the primary-key side, and the mapping's HdwId
				// is the foreign key.
				relation.AddEntityFieldPair(HotelDefectWorkOrderFields.HdwId, HotelDefectWorkorderCommentMappingFields.HdwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", false);
				// The foreign-key side is the comment mapping entity, which is the only relation
				// it has.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkorderCommentMappingEntity", true);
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
			// This mapping has no inheritance, so null is returned for any subtype name.
			return null;
		}

		/// <summary>Returns the <see cref="IEntityRelation"/> object which, when walked, will make it possible to get the SuperType entity.</summary>
		/// <returns>
		/// When the SuperType can be related to TargetType, the relation object is populated and returned, otherwise null
		/// </returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so this always returns null.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticHotelDefectWorkorderCommentMappingRelations
	{
		/// <summary>
		/// The explicit static constructor makes this field initialize when the class is first
		/// used. The shared instance must not be changed.
		/// </summary>
		internal static readonly IEntityRelation HotelDefectWorkOrderEntityUsingHdwIdStatic = new HotelDefectWorkorderCommentMappingRelations().HotelDefectWorkOrderEntityUsingHdwId;

		/// <summary>CTor</summary>
		static StaticHotelDefectWorkorderCommentMappingRelations()
		{
		}
	}
}
