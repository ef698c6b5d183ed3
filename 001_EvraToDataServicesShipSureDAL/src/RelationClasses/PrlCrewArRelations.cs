namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PrlCrewAr. </summary>
	public class PrlCrewArRelations
	{
		/// <summary>CTor</summary>
		public PrlCrewArRelations()
		{
		}

		/// <summary>Gets all relations of the PrlCrewArEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// The list is built fresh on each call, and each property read below makes a new
			// relation object, so a caller may change the list or its relations without affecting
			// other callers.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			toReturn.Add(this.PRLAttributeLookupEntityUsingPalIdStatus);
			toReturn.Add(this.PRLClientEntityUsingCliId);
			// The client, period and vessel each appear twice, once through the plain key and once
			// through the Recovery key; the two are told apart only by their relation names, not
			// by the target entity type.
			toReturn.Add(this.PRLClientEntityUsingCliIdRecovery);
			toReturn.Add(this.PRLPeriodEntityUsingPayId);
			toReturn.Add(this.PRLPeriodEntityUsingPayIdRecovery);
			toReturn.Add(this.PRLPeriodTran2EntityUsingPpoId);
			// ConfirmedUsrId appears twice in this list, once against UserDetail and once against
			// VesselUser, so one foreign key field yields two relations.
			toReturn.Add(this.UserDetailEntityUsingConfirmedUsrId);
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.VesselEntityUsingVesIdRecovery);
			toReturn.Add(this.VesselUserEntityUsingConfirmedUsrId);
	
			return toReturn;
		}

		#region Class Property Declarations



		/// <summary>Returns a new IEntityRelation object, between PrlCrewArEntity and CrewPersonalDetailEntity over the 1:1 relation they have, using the relation between the fields:
		/// PrlCrewAr.CrwId - CrewPersonalDetail.CrwId (m:1/1:1)
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// The relation is declared OneToOne, but the summary calls it m:1/1:1: PrlCrewAr
				// holds the foreign key, so many crew records may point at the same crew member.
				// The false flag marks this side as the foreign key side, not the primary key
				// side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "CrewPersonalDetail", false);
				// The primary key field comes first and the foreign key field second; swapping
				// them would reverse the join direction in generated queries.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrlCrewArFields.CrwId);
				// The boolean passed to GetInheritanceInfo is false for the primary key side and
				// true for the foreign key side here, which matches the relation's direction.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlCrewArEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PrlCrewArEntity and PRLAttributeLookupEntity over the 1:1 relation they have, using the relation between the fields:
		/// PrlCrewAr.PalIdStatus - PRLAttributeLookup.PalId (m:1/1:1)
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLAttributeLookupEntityUsingPalIdStatus
		{
			get
			{
				// PalIdStatus holds the status as a PalId in the shared attribute lookup table.
				// PRLExportTemplate uses the same target through PalIdType, and both relations
				// carry the same name, "PRLAttributeLookup".
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "PRLAttributeLookup", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLAttributeLookupFields.PalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrlCrewArFields.PalIdStatus);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlCrewArEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PrlCrewArEntity and PRLClientEntity over the 1:1 relation they have, using the relation between the fields:
		/// PrlCrewAr.CliId - PRLClient.CliId (m:1/1:1)
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLClientEntityUsingCliId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "PRLClient", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLClientFields.CliId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrlCrewArFields.CliId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlCrewArEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PrlCrewArEntity and PRLClientEntity over the 1:1 relation they have, using the relation between the fields:
		/// PrlCrewAr.CliIdRecovery - Prlclient1.CliId (m:1/1:1)
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLClientEntityUsingCliIdRecovery
		{
			get
			{
				// "Prlclient1" is the name under which the recovery client relation is exposed and
				// aliased. It must stay distinct from "PRLClient" so that both client joins can
				// appear in the same query.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Prlclient1", false);
				// The PRLClient primary key is joined to CliIdRecovery instead of CliId, so this
				// relation reaches the client named by the recovery column.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLClientFields.CliId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrlCrewArFields.CliIdRecovery);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlCrewArEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PrlCrewArEntity and PRLPeriodEntity over the 1:1 relation they have, using the relation between the fields:
		/// PrlCrewAr.PayId - PRLPeriod.PayId (m:1/1:1)
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLPeriodEntityUsingPayId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "PRLPeriod", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLPeriodFields.PayId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrlCrewArFields.PayId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlCrewArEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PrlCrewArEntity and PRLPeriodEntity over the 1:1 relation they have, using the relation between the fields:
		/// PrlCrewAr.PayIdRecovery - Prlperiod1.PayId (m:1/1:1)
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLPeriodEntityUsingPayIdRecovery
		{
			get
			{
				// "Prlperiod1" keeps the recovery period separate from the "PRLPeriod" relation
				// above, even though both target PRLPeriodEntity.PayId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Prlperiod1", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLPeriodFields.PayId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrlCrewArFields.PayIdRecovery);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlCrewArEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PrlCrewArEntity and PRLPeriodTran2Entity over the 1:1 relation they have, using the relation between the fields:
		/// PrlCrewAr.PpoId - PRLPeriodTran2.PpoId (m:1/1:1)
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLPeriodTran2EntityUsingPpoId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "PRLPeriodTran2", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLPeriodTran2Fields.PpoId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrlCrewArFields.PpoId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTran2Entity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlCrewArEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PrlCrewArEntity and UserDetailEntity over the 1:1 relation they have, using the relation between the fields:
		/// PrlCrewAr.ConfirmedUsrId - UserDetail.UsrId (m:1/1:1)
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingConfirmedUsrId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "UserDetail", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserDetailFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrlCrewArFields.ConfirmedUsrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlCrewArEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PrlCrewArEntity and VesselEntity over the 1:1 relation they have, using the relation between the fields:
		/// PrlCrewAr.VesId - Vessel.VesId (m:1/1:1)
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Vessel", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrlCrewArFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlCrewArEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PrlCrewArEntity and VesselEntity over the 1:1 relation they have, using the relation between the fields:
		/// PrlCrewAr.VesIdRecovery - Vessel1.VesId (m:1/1:1)
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdRecovery
		{
			get
			{
				// "Vessel1" is the recovery vessel relation. Renaming it to "Vessel" would make it
				// collide with VesselEntityUsingVesId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Vessel1", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrlCrewArFields.VesIdRecovery);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlCrewArEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PrlCrewArEntity and VesselUserEntity over the 1:1 relation they have, using the relation between the fields:
		/// PrlCrewAr.ConfirmedUsrId - VesselUser.UsrId (m:1/1:1)
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselUserEntityUsingConfirmedUsrId
		{
			get
			{
				// This relation shares its foreign key field, ConfirmedUsrId, with the UserDetail
				// relation, so a single value is expected to match a UsrId in both tables.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "VesselUser", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselUserFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrlCrewArFields.ConfirmedUsrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlCrewArEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null; }

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPrlCrewArRelations
	{
		/// <summary>
		/// Each field is built once, when the class is first used, and the same instance is shared
		/// from then on. Code that uses these for syncing must not change them.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new PrlCrewArRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLAttributeLookupEntityUsingPalIdStatusStatic = new PrlCrewArRelations().PRLAttributeLookupEntityUsingPalIdStatus;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLClientEntityUsingCliIdStatic = new PrlCrewArRelations().PRLClientEntityUsingCliId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLClientEntityUsingCliIdRecoveryStatic = new PrlCrewArRelations().PRLClientEntityUsingCliIdRecovery;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLPeriodEntityUsingPayIdStatic = new PrlCrewArRelations().PRLPeriodEntityUsingPayId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLPeriodEntityUsingPayIdRecoveryStatic = new PrlCrewArRelations().PRLPeriodEntityUsingPayIdRecovery;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLPeriodTran2EntityUsingPpoIdStatic = new PrlCrewArRelations().PRLPeriodTran2EntityUsingPpoId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingConfirmedUsrIdStatic = new PrlCrewArRelations().UserDetailEntityUsingConfirmedUsrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new PrlCrewArRelations().VesselEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdRecoveryStatic = new PrlCrewArRelations().VesselEntityUsingVesIdRecovery;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselUserEntityUsingConfirmedUsrIdStatic = new PrlCrewArRelations().VesselUserEntityUsingConfirmedUsrId;

		/// <summary>CTor</summary>
		static StaticPrlCrewArRelations()
		{
		}
	}
}
