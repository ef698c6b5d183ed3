using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewMarlinsTest. </summary>
	public class CrewMarlinsTestRelations
	{

		/// <summary>Returns all IEntityRelation objects, which build the relations the entity CrewMarlinsTest has with other entities.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// A test has only this reverse link to test records.
			toReturn.Add(this.CrewDocumentMarlinsEntityUsingMtmId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between CrewMarlinsTestEntity and CrewDocumentMarlinsEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewMarlinsTest.MtmId - CrewDocumentMarlins.MtmId
		/// </summary>
		public virtual IEntityRelation CrewDocumentMarlinsEntityUsingMtmId
		{
			get
			{
				// True marks the test as the primary key side of the one-to-many link.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewDocumentMarlins", true);
				// Both sides join on MtmId, with the test holding the primary key.
				relation.AddEntityFieldPair(CrewMarlinsTestFields.MtmId, CrewDocumentMarlinsFields.MtmId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMarlinsTestEntity", true);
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
	internal static class StaticCrewMarlinsTestRelations
	{
        /// <summary>
        /// Built once and shared for syncing.
        /// </summary>
        internal static readonly IEntityRelation CrewDocumentMarlinsEntityUsingMtmIdStatic = new CrewMarlinsTestRelations().CrewDocumentMarlinsEntityUsingMtmId;

		/// <summary>CTor</summary>
		static StaticCrewMarlinsTestRelations()
		{
		}
	}
}
