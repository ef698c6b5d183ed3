using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CRWOBAccountTransactionMapping. </summary>
	public class CRWOBAccountTransactionMappingRelations
	{
		/// <summary>CTor</summary>
		public CRWOBAccountTransactionMappingRelations()
		{
		}

		/// <summary>Gets all relations of the CRWOBAccountTransactionMappingEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds fresh relation objects, because every property getter constructs a
			// new EntityRelation; callers may alter the returned list and its items without
			// touching another call's results.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewPayScaleItemNameEntityUsingPsnId);
			toReturn.Add(this.CRWOBAttributeLookupEntityUsingOblIdAccountType);
			toReturn.Add(this.CRWOBAttributeLookupEntityUsingOblIdTransactionType);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between CRWOBAccountTransactionMappingEntity and CrewPayScaleItemNameEntity over the m:1 relation they have, using the relation between the fields:
		/// CRWOBAccountTransactionMapping.PsnId - CrewPayScaleItemName.PsnId
		/// </summary>
		public virtual IEntityRelation CrewPayScaleItemNameEntityUsingPsnId
		{
			get
			{
				// The string is the name of the navigator on this entity that the relation fills;
				// false marks the relation as not weak, so it is not reached from the other side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPayScaleItemName", false);
				// The primary key side comes first and the foreign key side second; swapping them
				// would make the pay scale item look like the referencing entity.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPayScaleItemNameFields.PsnId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAccountTransactionMappingFields.PsnId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPayScaleItemNameEntity", false);
				// The foreign key side passes true while the primary key side passes false,
				// matching which end of the pair each entity holds.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAccountTransactionMappingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBAccountTransactionMappingEntity and CRWOBAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// CRWOBAccountTransactionMapping.OblIdAccountType - CRWOBAttributeLookup.OblId
		/// </summary>
		public virtual IEntityRelation CRWOBAttributeLookupEntityUsingOblIdAccountType
		{
			get
			{
				// Both lookup relations point at the same target entity through the same OblId
				// key, so the navigator name is what keeps account type apart from transaction
				// type.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CRWOBAttributeLookup", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAttributeLookupFields.OblId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAccountTransactionMappingFields.OblIdAccountType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAccountTransactionMappingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBAccountTransactionMappingEntity and CRWOBAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// CRWOBAccountTransactionMapping.OblIdTransactionType - CRWOBAttributeLookup.OblId
		/// </summary>
		public virtual IEntityRelation CRWOBAttributeLookupEntityUsingOblIdTransactionType
		{
			get
			{
				// The navigator name here differs from the entity name so that it does not clash
				// with the account type navigator to the same lookup entity; renaming it to
				// "CRWOBAttributeLookup" would give two relations the same navigator.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrwobattributeLookup1", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAttributeLookupFields.OblId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAccountTransactionMappingFields.OblIdTransactionType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAccountTransactionMappingEntity", true);
				return relation;
			}
		}

		#endregion

		#region Custom Relation code

		/// <summary>Returns the IEntityRelation object for the relation which specificed entity is the sub type in.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>The requested sub type relation or null if not available.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null; // no subtype relations in this factory
		}

		/// <summary>Returns the IEntityRelation object for the relation to the super type of this factory</summary>
		/// <returns>The requested supertype relation of the entity relation factory of this class or null if not available</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null; // no supertype relations in this factory
		}

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCRWOBAccountTransactionMappingRelations
	{
		/// <summary>
		/// Each static field takes a new factory instance and reads one property once, so these
		/// relations are built a single time when the class is first used and then shared.
		/// </summary>
		internal static readonly IEntityRelation CrewPayScaleItemNameEntityUsingPsnIdStatic = new CRWOBAccountTransactionMappingRelations().CrewPayScaleItemNameEntityUsingPsnId;
		internal static readonly IEntityRelation CRWOBAttributeLookupEntityUsingOblIdAccountTypeStatic = new CRWOBAccountTransactionMappingRelations().CRWOBAttributeLookupEntityUsingOblIdAccountType;
		/// <summary>
		/// The account type and transaction type relations are kept as separate instances because
		/// they join on different foreign key fields, even though both target the lookup entity.
		/// </summary>
		internal static readonly IEntityRelation CRWOBAttributeLookupEntityUsingOblIdTransactionTypeStatic = new CRWOBAccountTransactionMappingRelations().CRWOBAttributeLookupEntityUsingOblIdTransactionType;
	}
}
