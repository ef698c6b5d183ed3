///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.11
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////

using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CRWOBAccountDetail. </summary>
	public class CRWOBAccountDetailRelations
	{
		/// <summary> CTor</summary>
		public CRWOBAccountDetailRelations()
		{
		}

		/// <summary>Gets all relations of the CRWOBAccountDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The order follows the properties below: one-to-many relations first, then
			// many-to-one; code that reads the list by position depends on it.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CRWOBAuditEventLogEntityUsingObaId);
			toReturn.Add(this.PRLPeriodTran2EntityUsingObaIdOnboardTx);
			toReturn.Add(this.CrewPayScaleItemNameEntityUsingPsnId);
			toReturn.Add(this.ApsListItemEntityUsingAliIdAllotmentReason);
			toReturn.Add(this.CRWOBAccountHeaderEntityUsingOahId);
			toReturn.Add(this.CRWOBAttributeLookupEntityUsingOblIdTransactionStatus);
			toReturn.Add(this.CRWOBAttributeLookupEntityUsingOblIdTransactionType);
			toReturn.Add(this.PortEntityUsingPtrId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBAccountDetailEntity and CRWOBAuditEventLogEntity over the 1:n relation they have, using the relation between the fields: CRWOBAccountDetail.ObaId - CRWOBAuditEventLog.ObaId</summary>
		public virtual IEntityRelation CRWOBAuditEventLogEntityUsingObaId
		{
			get
			{
				// The detail row owns ObaId, so it is the primary-key side and the audit log rows
				// hold the foreign key.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CRWOBAuditEventLogs", true);

				relation.AddEntityFieldPair(CRWOBAccountDetailFields.ObaId, CRWOBAuditEventLogFields.ObaId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAccountDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAuditEventLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBAccountDetailEntity and PRLPeriodTran2Entity over the 1:n relation they have, using the relation between the fields: CRWOBAccountDetail.ObaId - PRLPeriodTran2.ObaIdOnboardTx</summary>
		public virtual IEntityRelation PRLPeriodTran2EntityUsingObaIdOnboardTx
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PRLPeriodTran2s", true);

				// The field names differ, so the detail's ObaId is matched to ObaIdOnboardTx on
				// the payroll transaction and not to a field called ObaId.
				relation.AddEntityFieldPair(CRWOBAccountDetailFields.ObaId, PRLPeriodTran2Fields.ObaIdOnboardTx);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAccountDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTran2Entity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBAccountDetailEntity and CrewPayScaleItemNameEntity over the m:1 relation they have, using the relation between the fields: CRWOBAccountDetail.PsnId - CrewPayScaleItemName.PsnId</summary>
		public virtual IEntityRelation CrewPayScaleItemNameEntityUsingPsnId
		{
			get
			{
				// In many-to-one relations the related entity holds the primary key, so its field
				// goes first in the pair and the start flag is false.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPayScaleItemName", false);

				// The pair is primary key first and foreign key second:
				// CrewPayScaleItemName.PsnId, then the detail's PsnId.
				relation.AddEntityFieldPair(CrewPayScaleItemNameFields.PsnId, CRWOBAccountDetailFields.PsnId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPayScaleItemNameEntity", false);
				// The detail is the foreign-key side and also the side the relation starts from,
				// so it passes true.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAccountDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBAccountDetailEntity and ApsListItemEntity over the m:1 relation they have, using the relation between the fields: CRWOBAccountDetail.AliIdAllotmentReason - ApsListItem.AliId</summary>
		public virtual IEntityRelation ApsListItemEntityUsingAliIdAllotmentReason
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ApsListItem", false);

				// The detail field AliIdAllotmentReason points at ApsListItem.AliId, so the two
				// field names differ.
				relation.AddEntityFieldPair(ApsListItemFields.AliId, CRWOBAccountDetailFields.AliIdAllotmentReason);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAccountDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBAccountDetailEntity and CRWOBAccountHeaderEntity over the m:1 relation they have, using the relation between the fields: CRWOBAccountDetail.OahId - CRWOBAccountHeader.OahId</summary>
		public virtual IEntityRelation CRWOBAccountHeaderEntityUsingOahId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CRWOBAccountHeader", false);

				// This is the other end of the header's one-to-many to its details, with the same
				// OahId pair in reverse roles.
				relation.AddEntityFieldPair(CRWOBAccountHeaderFields.OahId, CRWOBAccountDetailFields.OahId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAccountHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAccountDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBAccountDetailEntity and CRWOBAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: CRWOBAccountDetail.OblIdTransactionStatus - CRWOBAttributeLookup.OblId</summary>
		public virtual IEntityRelation CRWOBAttributeLookupEntityUsingOblIdTransactionStatus
		{
			get
			{
				// Two relations go to CRWOBAttributeLookup, so each needs its own navigator name;
				// this one uses the plain entity name.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CRWOBAttributeLookup", false);

				relation.AddEntityFieldPair(CRWOBAttributeLookupFields.OblId, CRWOBAccountDetailFields.OblIdTransactionStatus);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAccountDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBAccountDetailEntity and CRWOBAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: CRWOBAccountDetail.OblIdTransactionType - CRWOBAttributeLookup.OblId</summary>
		public virtual IEntityRelation CRWOBAttributeLookupEntityUsingOblIdTransactionType
		{
			get
			{
				// The second lookup relation uses a numbered name so it does not clash with the
				// transaction-status relation above.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrwobattributeLookup1", false);

				// Transaction type and status both point at CRWOBAttributeLookup.OblId and differ
				// only in the detail field used.
				relation.AddEntityFieldPair(CRWOBAttributeLookupFields.OblId, CRWOBAccountDetailFields.OblIdTransactionType);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAccountDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBAccountDetailEntity and PortEntity over the m:1 relation they have, using the relation between the fields: CRWOBAccountDetail.PtrId - Port.PrtId</summary>
		public virtual IEntityRelation PortEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Port", false);

				// The detail field is spelled PtrId and the port key is PrtId; the pair links the
				// two even though the names differ.
				relation.AddEntityFieldPair(PortFields.PrtId, CRWOBAccountDetailFields.PtrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAccountDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, by name, between CRWOBAccountDetailEntity and a subtype entity later defined. </summary>
		/// <param name="subTypeEntityName">Name of the subtypeentity.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so this always returns null whatever name is given.
			return null;
		}

		/// <summary>gets the inheritance relation for this entity which defines the relation between this entity and its direct supertype. If there is no supertype, it returns null.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// The entity has no supertype, so there is no inheritance relation to give back.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCRWOBAccountDetailRelations
	{
		/// <summary>
		/// Every field makes a new relations object once and keeps a single relation instance for
		/// syncing.
		/// </summary>
		internal static readonly IEntityRelation CRWOBAuditEventLogEntityUsingObaIdStatic = new CRWOBAccountDetailRelations().CRWOBAuditEventLogEntityUsingObaId;
		internal static readonly IEntityRelation PRLPeriodTran2EntityUsingObaIdOnboardTxStatic = new CRWOBAccountDetailRelations().PRLPeriodTran2EntityUsingObaIdOnboardTx;
		internal static readonly IEntityRelation CrewPayScaleItemNameEntityUsingPsnIdStatic = new CRWOBAccountDetailRelations().CrewPayScaleItemNameEntityUsingPsnId;
		internal static readonly IEntityRelation ApsListItemEntityUsingAliIdAllotmentReasonStatic = new CRWOBAccountDetailRelations().ApsListItemEntityUsingAliIdAllotmentReason;
		internal static readonly IEntityRelation CRWOBAccountHeaderEntityUsingOahIdStatic = new CRWOBAccountDetailRelations().CRWOBAccountHeaderEntityUsingOahId;
		internal static readonly IEntityRelation CRWOBAttributeLookupEntityUsingOblIdTransactionStatusStatic = new CRWOBAccountDetailRelations().CRWOBAttributeLookupEntityUsingOblIdTransactionStatus;
		internal static readonly IEntityRelation CRWOBAttributeLookupEntityUsingOblIdTransactionTypeStatic = new CRWOBAccountDetailRelations().CRWOBAttributeLookupEntityUsingOblIdTransactionType;
		internal static readonly IEntityRelation PortEntityUsingPtrIdStatic = new CRWOBAccountDetailRelations().PortEntityUsingPtrId;
	}
}
