/*
 * Describes to the LLBLGen Pro ORM how CurrencyHistoryEntity links to other entities: one link to
 * a currency, three to roles and three to user details, each many-to-one with the CurrencyHistory
 * field on the foreign-key side. Every property getter builds a new EntityRelation, pairs a key
 * field of the target with a CurrencyHistory field, and attaches inheritance info taken from the
 * shared InheritanceInfoProviderSingleton. GetAllRelations gathers the seven relations into one
 * list. StaticCurrencyHistoryRelations calls each getter once and keeps the results in readonly
 * fields for internal reuse.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CurrencyHistory. </summary>
	public class CurrencyHistoryRelations
	{
		/// <summary>CTor</summary>
		public CurrencyHistoryRelations()
		{
		}

		/// <summary>Gets all relations of the CurrencyHistoryEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Each property read here runs its getter, so every call returns a new list of seven
			// new relation objects rather than shared instances; list order follows the property
			// order below.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { CurrencyEntityUsingCurId, RoleEntityUsingCrhAuthorisedByRoleIdentifier, RoleEntityUsingCrhCreatedByRoleIdentifier, RoleEntityUsingCrhUpdatedByRoleIdentifier, UserDetailEntityUsingCrhAuthorisedBy, UserDetailEntityUsingCrhCreatedBy, UserDetailEntityUsingCrhUpdatedBy};
		}
		
		/// <summary>Returns the IEntityRelation object which relates the CurrencyHistoryEntity to the CurrencyEntity.
		/// </summary> 
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CurrencyEntityUsingCurId
		{
			// Builds a new relation on every read, so two reads never return the same instance;
			// callers that need one stable object use the static copy in
			// StaticCurrencyHistoryRelations.
			get
			{
				// ManyToOne means many CurrencyHistory rows can point to one Currency row;
				// "Currency" is the name this relation is known by on the entity, and the false
				// argument is the same in all seven relations of this class.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Currency", false);
				// The first field is the target's key (CurrencyFields.CurId) and the second is the
				// matching CurrencyHistory column, so a join reads CurrencyHistory.CurId =
				// Currency.CurId.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CurrencyFields.CurId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CurrencyHistoryFields.CurId);
				// The primary-key side gets RoleEntity-style lookup by entity name with false,
				// while the foreign-key side below passes true; every relation in this class keeps
				// that same pairing.
				relation.InheritanceInfoPkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", false);
				relation.InheritanceInfoFkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyHistoryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation object which relates the CurrencyHistoryEntity to the RoleEntity.
		/// </summary> 
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleEntityUsingCrhAuthorisedByRoleIdentifier
		{
			get
			{
				// Three relations target RoleEntity, so each gets its own name ("Role", "Role_",
				// "Role__") to keep them apart on the entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Role", false);
				// Joins RoleFields.RoleIdentifier to the authorising-role column; the two other
				// role relations reuse the same target key but a different CurrencyHistory column.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RoleFields.RoleIdentifier, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CurrencyHistoryFields.CrhAuthorisedByRoleIdentifier);
				relation.InheritanceInfoPkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				relation.InheritanceInfoFkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyHistoryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation object which relates the CurrencyHistoryEntity to the RoleEntity_.
		/// </summary> 
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleEntityUsingCrhCreatedByRoleIdentifier
		{
			get
			{
				// Same target entity as the previous relation, told apart only by the name "Role_"
				// and the column paired below.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Role_", false);
				// Pairs the target key with CrhCreatedByRoleIdentifier, the created-by role
				// column.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RoleFields.RoleIdentifier, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CurrencyHistoryFields.CrhCreatedByRoleIdentifier);
				relation.InheritanceInfoPkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				relation.InheritanceInfoFkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyHistoryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation object which relates the CurrencyHistoryEntity to the RoleEntity__.
		/// </summary> 
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleEntityUsingCrhUpdatedByRoleIdentifier
		{
			get
			{
				// Third relation to RoleEntity, named "Role__" so it does not clash with the two
				// before it.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Role__", false);
				// Pairs the target key with CrhUpdatedByRoleIdentifier, the updated-by role
				// column.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RoleFields.RoleIdentifier, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CurrencyHistoryFields.CrhUpdatedByRoleIdentifier);
				relation.InheritanceInfoPkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				relation.InheritanceInfoFkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyHistoryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation object which relates the CurrencyHistoryEntity to the UserDetailEntity.
		/// </summary> 
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingCrhAuthorisedBy
		{
			get
			{
				// Three relations target UserDetailEntity; this one is named
				// "UserDetailAuthoriser", which differs from its property name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserDetailAuthoriser", false);
				// The user detail key is UsrId, joined here to CrhAuthorisedBy, so a history row's
				// authoriser resolves to one user detail row.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserDetailFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CurrencyHistoryFields.CrhAuthorisedBy);
				relation.InheritanceInfoPkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyHistoryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation object which relates the CurrencyHistoryEntity to the UserDetailEntity_.
		/// </summary> 
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingCrhCreatedBy
		{
			get
			{
				// Named "UserDetailCreator" to keep it distinct from the other two user detail
				// relations.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserDetailCreator", false);
				// Joins UsrId to CrhCreatedBy.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserDetailFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CurrencyHistoryFields.CrhCreatedBy);
				relation.InheritanceInfoPkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyHistoryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation object which relates the CurrencyHistoryEntity to the UserDetailEntity__.
		/// </summary> 
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingCrhUpdatedBy
		{
			get
			{
				// Named plainly "UserDetail" even though it serves the updated-by column; the
				// other two user detail relations carry the longer names.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserDetail", false);
				// Joins UsrId to CrhUpdatedBy.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserDetailFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CurrencyHistoryFields.CrhUpdatedBy);
				relation.InheritanceInfoPkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyHistoryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CurrencyHistoryEntity and the specified sub type entity of CurrencyHistoryEntity. </summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null for any subTypeEntityName, including null or empty, since no sub-type
			// relation is defined for CurrencyHistoryEntity here.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object, between CurrencyHistoryEntity and the super-type ofCurrencyHistoryEntity. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Returns null because no super-type relation is defined for CurrencyHistoryEntity.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCurrencyHistoryRelations
	{
		/// <summary>
		/// Each field creates a throwaway CurrencyHistoryRelations just to read one getter, then
		/// holds that single relation object for the lifetime of the application domain.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CurrencyEntityUsingCurIdStatic = new CurrencyHistoryRelations().CurrencyEntityUsingCurId;
		/// <summary>
		/// Because the field is readonly, the reference cannot be swapped, though the relation
		/// object it points to is the same instance for every internal user.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleEntityUsingCrhAuthorisedByRoleIdentifierStatic = new CurrencyHistoryRelations().RoleEntityUsingCrhAuthorisedByRoleIdentifier;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleEntityUsingCrhCreatedByRoleIdentifierStatic = new CurrencyHistoryRelations().RoleEntityUsingCrhCreatedByRoleIdentifier;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleEntityUsingCrhUpdatedByRoleIdentifierStatic = new CurrencyHistoryRelations().RoleEntityUsingCrhUpdatedByRoleIdentifier;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingCrhAuthorisedByStatic = new CurrencyHistoryRelations().UserDetailEntityUsingCrhAuthorisedBy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingCrhCreatedByStatic = new CurrencyHistoryRelations().UserDetailEntityUsingCrhCreatedBy;
		/// <summary>
		/// The explicit static constructor, even though empty, makes C# run these initializers
		/// right before the class is first used rather than at a time the runtime picks.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingCrhUpdatedByStatic = new CurrencyHistoryRelations().UserDetailEntityUsingCrhUpdatedBy;

		/// <summary>CTor</summary>
		static StaticCurrencyHistoryRelations()
		{
		}
	}
}
