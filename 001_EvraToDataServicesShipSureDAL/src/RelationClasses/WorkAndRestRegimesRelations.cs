using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: WorkAndRestRegimes. </summary>
	public class WorkAndRestRegimesRelations
	{
		/// <summary>CTor</summary>
		public WorkAndRestRegimesRelations()
		{
		}
		
		/// <summary>Returns all IEntityRelation objects, for all relationships found in this factory, including relationships found in subtypes, if any.</summary>
		/// <returns>A list of all the relations as IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// All three relations are one-to-many and keyed on RgmId, so the regime is always the
			// primary-key side here.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.WorkAndRestErrorTypeEntityUsingRgmId);
			toReturn.Add(this.WorkAndRestRegimeDatesEntityUsingRgmId);
			toReturn.Add(this.WorkAndRestTransactionsEntityUsingRgmId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between WorkAndRestRegimesEntity and WorkAndRestErrorTypeEntity over the 1:n relation they have, using the relation between the fields:
		/// WorkAndRestRegimes.RgmId - WorkAndRestErrorType.RgmId
		/// </summary>
		public virtual IEntityRelation WorkAndRestErrorTypeEntityUsingRgmId
		{
			get
			{
				// The navigator "WorkAndRestErrorTypes" is a collection; it mirrors the
				// many-to-one "WorkAndRestRegime" on the error-type side.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WorkAndRestErrorTypes", true);
				// The field pair has the same order as that mirror relation: the regime's primary
				// key first.
				toReturn.AddEntityFieldPair(WorkAndRestRegimesFields.RgmId, WorkAndRestErrorTypeFields.RgmId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestRegimesEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestErrorTypeEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkAndRestRegimesEntity and WorkAndRestRegimeDatesEntity over the 1:n relation they have, using the relation between the fields:
		/// WorkAndRestRegimes.RgmId - WorkAndRestRegimeDates.RgmId
		/// </summary>
		public virtual IEntityRelation WorkAndRestRegimeDatesEntityUsingRgmId
		{
			get
			{
				// This mirrors the many-to-one relation from the regime-dates entity.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WorkAndRestRegimeDates", true);
				toReturn.AddEntityFieldPair(WorkAndRestRegimesFields.RgmId, WorkAndRestRegimeDatesFields.RgmId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestRegimesEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestRegimeDatesEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkAndRestRegimesEntity and WorkAndRestTransactionsEntity over the 1:n relation they have, using the relation between the fields:
		/// WorkAndRestRegimes.RgmId - WorkAndRestTransactions.RgmId
		/// </summary>
		public virtual IEntityRelation WorkAndRestTransactionsEntityUsingRgmId
		{
			get
			{
				// Transactions also reference the regime through RgmId, apart from their WrkId
				// link to the master list.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WorkAndRestTransactions", true);
				// RgmId on the regimes is the primary key; RgmId on the transactions is the
				// foreign key.
				toReturn.AddEntityFieldPair(WorkAndRestRegimesFields.RgmId, WorkAndRestTransactionsFields.RgmId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestRegimesEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestTransactionsEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns the relation object to use for traversing the sub type related to this factory, to the parent type, which is 'up'. For example PKPerson->Addressee, which
		/// traverses from the subType Addressee to the parent InheritanceTestsObjectFamily.PKPerson
		/// </summary>
		/// <returns>The relation object to use, or null if not available</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so null is always returned.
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
	internal static class StaticWorkAndRestRegimesRelations
	{
		/// <summary>
		/// One shared instance is kept per relation, created when this class is first used.
		/// </summary>
		internal static readonly IEntityRelation WorkAndRestErrorTypeEntityUsingRgmIdStatic = new WorkAndRestRegimesRelations().WorkAndRestErrorTypeEntityUsingRgmId;
		internal static readonly IEntityRelation WorkAndRestRegimeDatesEntityUsingRgmIdStatic = new WorkAndRestRegimesRelations().WorkAndRestRegimeDatesEntityUsingRgmId;
		internal static readonly IEntityRelation WorkAndRestTransactionsEntityUsingRgmIdStatic = new WorkAndRestRegimesRelations().WorkAndRestTransactionsEntityUsingRgmId;

		/// <summary>CTor</summary>
		static StaticWorkAndRestRegimesRelations()
		{
		}
	}
}
