using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: JournalApprovalQuestion. </summary>
	public class JournalApprovalQuestionRelations
	{
		/// <summary>CTor</summary>
		public JournalApprovalQuestionRelations()
		{
		}

		/// <summary>Gets all relation objects, embedded in a list</summary>
		/// <returns>Filled list with all relation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// JournalApprovalQuestion has no mapped relations, so callers always receive an empty,
			// non-null list.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();

			return toReturn;
		}


		/// <summary>Returns the IEntityRelation object for the relation with the sub type specified</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null for every name because the entity takes part in no inheritance
			// hierarchy.
			return null;
		}

		/// <summary>Returns the IEntityRelation object which relates this type (entity) to its super type (entity). </summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticJournalApprovalQuestionRelations
	{
		/// <summary>CTor</summary>
		static StaticJournalApprovalQuestionRelations()
		{
		}
	}
}
