using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewMarlinsSpokenResult. </summary>
	public class CrewMarlinsSpokenResultRelations
	{

		/// <summary>Returns all IEntityRelation objects, which build the relations the entity CrewMarlinsSpokenResult has with other entities.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// A spoken result has only this reverse link to test records.
			toReturn.Add(this.CrewDocumentMarlinsEntityUsingMspId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between CrewMarlinsSpokenResultEntity and CrewDocumentMarlinsEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewMarlinsSpokenResult.MspId - CrewDocumentMarlins.MspId
		/// </summary>
		public virtual IEntityRelation CrewDocumentMarlinsEntityUsingMspId
		{
			get
			{
				// True marks the spoken result as the primary key side of the one-to-many link.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewDocumentMarlins", true);
				// Both sides join on MspId, with the spoken result holding the primary key.
				relation.AddEntityFieldPair(CrewMarlinsSpokenResultFields.MspId, CrewDocumentMarlinsFields.MspId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMarlinsSpokenResultEntity", true);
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
	internal static class StaticCrewMarlinsSpokenResultRelations
	{
        /// <summary>
        /// Built once and shared for syncing.
        /// </summary>
        internal static readonly IEntityRelation CrewDocumentMarlinsEntityUsingMspIdStatic = new CrewMarlinsSpokenResultRelations().CrewDocumentMarlinsEntityUsingMspId;

		/// <summary>CTor</summary>
		static StaticCrewMarlinsSpokenResultRelations()
		{
		}
	}
}
