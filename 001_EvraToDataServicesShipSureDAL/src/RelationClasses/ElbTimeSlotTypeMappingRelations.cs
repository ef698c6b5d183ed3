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
	public partial class ElbTimeSlotTypeMappingRelations: IEntityRelationFactory
	{
		/// <summary>Returns all IEntityRelation objects, which specify all relations present in the database for the entity this factory services</summary>
		/// <returns>A List with IEntityRelation objects, which represent the relations for the entity this factory services</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The two relations returned here make the mapping entity a link between time slots
			// and time slot types.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ElbTimeSlotEntityUsingTstId);
			toReturn.Add(this.ElbTimeSlotTypeEntityUsingTspId);
			return toReturn;
		}

		/// <summary>Gets the IEntityRelation object which represents the relationship between the entity this factory services and the ElbTimeSlotEntity, using a relation of type n:1</summary>
		/// <returns>A fully initialized IEntityRelation object</returns>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual IEntityRelation ElbTimeSlotEntityUsingTstId
		{
			get
			{
				// The false flag marks this entity as the foreign key side; "ElbTimeSlot" is the
				// single-entity navigator.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ElbTimeSlot", false);
				// The field order stays primary key first, even though this is the FK side, so
				// that it matches the 1:n relation defined on the time slot side.
				relation.AddEntityFieldPair(ElbTimeSlotFields.TstId, ElbTimeSlotTypeMappingFields.TstId);
				// The booleans are the reverse of the 1:n definition: false for the PK side here
				// and true for the FK side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbTimeSlotEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbTimeSlotTypeMappingEntity", true);
				return relation;
			}
		}
	
		/// <summary>Gets the IEntityRelation object which represents the relationship between the entity this factory services and the ElbTimeSlotTypeEntity, using a relation of type n:1</summary>
		/// <returns>A fully initialized IEntityRelation object</returns>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual IEntityRelation ElbTimeSlotTypeEntityUsingTspId
		{
			get
			{
				// "ElbTimeSlotType" names the navigator from a mapping row to its single type.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ElbTimeSlotType", false);
				// The join is on TspId; the mapping row's TspId must refer to an existing time
				// slot type.
				relation.AddEntityFieldPair(ElbTimeSlotTypeFields.TspId, ElbTimeSlotTypeMappingFields.TspId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbTimeSlotTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbTimeSlotTypeMappingEntity", true);
				return relation;
			}
		}
	
		/// <summary> CTor</summary>
		public ElbTimeSlotTypeMappingRelations()
		{
		}

		/// <summary> Gets the inheritance relation object between the passed in entity (which should be subtype) and the parent entity.</summary>
		/// <param name="subTypeEntityName">The sub type entity name for which the relation has to be obtained</param>
		/// <returns>Returns null, as this entity doesn't have subtypes</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because the mapping entity has no subtypes.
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
	internal static class StaticElbTimeSlotTypeMappingRelations
	{
		/// <summary>
		/// Each static field is built from its own new factory instance; the instances hold no
		/// state, so this has no side effects.
		/// </summary>
		internal static readonly IEntityRelation ElbTimeSlotEntityUsingTstIdStatic = new ElbTimeSlotTypeMappingRelations().ElbTimeSlotEntityUsingTstId;
		internal static readonly IEntityRelation ElbTimeSlotTypeEntityUsingTspIdStatic = new ElbTimeSlotTypeMappingRelations().ElbTimeSlotTypeEntityUsingTspId;

		/// <summary>CTor</summary>
		static StaticElbTimeSlotTypeMappingRelations()
		{
		}
	}
}
