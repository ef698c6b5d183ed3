using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewServiceNote. </summary>
	public class CrewServiceNoteRelations
	{

		/// <summary>CTor</summary>
		public CrewServiceNoteRelations()
		{
		}

		#region Class Property Declarations

		/// <summary>Creates a new instance of the relation object, relating CrewServiceNoteEntity to CrewServiceDetailEntity</summary>
		public virtual IEntityRelation CrewServiceDetailEntityUsingSetId
		{
			// Every get returns a new relation object. Callers that need one shared instance
			// should use StaticCrewServiceNoteRelations.
			get 
			{
				// The relation is many-to-one: many notes point at one CrewServiceDetail, and the
				// navigator is named "CrewServiceDetail".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewServiceDetail", false);
				// SetId on CrewServiceDetail is the primary key side and is given first. SetId on
				// the note is the foreign key.
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrewServiceNoteFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceNoteEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation object for a SubType relation.</summary>
		/// <param name="subTypeEntityName">the name of the subtype entity</param>
		/// <returns>The relation object for the subtype relation. Is the root of the relations graph if this entity is a subtype</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtype relations, so the method always returns null.
			return null;
		}

		/// <summary>Returns the relation object for a SuperType relation</summary>
		/// <returns>The relation object for the SuperType relation. Is the root of the relations graph if this entity is a subtype</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

		/// <summary>Collects all the relations currently defined.</summary>
		/// <returns>List of IEntityRelation objects.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call returns a new one-item list. A new relation property must also be added
			// here.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewServiceDetailEntityUsingSetId);
			return toReturn;
		}
		#endregion
	}
}
