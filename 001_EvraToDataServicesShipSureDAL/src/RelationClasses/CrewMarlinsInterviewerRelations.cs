using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewMarlinsInterviewer. </summary>
	public class CrewMarlinsInterviewerRelations
	{

		/// <summary>Returns all IEntityRelation objects, which build the relations the entity CrewMarlinsInterviewer has with other entities.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// An interviewer has only this one reverse link to test records.
			toReturn.Add(this.CrewDocumentMarlinsEntityUsingMriId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between CrewMarlinsInterviewerEntity and CrewDocumentMarlinsEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewMarlinsInterviewer.MriId - CrewDocumentMarlins.MriId
		/// </summary>
		public virtual IEntityRelation CrewDocumentMarlinsEntityUsingMriId
		{
			get
			{
				// The navigator name matches the one used by the answer type's fluency relation,
				// but this relation lives on a different entity, so no clash.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewDocumentMarlins", true);
				// Both sides use the column name MriId, with the interviewer holding the primary
				// key.
				relation.AddEntityFieldPair(CrewMarlinsInterviewerFields.MriId, CrewDocumentMarlinsFields.MriId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMarlinsInterviewerEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentMarlinsEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the relation to the given subtype; this entity has no subtypes.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity</param>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the relation to the supertype; this entity has no supertype.</summary>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

		#region Included Code

		#endregion
	}
	



	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewMarlinsInterviewerRelations
	{
        /// <summary>
        /// Built once and shared for syncing.
        /// </summary>
        internal static readonly IEntityRelation CrewDocumentMarlinsEntityUsingMriIdStatic = new CrewMarlinsInterviewerRelations().CrewDocumentMarlinsEntityUsingMriId;

		/// <summary>CTor</summary>
		static StaticCrewMarlinsInterviewerRelations()
		{
		}
	}
}
