using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FnOcrRecovery. </summary>
	public class FnOcrRecoveryRelations
	{

		/// <summary>Returns all relations of the entity as a list of IEntityRelation objects.</summary>
		/// <returns>All relations of the entity as a list of IEntityRelation objects.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The first relation is one-to-many to the journal mappings; the other six are
			// many-to-one links where this record holds the foreign key.
			toReturn.Add(this.FnocrrecoveryJournalMappingEntityUsingFcrId);
			toReturn.Add(this.AccountMasterEntityUsingAccId);
			toReturn.Add(this.FNAttributeLookupEntityUsingFcrAction);
			toReturn.Add(this.CrewMovementTypeEntityUsingStsId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			toReturn.Add(this.CrewRankEntityUsingRnkId);
			toReturn.Add(this.CrewServiceDetailEntityUsingSetId);
			return toReturn;
		}

		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="FnOcrRecoveryRelations"/> class.</summary>
		public FnOcrRecoveryRelations()
		{
		}
		#endregion

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between FnOcrRecoveryEntity and FnocrrecoveryJournalMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// FnOcrRecovery.FcrId - FnocrrecoveryJournalMapping.FcrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnocrrecoveryJournalMappingEntityUsingFcrId
		{
			get
			{
				// true puts the recovery record on the primary key side; the mappings collection
				// is exposed as "FnocrrecoveryJournalMappings".
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation	=	new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FnocrrecoveryJournalMappings", true);
				// The same FcrId pair as in FnocrrecoveryJournalMappingRelations, given in PK then
				// FK order.
				relation.AddEntityFieldPair(FnOcrRecoveryFields.FcrId, FnocrrecoveryJournalMappingFields.FcrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnOcrRecoveryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnocrrecoveryJournalMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between FnOcrRecoveryEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields:
		/// AccountMaster.AccId - FnOcrRecovery.AccId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountMasterEntityUsingAccId
		{
			get
			{
				// This and the links below all pass false, making this record the FK side; the
				// inheritance flags below therefore give true for FnOcrRecoveryEntity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation	=	new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AccountMaster", false);
				// AccId on AccountMaster is the key; AccId on this record refers to it.
				relation.AddEntityFieldPair(AccountMasterFields.AccId, FnOcrRecoveryFields.AccId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnOcrRecoveryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between FnOcrRecoveryEntity and FNAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// FNAttributeLookup.FnlId - FnOcrRecovery.FcrAction</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNAttributeLookupEntityUsingFcrAction
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation	=	new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FNAttributeLookup", false);
				// The foreign key is FcrAction, matched to FnlId on the lookup; this is the same
				// lookup entity the journal mapping joins through OcrjournalAction.
				relation.AddEntityFieldPair(FNAttributeLookupFields.FnlId, FnOcrRecoveryFields.FcrAction);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnOcrRecoveryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between FnOcrRecoveryEntity and CrewMovementTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewMovementType.StsId - FnOcrRecovery.StsId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMovementTypeEntityUsingStsId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation	=	new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewMovementType", false);
				// StsId on this record refers to the crew movement type.
				relation.AddEntityFieldPair(CrewMovementTypeFields.StsId, FnOcrRecoveryFields.StsId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMovementTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnOcrRecoveryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between FnOcrRecoveryEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPersonalDetail.CrwId - FnOcrRecovery.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation	=	new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
				// CrwId on this record refers to the crew personal detail.
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, FnOcrRecoveryFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnOcrRecoveryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between FnOcrRecoveryEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewRank.RnkId - FnOcrRecovery.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation	=	new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);
				// RnkId on this record refers to the crew rank.
				relation.AddEntityFieldPair(CrewRankFields.RnkId, FnOcrRecoveryFields.RnkId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnOcrRecoveryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between FnOcrRecoveryEntity and CrewServiceDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewServiceDetail.SetId - FnOcrRecovery.SetId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingSetId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation	=	new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewServiceDetail", false);
				// SetId on this record refers to the crew service detail.
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, FnOcrRecoveryFields.SetId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnOcrRecoveryEntity", true);
				return relation;
			}
		}
		#endregion

		#region Inheritance relation getters

		/// <summary>Creates a new relation based on 'subTypeEntityName' passed in, with for FnOcrRecoveryEntity a related subType entity. As inheritance can be nested, the subTypeEntityName has to
		/// indicate a subtype of FnOcrRecoveryEntity. The hierarchy isn't validated as such, the name is taken as-is.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity which has to be related to FnOcrRecoveryEntity.</param>
		/// <returns>An IEntityRelation implementation which represents the relation from a FnOcrRecoveryEntity object to a subtype represented by subTypeEntityName.</returns>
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
	internal static class StaticFnOcrRecoveryRelations
	{
		/// <summary>
		/// One shared instance per relation, each built once on first use from a new
		/// FnOcrRecoveryRelations instance.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnocrrecoveryJournalMappingEntityUsingFcrIdStatic = new FnOcrRecoveryRelations().FnocrrecoveryJournalMappingEntityUsingFcrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountMasterEntityUsingAccIdStatic = new FnOcrRecoveryRelations().AccountMasterEntityUsingAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNAttributeLookupEntityUsingFcrActionStatic = new FnOcrRecoveryRelations().FNAttributeLookupEntityUsingFcrAction;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMovementTypeEntityUsingStsIdStatic = new FnOcrRecoveryRelations().CrewMovementTypeEntityUsingStsId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new FnOcrRecoveryRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkIdStatic = new FnOcrRecoveryRelations().CrewRankEntityUsingRnkId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingSetIdStatic = new FnOcrRecoveryRelations().CrewServiceDetailEntityUsingSetId;
	}
}
