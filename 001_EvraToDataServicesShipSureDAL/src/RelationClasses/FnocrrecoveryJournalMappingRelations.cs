using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FnocrrecoveryJournalMapping. </summary>
	public class FnocrrecoveryJournalMappingRelations
	{

		/// <summary>Returns all relations of the entity as a list of IEntityRelation objects.</summary>
		/// <returns>All relations of the entity as a list of IEntityRelation objects.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Two many-to-one links: one to the attribute lookup through OcrjournalAction, one to
			// the recovery record through FcrId.
			toReturn.Add(this.FNAttributeLookupEntityUsingOcrjournalAction);
			toReturn.Add(this.FnOcrRecoveryEntityUsingFcrId);
			return toReturn;
		}

		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="FnocrrecoveryJournalMappingRelations"/> class.</summary>
		public FnocrrecoveryJournalMappingRelations()
		{
		}
		#endregion

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between FnocrrecoveryJournalMappingEntity and FNAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// FNAttributeLookup.FnlId - FnocrrecoveryJournalMapping.OcrjournalAction</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNAttributeLookupEntityUsingOcrjournalAction
		{
			get
			{
				// The navigator is named "FNAttributeLookup", and FnOcrRecoveryRelations uses the
				// same name for its own lookup link; each belongs to a different entity, so they
				// do not collide.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation	=	new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FNAttributeLookup", false);
				// The foreign key column here is OcrjournalAction, not a column named FnlId, so
				// the join is FnlId on the lookup equal to OcrjournalAction on the mapping.
				relation.AddEntityFieldPair(FNAttributeLookupFields.FnlId, FnocrrecoveryJournalMappingFields.OcrjournalAction);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnocrrecoveryJournalMappingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between FnocrrecoveryJournalMappingEntity and FnOcrRecoveryEntity over the m:1 relation they have, using the relation between the fields:
		/// FnOcrRecovery.FcrId - FnocrrecoveryJournalMapping.FcrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnOcrRecoveryEntityUsingFcrId
		{
			get
			{
				// Many-to-one to the recovery record; this is the reverse of the one-to-many
				// "FnocrrecoveryJournalMappings" relation in FnOcrRecoveryRelations.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation	=	new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FnOcrRecovery", false);
				// PK FcrId on the recovery first, then the mapping's FcrId; this must stay the
				// same pair as the reverse relation.
				relation.AddEntityFieldPair(FnOcrRecoveryFields.FcrId, FnocrrecoveryJournalMappingFields.FcrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnOcrRecoveryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnocrrecoveryJournalMappingEntity", true);
				return relation;
			}
		}
		#endregion

		#region Inheritance relation getters

		/// <summary>Creates a new relation based on 'subTypeEntityName' passed in, with for FnocrrecoveryJournalMappingEntity a related subType entity. As inheritance can be nested, the subTypeEntityName has to
		/// indicate a subtype of FnocrrecoveryJournalMappingEntity. The hierarchy isn't validated as such, the name is taken as-is.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity which has to be related to FnocrrecoveryJournalMappingEntity.</param>
		/// <returns>An IEntityRelation implementation which represents the relation from a FnocrrecoveryJournalMappingEntity object to a subtype represented by subTypeEntityName.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes are mapped; always null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Gets the inheritance relation for this entity which represents the relation of this entity with its supertype entity</summary>
		/// <returns>An IEntityRelation implementation representing a relation from this entity (subtype) with its supertype, or null if the entity doesn't have any supertype.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Null means this entity has no supertype.
			return null;
		}
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFnocrrecoveryJournalMappingRelations
	{
		/// <summary>
		/// Each shared instance is created once on first use.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNAttributeLookupEntityUsingOcrjournalActionStatic = new FnocrrecoveryJournalMappingRelations().FNAttributeLookupEntityUsingOcrjournalAction;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnOcrRecoveryEntityUsingFcrIdStatic = new FnocrrecoveryJournalMappingRelations().FnOcrRecoveryEntityUsingFcrId;
	}
}
