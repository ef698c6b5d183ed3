using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: WorkAndRestErrorType. </summary>
	public class WorkAndRestErrorTypeRelations
	{
		/// <summary>CTor</summary>
		public WorkAndRestErrorTypeRelations()
		{
		}
		
		/// <summary>Returns all IEntityRelation objects, for all relationships found in this factory, including relationships found in subtypes, if any.</summary>
		/// <returns>A list of all the relations as IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// One relation goes down to the errors and one goes up to the regime, so this entity
			// is both a primary-key side and a foreign-key side.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.WorkAndRestErrorsEntityUsingWetId);
			toReturn.Add(this.WorkAndRestRegimesEntityUsingRgmId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between WorkAndRestErrorTypeEntity and WorkAndRestErrorsEntity over the 1:n relation they have, using the relation between the fields:
		/// WorkAndRestErrorType.WetId - WorkAndRestErrors.WetId
		/// </summary>
		public virtual IEntityRelation WorkAndRestErrorsEntityUsingWetId
		{
			get
			{
				// One-to-many with true: this entity holds the primary key and the navigator is
				// the collection "WorkAndRestErrors".
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WorkAndRestErrors", true);
				// The field pair keeps the same primary-key-first order as the many-to-one
				// relation on the errors side.
				toReturn.AddEntityFieldPair(WorkAndRestErrorTypeFields.WetId, WorkAndRestErrorsFields.WetId);
				// The true flag here marks the primary-key side, the reverse of the flags in the
				// many-to-one relations.
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestErrorTypeEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestErrorsEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkAndRestErrorTypeEntity and WorkAndRestRegimesEntity over the m:1 relation they have, using the relation between the fields:
		/// WorkAndRestErrorType.RgmId - WorkAndRestRegimes.RgmId
		/// </summary>
		public virtual IEntityRelation WorkAndRestRegimesEntityUsingRgmId
		{
			get
			{
				// Each error type belongs to one regime through RgmId.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "WorkAndRestRegime", false);
				// WorkAndRestRegimes.RgmId is the primary key and WorkAndRestErrorType.RgmId the
				// foreign key.
				toReturn.AddEntityFieldPair(WorkAndRestRegimesFields.RgmId, WorkAndRestErrorTypeFields.RgmId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestRegimesEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestErrorTypeEntity", true);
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
	internal static class StaticWorkAndRestErrorTypeRelations
	{
		/// <summary>
		/// These are built once when the static class is first touched and are then shared.
		/// </summary>
		internal static readonly IEntityRelation WorkAndRestErrorsEntityUsingWetIdStatic = new WorkAndRestErrorTypeRelations().WorkAndRestErrorsEntityUsingWetId;
		internal static readonly IEntityRelation WorkAndRestRegimesEntityUsingRgmIdStatic = new WorkAndRestErrorTypeRelations().WorkAndRestRegimesEntityUsingRgmId;

		/// <summary>CTor</summary>
		static StaticWorkAndRestErrorTypeRelations()
		{
		}
	}
}
