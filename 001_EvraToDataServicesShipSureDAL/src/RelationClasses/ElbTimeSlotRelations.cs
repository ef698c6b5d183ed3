using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Class which is used to obtain the IEntityRelation objects which specify the relations present in the database.<br/><br/>
	/// This class is declared partial, so code can be added to this class in a separate file.</summary>
	public partial class ElbTimeSlotRelations: IEntityRelationFactory
	{
		/// <summary>Returns all IEntityRelation objects, which specify all relations present in the database for the entity this factory services</summary>
		/// <returns>A List with IEntityRelation objects, which represent the relations for the entity this factory services</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list is built on every call, so callers may change it without touching any
			// other caller's copy.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ElbLogBookEntityUsingTstId);
			toReturn.Add(this.ElbTimeSlotTypeMappingEntityUsingTstId);
			return toReturn;
		}

		/// <summary>Gets the IEntityRelation object which represents the relationship between the entity this factory services and the ElbLogBookEntity, using a relation of type 1:n</summary>
		/// <returns>A fully initialized IEntityRelation object</returns>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual IEntityRelation ElbLogBookEntityUsingTstId
		{
			// Each get builds a new relation object, so a caller that modifies the returned
			// relation does not alter later results.
			get
			{
				// The true flag marks this side as the primary key side; "ElbLogBooks" is the
				// navigator name used on the time slot entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ElbLogBooks", true);
				// Primary key field first, foreign key field second; swapping them would reverse
				// the join direction.
				relation.AddEntityFieldPair(ElbTimeSlotFields.TstId, ElbLogBookFields.TstId);
				// The PK side gets true and the FK side gets false here, mirroring the n:1
				// relation defined from the log book side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbTimeSlotEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbLogBookEntity", false);
				return relation;
			}
		}
	
		/// <summary>Gets the IEntityRelation object which represents the relationship between the entity this factory services and the ElbTimeSlotTypeMappingEntity, using a relation of type 1:n</summary>
		/// <returns>A fully initialized IEntityRelation object</returns>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual IEntityRelation ElbTimeSlotTypeMappingEntityUsingTstId
		{
			get
			{
				// "ElbTimeSlotTypeMappings" is the collection navigator on the time slot; the
				// mapping rows hold the foreign key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ElbTimeSlotTypeMappings", true);
				// The join is on TstId, the same key that the mapping's own n:1 relation back to
				// the time slot uses.
				relation.AddEntityFieldPair(ElbTimeSlotFields.TstId, ElbTimeSlotTypeMappingFields.TstId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbTimeSlotEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbTimeSlotTypeMappingEntity", false);
				return relation;
			}
		}
	
		/// <summary> CTor</summary>
		public ElbTimeSlotRelations()
		{
		}

		/// <summary> Gets the inheritance relation object between the passed in entity (which should be subtype) and the parent entity.</summary>
		/// <param name="subTypeEntityName">The sub type entity name for which the relation has to be obtained</param>
		/// <returns>Returns null, as this entity doesn't have subtypes</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because the time slot entity takes part in no inheritance hierarchy.
			return null;
		}

		/// <summary> Gets the inheritance relation object between this entity and its supertype.</summary>
		/// <returns>Returns null as this entity doesn't have a supertype.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used to provide tunneled access to the relations objects so they can be used as a template for expressions.</summary>
	internal static class StaticElbTimeSlotRelations
	{
		/// <summary>
		/// These shared instances must stay equivalent to the instance properties, since both
		/// describe the same database link.
		/// </summary>
		internal static readonly IEntityRelation ElbLogBookEntityUsingTstIdStatic = new ElbTimeSlotRelations().ElbLogBookEntityUsingTstId;
		internal static readonly IEntityRelation ElbTimeSlotTypeMappingEntityUsingTstIdStatic = new ElbTimeSlotRelations().ElbTimeSlotTypeMappingEntityUsingTstId;

		/// <summary>CTor</summary>
		static StaticElbTimeSlotRelations()
		{
		}
	}
}
