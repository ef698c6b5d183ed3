///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewTravelSegment. </summary>
	public class CrewTravelSegmentRelations
	{
		/// <summary>CTor</summary>
		public CrewTravelSegmentRelations()
		{
		}

		/// <summary>Gets all relations of the CrewTravelSegmentEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A segment has only its parent travel record as a relation.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.CrewTravelMainEntityUsingTriId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewTravelSegmentEntity and CrewTravelMainEntity over the m:1 relation they're related to each other using the relation between the fields:
		/// CrewTravelSegment.TriId - CrewTravelMain.TriId
		/// </summary>
		public virtual IEntityRelation CrewTravelMainEntityUsingTriId
		{
			get
			{
				// The singular navigator "CrewTravelMain" holds the parent; false marks the
				// segment as the FK side.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewTravelMain", false);
				// The parent's TriId comes first, as the PK, matching the pair in the 1:n relation
				// on CrewTravelMainRelations.
				relation.AddEntityFieldPair(CrewTravelMainFields.TriId, CrewTravelSegmentFields.TriId);
				// The flags are the reverse of the 1:n side: the parent is looked up with false,
				// and the segment as the FK side with true.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTravelMainEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTravelSegmentEntity", true);
				return relation;
			}
		}
		

		/// <summary>Returns the IEntityRelation for the sub-type relation with the specified name</summary>
		/// <param name="subTypeEntityName">Name of subtype entity in the relation.</param>
		/// <returns>Releation object which represents the relation between this type and the type passed in.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There is no inheritance, so this always returns null.
			return null;
		}

		/// <summary>Returns the IEntityRelation for the super-type relation</summary>
		/// <returns>Releation object which point to super type of this class.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so this always returns null.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewTravelSegmentRelations
	{
		/// <summary>
		/// This is the shared instance, built once and reused for syncing, so it must not be
		/// changed.
		/// </summary>
		internal static readonly IEntityRelation CrewTravelMainEntityUsingTriIdStatic = new CrewTravelSegmentRelations().CrewTravelMainEntityUsingTriId;

		/// <summary>CTor</summary>
		static StaticCrewTravelSegmentRelations()
		{
		}
	}
}
