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
	/// <summary>Implements the relations factory for the entity: CRWOBAccountHeader. </summary>
	public class CRWOBAccountHeaderRelations
	{
		/// <summary> CTor</summary>
		public CRWOBAccountHeaderRelations()
		{
		}

		/// <summary>Gets all relations of the CRWOBAccountHeaderEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The order is the two one-to-many relations first, then the five many-to-one
			// relations.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CRWOBAccountDetailEntityUsingOahId);
			toReturn.Add(this.CRWOBAuditEventLogEntityUsingOahId);
			toReturn.Add(this.CRWOBAttributeLookupEntityUsingOblIdAccountType);
			toReturn.Add(this.CRWOBAttributeLookupEntityUsingOblIdApprovalStatus);
			toReturn.Add(this.CRWOBAttributeLookupEntityUsingOblIdStatus);
			toReturn.Add(this.CrwOBPeriodHeaderEntityUsingOphId);
			toReturn.Add(this.VesselManagementDetailEntityUsingWelnerenId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBAccountHeaderEntity and CRWOBAccountDetailEntity over the 1:n relation they have, using the relation between the fields: CRWOBAccountHeader.OahId - CRWOBAccountDetail.OahId</summary>
		public virtual IEntityRelation CRWOBAccountDetailEntityUsingOahId
		{
			get
			{
				// Details hang off the header by OahId; the header is the primary-key side and the
				// start entity.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CRWOBAccountDetails", true);

				relation.AddEntityFieldPair(CRWOBAccountHeaderFields.OahId, CRWOBAccountDetailFields.OahId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAccountHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAccountDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBAccountHeaderEntity and CRWOBAuditEventLogEntity over the 1:n relation they have, using the relation between the fields: CRWOBAccountHeader.OahId - CRWOBAuditEventLog.OahId</summary>
		public virtual IEntityRelation CRWOBAuditEventLogEntityUsingOahId
		{
			get
			{
				// Audit log rows can point at a header by OahId as well as at a detail by ObaId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CRWOBAuditEventLogs", true);

				relation.AddEntityFieldPair(CRWOBAccountHeaderFields.OahId, CRWOBAuditEventLogFields.OahId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAccountHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAuditEventLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBAccountHeaderEntity and CRWOBAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: CRWOBAccountHeader.OblIdAccountType - CRWOBAttributeLookup.OblId</summary>
		public virtual IEntityRelation CRWOBAttributeLookupEntityUsingOblIdAccountType
		{
			get
			{
				// Three header fields point at CRWOBAttributeLookup, so each of the three
				// relations has its own navigator name.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CRWOBAttributeLookup", false);

				relation.AddEntityFieldPair(CRWOBAttributeLookupFields.OblId, CRWOBAccountHeaderFields.OblIdAccountType);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAccountHeaderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBAccountHeaderEntity and CRWOBAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: CRWOBAccountHeader.OblIdApprovalStatus - CRWOBAttributeLookup.OblId</summary>
		public virtual IEntityRelation CRWOBAttributeLookupEntityUsingOblIdApprovalStatus
		{
			get
			{
				// The trailing underscore keeps this name apart from the account-type and status
				// relations on the same lookup.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrwobattributeLookup_", false);

				relation.AddEntityFieldPair(CRWOBAttributeLookupFields.OblId, CRWOBAccountHeaderFields.OblIdApprovalStatus);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAccountHeaderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBAccountHeaderEntity and CRWOBAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: CRWOBAccountHeader.OblIdStatus - CRWOBAttributeLookup.OblId</summary>
		public virtual IEntityRelation CRWOBAttributeLookupEntityUsingOblIdStatus
		{
			get
			{
				// The name matches the detail's transaction-type relation, but each is scoped to
				// its own entity, so the two do not clash.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrwobattributeLookup1", false);

				// The status lookup uses OblIdStatus; swapping the field with the approval-status
				// one would load the wrong lookup row.
				relation.AddEntityFieldPair(CRWOBAttributeLookupFields.OblId, CRWOBAccountHeaderFields.OblIdStatus);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAccountHeaderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBAccountHeaderEntity and CrwOBPeriodHeaderEntity over the m:1 relation they have, using the relation between the fields: CRWOBAccountHeader.OphId - CrwOBPeriodHeader.OphId</summary>
		public virtual IEntityRelation CrwOBPeriodHeaderEntityUsingOphId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrwOBPeriodHeader", false);

				// The period header holds the primary key OphId, and the account header holds the
				// matching foreign key.
				relation.AddEntityFieldPair(CrwOBPeriodHeaderFields.OphId, CRWOBAccountHeaderFields.OphId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwOBPeriodHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAccountHeaderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBAccountHeaderEntity and VesselManagementDetailEntity over the m:1 relation they have, using the relation between the fields: CRWOBAccountHeader.WelnerenId - VesselManagementDetail.WelnerenId</summary>
		public virtual IEntityRelation VesselManagementDetailEntityUsingWelnerenId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselManagementDetail", false);

				// Each account header links to one vessel management detail through WelnerenId.
				relation.AddEntityFieldPair(VesselManagementDetailFields.WelnerenId, CRWOBAccountHeaderFields.WelnerenId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselManagementDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAccountHeaderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, by name, between CRWOBAccountHeaderEntity and a subtype entity later defined. </summary>
		/// <param name="subTypeEntityName">Name of the subtypeentity.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes are defined, so this returns null for any name.
			return null;
		}

		/// <summary>gets the inheritance relation for this entity which defines the relation between this entity and its direct supertype. If there is no supertype, it returns null.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCRWOBAccountHeaderRelations
	{
		/// <summary>
		/// These instances are built once and shared for syncing, so callers must not change them.
		/// </summary>
		internal static readonly IEntityRelation CRWOBAccountDetailEntityUsingOahIdStatic = new CRWOBAccountHeaderRelations().CRWOBAccountDetailEntityUsingOahId;
		internal static readonly IEntityRelation CRWOBAuditEventLogEntityUsingOahIdStatic = new CRWOBAccountHeaderRelations().CRWOBAuditEventLogEntityUsingOahId;
		internal static readonly IEntityRelation CRWOBAttributeLookupEntityUsingOblIdAccountTypeStatic = new CRWOBAccountHeaderRelations().CRWOBAttributeLookupEntityUsingOblIdAccountType;
		internal static readonly IEntityRelation CRWOBAttributeLookupEntityUsingOblIdApprovalStatusStatic = new CRWOBAccountHeaderRelations().CRWOBAttributeLookupEntityUsingOblIdApprovalStatus;
		internal static readonly IEntityRelation CRWOBAttributeLookupEntityUsingOblIdStatusStatic = new CRWOBAccountHeaderRelations().CRWOBAttributeLookupEntityUsingOblIdStatus;
		internal static readonly IEntityRelation CrwOBPeriodHeaderEntityUsingOphIdStatic = new CRWOBAccountHeaderRelations().CrwOBPeriodHeaderEntityUsingOphId;
		internal static readonly IEntityRelation VesselManagementDetailEntityUsingWelnerenIdStatic = new CRWOBAccountHeaderRelations().VesselManagementDetailEntityUsingWelnerenId;
	}
}
