using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: WorkAndRestErrors. </summary>
	public class WorkAndRestErrorsRelations
	{
		/// <summary>CTor</summary>
		public WorkAndRestErrorsRelations()
		{
		}
		
		/// <summary>Returns all IEntityRelation objects, for all relationships found in this factory, including relationships found in subtypes, if any.</summary>
		/// <returns>A list of all the relations as IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Both relations are many-to-one, so an error row points at exactly one error type and
			// one transaction.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.WorkAndRestErrorTypeEntityUsingWetId);
			toReturn.Add(this.WorkAndRestTransactionsEntityUsingWktId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between WorkAndRestErrorsEntity and WorkAndRestErrorTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// WorkAndRestErrors.WetId - WorkAndRestErrorType.WetId
		/// </summary>
		public virtual IEntityRelation WorkAndRestErrorTypeEntityUsingWetId
		{
			get
			{
				// The name "WorkAndRestErrorType" is the navigator on the error entity; it must
				// match the entity's property name for prefetching to find it.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "WorkAndRestErrorType", false);
				// WetId on the error type is the primary key; WetId on the errors table is the
				// foreign key.
				toReturn.AddEntityFieldPair(WorkAndRestErrorTypeFields.WetId, WorkAndRestErrorsFields.WetId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestErrorTypeEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestErrorsEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkAndRestErrorsEntity and WorkAndRestTransactionsEntity over the m:1 relation they have, using the relation between the fields:
		/// WorkAndRestErrors.WktId - WorkAndRestTransactions.WktId
		/// </summary>
		public virtual IEntityRelation WorkAndRestTransactionsEntityUsingWktId
		{
			get
			{
				// The navigator is singular ("WorkAndRestTransaction") though the entity name is
				// plural, because it leads to a single row.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "WorkAndRestTransaction", false);
				// WktId joins each error to the one transaction it belongs to.
				toReturn.AddEntityFieldPair(WorkAndRestTransactionsFields.WktId, WorkAndRestErrorsFields.WktId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestTransactionsEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestErrorsEntity", true);
				return toReturn;
			}
		}
		
		/// <summary>Returns the relation object to use for traversing the sub type related to this factory, to the parent type, which is 'up'. For example PKPerson->Addressee, which
		/// traverses from the subType Addressee to the parent InheritanceTestsObjectFamily.PKPerson
		/// </summary>
		/// <returns>The relation object to use, or null if not available</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist for this entity, so null is always returned.
			return null;
		}

		/// <summary>Returns the relation object used to traverse from the supertype parent (if any) of this entity, down to this entity.</summary>
		/// <returns>The relation object to use, or null if not available</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists, so null is always returned.
			return null;
		}

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticWorkAndRestErrorsRelations
	{
		/// <summary>
		/// These shared instances are built once and reused for syncing, so they must not be
		/// changed by callers.
		/// </summary>
		internal static readonly IEntityRelation WorkAndRestErrorTypeEntityUsingWetIdStatic = new WorkAndRestErrorsRelations().WorkAndRestErrorTypeEntityUsingWetId;
		internal static readonly IEntityRelation WorkAndRestTransactionsEntityUsingWktIdStatic = new WorkAndRestErrorsRelations().WorkAndRestTransactionsEntityUsingWktId;

		/// <summary>CTor</summary>
		static StaticWorkAndRestErrorsRelations()
		{
		}
	}
}
