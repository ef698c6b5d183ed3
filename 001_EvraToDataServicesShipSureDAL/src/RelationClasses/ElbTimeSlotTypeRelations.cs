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
	public partial class ElbTimeSlotTypeRelations: IEntityRelationFactory
	{
		/// <summary>Returns all IEntityRelation objects, which specify all relations present in the database for the entity this factory services</summary>
		/// <returns>A List with IEntityRelation objects, which represent the relations for the entity this factory services</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Only one relation exists for this entity; time slots are reached through the mapping
			// entity, not directly.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ElbTimeSlotTypeMappingEntityUsingTspId);
			return toReturn;
		}

		/// <summary>Gets the IEntityRelation object which represents the relationship between the entity this factory services and the ElbTimeSlotTypeMappingEntity, using a relation of type 1:n</summary>
		/// <returns>A fully initialized IEntityRelation object</returns>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual IEntityRelation ElbTimeSlotTypeMappingEntityUsingTspId
		{
			get
			{
				// One type can be linked by many mapping rows; this is the reverse of the mapping
				// entity's TspId relation.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ElbTimeSlotTypeMappings", true);
				// The key pair must match the one used in the mapping-side relation so that the
				// two directions join the same columns.
				relation.AddEntityFieldPair(ElbTimeSlotTypeFields.TspId, ElbTimeSlotTypeMappingFields.TspId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbTimeSlotTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbTimeSlotTypeMappingEntity", false);
				return relation;
			}
		}
	
		/// <summary> CTor</summary>
		public ElbTimeSlotTypeRelations()
		{
		}

		/// <summary> Gets the inheritance relation object between the passed in entity (which should be subtype) and the parent entity.</summary>
		/// <param name="subTypeEntityName">The sub type entity name for which the relation has to be obtained</param>
		/// <returns>Returns null, as this entity doesn't have subtypes</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because the time slot type entity takes part in no inheritance
			// hierarchy.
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
	internal static class StaticElbTimeSlotTypeRelations
	{
		/// <summary>
		/// Shared template for expressions, created once when this static class is first used.
		/// </summary>
		internal static readonly IEntityRelation ElbTimeSlotTypeMappingEntityUsingTspIdStatic = new ElbTimeSlotTypeRelations().ElbTimeSlotTypeMappingEntityUsingTspId;

		/// <summary>CTor</summary>
		static StaticElbTimeSlotTypeRelations()
		{
		}
	}
}
