///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.10
// Code is generated on: 
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InsuranceClaims. </summary>
	public partial class InsuranceClaimsRelations
	{
		/// <summary>CTor</summary>
		public InsuranceClaimsRelations()
		{
		}

		/// <summary>Gets all relations of the InsuranceClaimsEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list if there are no relations.</returns>
		public virtual List<IEntityRelation> GetAllRelations() {
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Each call builds fresh relation objects through the property getters, so callers may
			// change the returned list and its items without touching any shared state.
			toReturn.Add(this.InsuranceClaimAuditLogEntityUsingIalIclid);
			toReturn.Add(this.RiskAssessmentAreaEntityUsingIclSystemArea);
			toReturn.Add(this.InsuranceTypeEntityUsingIctId);
			toReturn.Add(this.PortEntityUsingIclPortFrom);
			toReturn.Add(this.PortEntityUsingIclPortTo);
			toReturn.Add(this.VesselEntityUsingVesId);

			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between InsuranceClaimsEntity and InsuranceClaimAuditLogEntity over the 1:n relation they have, using the relation between the fields:
		/// InsuranceClaims.IclId - InsuranceClaimAuditLog.IalIclid
		/// </summary>
		public virtual IEntityRelation InsuranceClaimAuditLogEntityUsingIalIclid {
			get
			{
				// The name "InsuranceClaimAuditLogs" is the navigator on the claim side, and the
				// true flag marks the claim as the primary key side of this 1:n link.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InsuranceClaimAuditLogs", true);
				// The claim's IclId is paired with the audit log's IalIclid, so the claim is the
				// start entity and the log rows hang off it.
				relation.AddEntityFieldPair(InsuranceClaimsFields.IclId, InsuranceClaimAuditLogFields.IalIclid);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InsuranceClaimsEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InsuranceClaimAuditLogEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InsuranceClaimsEntity and RiskAssessmentAreaEntity over the m:1 relation they have, using the relation between the fields:
		/// InsuranceClaims.IclSystemArea - RiskAssessmentArea.NtyId
		/// </summary>
		public virtual IEntityRelation RiskAssessmentAreaEntityUsingIclSystemArea {
			get
			{
				// The false flag marks the claim as the foreign key side; "RiskAssessmentArea"
				// names the navigator on the claim that holds the single area.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "RiskAssessmentArea", false);
				// The pair is given primary key first: NtyId on the area, then IclSystemArea on
				// the claim. Swapping the two would reverse which side is treated as the key
				// owner.
				relation.AddEntityFieldPair(RiskAssessmentAreaFields.NtyId, InsuranceClaimsFields.IclSystemArea);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentAreaEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InsuranceClaimsEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InsuranceClaimsEntity and InsuranceTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// InsuranceClaims.IctId - InsuranceType.IctId
		/// </summary>
		public virtual IEntityRelation InsuranceTypeEntityUsingIctId {
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InsuranceType", false);
				relation.AddEntityFieldPair(InsuranceTypeFields.IctId, InsuranceClaimsFields.IctId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InsuranceTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InsuranceClaimsEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InsuranceClaimsEntity and PortEntity over the m:1 relation they have, using the relation between the fields:
		/// InsuranceClaims.IclPortFrom - Port.PrtId
		/// </summary>
		public virtual IEntityRelation PortEntityUsingIclPortFrom {
			get
			{
				// Both port relations target PortEntity, so they differ only by navigator name,
				// "Port" here and "Port_" below, and by the claim field they use.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Port", false);
				relation.AddEntityFieldPair(PortFields.PrtId, InsuranceClaimsFields.IclPortFrom);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InsuranceClaimsEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InsuranceClaimsEntity and PortEntity over the m:1 relation they have, using the relation between the fields:
		/// InsuranceClaims.IclPortTo - Port_.PrtId
		/// </summary>
		public virtual IEntityRelation PortEntityUsingIclPortTo {
			get
			{
				// The trailing underscore keeps this navigator name distinct from the "Port"
				// navigator built from IclPortFrom. Two relations to one entity need different
				// names so they can be told apart.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Port_", false);
				relation.AddEntityFieldPair(PortFields.PrtId, InsuranceClaimsFields.IclPortTo);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InsuranceClaimsEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InsuranceClaimsEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// InsuranceClaims.VesId - Vessel.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId {
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// Every m:1 getter here passes the primary key field of the target first and the
				// claim's foreign key field second, with the claim as the foreign key side.
				relation.AddEntityFieldPair(VesselFields.VesId, InsuranceClaimsFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InsuranceClaimsEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation object required for the specified subTypeEntityName.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation object for.</param>
		/// <returns>IEntityRelation object</returns>
		/// <exception cref="ArgumentOutOfRangeException">If the name of the subtype is unknown in the context of this RelationsFactory.</exception>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance hierarchy is defined for this entity, so every subtype name,
			// including null, yields null rather than the exception the summary names.
			return null;
		}
		/// <summary>Returns the relation object for the super type in the entity hierarchy. Only available in TargetPerEntity inheritance hierarchies</summary>
		/// <returns>IEntityRelation object</returns>
		/// <exception cref="InvalidOperationException">If this relations object does not represent a type in a TargetPerEntity inheritance structure</exception>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This returns null because no supertype exists, and no InvalidOperationException is
			// thrown.
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticInsuranceClaimsRelations
	{
		/// <summary>
		/// Each static field is built once when the class is initialised and then shared, so these
		/// instances must not be altered by callers.
		/// </summary>
		internal static readonly IEntityRelation InsuranceClaimAuditLogEntityUsingIalIclidStatic = new InsuranceClaimsRelations().InsuranceClaimAuditLogEntityUsingIalIclid;
		internal static readonly IEntityRelation RiskAssessmentAreaEntityUsingIclSystemAreaStatic = new InsuranceClaimsRelations().RiskAssessmentAreaEntityUsingIclSystemArea;
		internal static readonly IEntityRelation InsuranceTypeEntityUsingIctIdStatic = new InsuranceClaimsRelations().InsuranceTypeEntityUsingIctId;
		internal static readonly IEntityRelation PortEntityUsingIclPortFromStatic = new InsuranceClaimsRelations().PortEntityUsingIclPortFrom;
		internal static readonly IEntityRelation PortEntityUsingIclPortToStatic = new InsuranceClaimsRelations().PortEntityUsingIclPortTo;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new InsuranceClaimsRelations().VesselEntityUsingVesId;
	}
}
