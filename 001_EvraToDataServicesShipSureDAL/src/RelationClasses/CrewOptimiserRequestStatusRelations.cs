using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Linq.Expressions;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewOptimiserRequestStatus. </summary>
	[Serializable]
	public partial class CrewOptimiserRequestStatusRelations
	{
		/// <summary>Creates all relations of this type</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Status has only one relation, the 1:n back to requests on OrsId, which is the
			// reverse of CrewOptimiserRequestRelations.CrewOptimiserRequestStatusEntityUsingOrsId.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(CrewOptimiserRequestEntityUsingOrsId);
			return relations;
		}

		
		#region Class Property Declarations



		/// <summary>Returns a new IEntityRelation object, between CrewOptimiserRequestStatusEntity and CrewOptimiserRequestEntity over the 1:n relation they have, using the relation between the fields: CrewOptimiserRequestStatus.OrsId - CrewOptimiserRequest.OrsId</summary>
		public virtual IEntityRelation CrewOptimiserRequestEntityUsingOrsId
		{
			get
			{
				// Here the status is the "one" side, so the flag is true and the name is the
				// plural "CrewOptimiserRequests", while the request-side relation uses false and
				// "CrewOptimiserRequestStatu".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewOptimiserRequests", true);
				// The field order matches the reverse relation, status OrsId then request OrsId,
				// so both directions join on the same columns.
				relation.AddEntityFieldPair(CrewOptimiserRequestStatusFields.OrsId, CrewOptimiserRequestFields.OrsId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserRequestStatusEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserRequestEntity", false);
				return relation;
			}
		}
		





		


		/// <summary>Returns a new IEntityRelation object which represents the subtype relation to the entity with the name specified.</summary>
		/// <param name="subTypeEntityName">Name of the subType entity name.</param>
		/// <returns>IEntityRelation instance or null if the entityname isn't recognized</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so null comes back for any name.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object which represents the supertype relation to the entity with the name specified.</summary>
		/// <returns>IEntityRelation instance or null if there isn't one.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype, so this is always null.
			return null;
		}

		#endregion
	}

	/// <summary>Static runtime accessor class which is used in expressions, for referring to a relation or a field relation</summary>
	internal static class StaticCrewOptimiserRequestStatusRelations
	{
		/// <summary>
		/// Filled the first time the class is used and then shared, so the same relation object is
		/// handed to every expression that refers to it.
		/// </summary>
		internal static readonly IEntityRelation CrewOptimiserRequestEntityUsingOrsIdStatic = new CrewOptimiserRequestStatusRelations().CrewOptimiserRequestEntityUsingOrsId;

		/// <summary>CTor</summary>
		static StaticCrewOptimiserRequestStatusRelations() { }
	}
}
