using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: CrewCentralisedRequestMemo. </summary>
	public class CrewCentralisedRequestMemoRelations
	{
		/// <summary>
		/// CTor
		/// </summary>
		public CrewCentralisedRequestMemoRelations()
		{
		}
		
		/// <summary>
		/// Gets all relations of the CrewCentralisedRequestMemoEntity as a list of IEntityRelation objects.
		/// </summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// A memo links only to its parent request, so the list always holds one entry.
			toReturn.Add(this.CrewCentralisedRequestEntityUsingCrqId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between CrewCentralisedRequestMemoEntity and CrewCentralisedRequestEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewCentralisedRequest.CrqId - CrewCentralisedRequestMemo.CrqId
		/// </summary>
		public virtual IEntityRelation CrewCentralisedRequestEntityUsingCrqId
		{
			get
			{
				// Many memos share one request, so the name is singular and false marks the
				// request as the PK side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewCentralisedRequest" , false);
				// The field pairing is the reverse of the 1:n
				// CrewCentralisedRequestMemoEntityUsingCrqId relation in
				// CrewCentralisedRequestRelations; if one pairing changes, the other must change
				// with it.
				relation.AddEntityFieldPair(CrewCentralisedRequestFields.CrqId, CrewCentralisedRequestMemoFields.CrqId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCentralisedRequestEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCentralisedRequestMemoEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation to use for the exposed relation to the specified subType with name 'subTypeEntityName'. Also returns the correct relation for TargetPerEntity fields.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the IEntityRelation to use for the exposed relation to the supertype (if present). </summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewCentralisedRequestMemoRelations
	{
		internal static readonly IEntityRelation CrewCentralisedRequestEntityUsingCrqIdStatic = new CrewCentralisedRequestMemoRelations().CrewCentralisedRequestEntityUsingCrqId;

		/// <summary>CTor</summary>
		static StaticCrewCentralisedRequestMemoRelations()
		{
		}
	}
}
