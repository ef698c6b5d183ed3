///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the retrieval of IEntityRelation objects in which VesselEntity participates.</summary>
	public partial class VesselRelations
	{
		/// <summary>Returns an IEntityRelation object which is the relationobject between VesselEntity and InspectionEntity over the 1:n relation they have.</summary>
		public virtual IEntityRelation InspectionEntityUsingVesId
		{
			get
			{
				// Every getter in this class builds a new EntityRelation on each read and never
				// caches it. A caller can therefore change the returned object, for example by
				// setting an alias or join hint for one query, without affecting any other caller.
				// The cost is one allocation per access, so code that reads a relation in a loop
				// should read it once. OneToMany with true as the third argument marks
				// VesselEntity as the primary-key (start) side, so a join built from this relation
				// runs from Vessel out to its many Inspection rows. The string names the related
				// collection on the vessel side. It is written out literally rather than derived
				// from the entity name, so renaming the entity leaves it unchanged.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Inspections" , true);
				// The link is a single column pair: the vessel's VesId against the inspection's
				// VesId. The primary-key field must come first and the foreign-key field second,
				// matching the direction set above; swapping them would turn the join around. A
				// vessel with no matching inspection rows simply yields an empty set, and an inner
				// join over this relation drops that vessel.
				relation.AddEntityFieldPair(VesselFields.VesId, InspectionFields.VesId);
				// Inheritance info for both sides is looked up by entity name string, so these
				// strings must match the entity names registered with the provider exactly. A typo
				// is not caught at compile time and only shows up when a query using this relation
				// runs. The Boolean passed differs between the two sides, true here for the
				// primary-key side and false for the foreign-key side, and every relation in this
				// class keeps that same pattern.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				// This uses the same lookup as the line above, for the many side. Keep the name
				// equal to the type whose fields are paired above, or the inheritance filter will
				// be applied to the wrong entity.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionEntity", false);

				// The returned relation is fully set up and owned by the caller. Nothing else
				// holds a reference to it.
				return relation;
			}
		}
		
		/// <summary>Returns an IEntityRelation object which is the relationobject between VesselEntity and InsuranceClaimsEntity over the 1:n relation they have.</summary>
		public virtual IEntityRelation InsuranceClaimsEntityUsingVesId
		{
			get
			{
				// This name is the entity name unchanged, not a plural like most others in this
				// class. It stays as written because the name is matched literally.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "InsuranceClaims" , true);
				relation.AddEntityFieldPair(VesselFields.VesId, InsuranceClaimsFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InsuranceClaimsEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns an IEntityRelation object which is the relationobject between VesselEntity and MarineVesselMappingEntity over the 1:n relation they have.</summary>
		public virtual IEntityRelation MarineVesselMappingEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "MarineVesselMappings" , true);
				// This relation follows the same one-to-many pattern on VesId as the others. Each
				// vessel may have zero or more mapping rows, and the relation itself does nothing
				// to enforce uniqueness of those rows.
				relation.AddEntityFieldPair(VesselFields.VesId, MarineVesselMappingFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MarineVesselMappingEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns an IEntityRelation object which is the relationobject between VesselEntity and PortPlanningActivityCommentEntity over the 1:n relation they have.</summary>
		public virtual IEntityRelation PortPlanningActivityCommentEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PortPlanningActivityComments" , true);
				relation.AddEntityFieldPair(VesselFields.VesId, PortPlanningActivityCommentFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortPlanningActivityCommentEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns an IEntityRelation object which is the relationobject between VesselEntity and PosAuditLogEntity over the 1:n relation they have.</summary>
		public virtual IEntityRelation PosAuditLogEntityUsingVesId
		{
			get
			{
				// The collection name here uses different casing from the entity type name. It is
				// matched as written, so do not normalize it to the type's spelling.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PosauditLogs" , true);
				relation.AddEntityFieldPair(VesselFields.VesId, PosAuditLogFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAuditLogEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns an IEntityRelation object which is the relationobject between VesselEntity and POSBunkerTankDetailEntity over the 1:n relation they have.</summary>
		public virtual IEntityRelation POSBunkerTankDetailEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "POSBunkerTankDetails" , true);
				relation.AddEntityFieldPair(VesselFields.VesId, POSBunkerTankDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSBunkerTankDetailEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns an IEntityRelation object which is the relationobject between VesselEntity and PoslistEntity over the 1:n relation they have.</summary>
		public virtual IEntityRelation PoslistEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Poslists" , true);
				relation.AddEntityFieldPair(VesselFields.VesId, PoslistFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PoslistEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns an IEntityRelation object which is the relationobject between VesselEntity and POSPortPlanningActivityEntity over the 1:n relation they have.</summary>
		public virtual IEntityRelation POSPortPlanningActivityEntityUsingVesId
		{
			get
			{
				// This plural is irregular and is spelled out literally instead of being built by
				// appending a letter. Any code that builds these names by appending "s" would not
				// match it.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "POSPortPlanningActivities" , true);
				relation.AddEntityFieldPair(VesselFields.VesId, POSPortPlanningActivityFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSPortPlanningActivityEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns an IEntityRelation object which is the relationobject between VesselEntity and PosseapassageEntity over the 1:n relation they have.</summary>
		public virtual IEntityRelation PosseapassageEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Posseapassages" , true);
				relation.AddEntityFieldPair(VesselFields.VesId, PosseapassageFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns an IEntityRelation object which is the relationobject between VesselEntity and VesAccommodationEntity over the 1:n relation they have.</summary>
		public virtual IEntityRelation VesAccommodationEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesAccommodations" , true);
				relation.AddEntityFieldPair(VesselFields.VesId, VesAccommodationFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesAccommodationEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns an IEntityRelation object which is the relationobject between VesselEntity and VescertifEntity over the 1:n relation they have.</summary>
		public virtual IEntityRelation VescertifEntityUsingVesId
		{
			get
			{
				// Vescertif and Vescertificate are two separate related types. Each one joins on
				// VesId through its own relation, so a query over both must add both relations.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Vescertifs" , true);
				relation.AddEntityFieldPair(VesselFields.VesId, VescertifFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VescertifEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns an IEntityRelation object which is the relationobject between VesselEntity and VescertificateEntity over the 1:n relation they have.</summary>
		public virtual IEntityRelation VescertificateEntityUsingVesId
		{
			get
			{
				// Unlike most relations here, this collection name does not follow the entity type
				// name: it reads VesselCertificates for VescertificateEntity. Lookups by name must
				// use this string.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesselCertificates" , true);
				relation.AddEntityFieldPair(VesselFields.VesId, VescertificateFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VescertificateEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns an IEntityRelation object which is the relationobject between VesselEntity and VesCrewProfileEntity over the 1:n relation they have.</summary>
		public virtual IEntityRelation VesCrewProfileEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesCrewProfiles" , true);
				relation.AddEntityFieldPair(VesselFields.VesId, VesCrewProfileFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesCrewProfileEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns an IEntityRelation object which is the relationobject between VesselEntity and VesDryDockIwsdetailEntity over the 1:n relation they have.</summary>
		public virtual IEntityRelation VesDryDockIwsdetailEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesDryDockIwsdetails" , true);
				relation.AddEntityFieldPair(VesselFields.VesId, VesDryDockIwsdetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDryDockIwsdetailEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns an IEntityRelation object which is the relationobject between VesselEntity and VesInventoryEntity over the 1:n relation they have.</summary>
		public virtual IEntityRelation VesInventoryEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesInventories" , true);
				relation.AddEntityFieldPair(VesselFields.VesId, VesInventoryFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns an IEntityRelation object which is the relationobject between VesselEntity and VesITFAgreementEntity over the 1:n relation they have.</summary>
		public virtual IEntityRelation VesITFAgreementEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesITFAgreements" , true);
				relation.AddEntityFieldPair(VesselFields.VesId, VesITFAgreementFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesITFAgreementEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns an IEntityRelation object which is the relationobject between VesselEntity and VESModuleAssociationEntity over the 1:n relation they have.</summary>
		public virtual IEntityRelation VESModuleAssociationEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VESModuleAssociations" , true);
				relation.AddEntityFieldPair(VesselFields.VesId, VESModuleAssociationFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESModuleAssociationEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns an IEntityRelation object which is the relationobject between VesselEntity and VesparticularEntity over the 1:n relation they have.</summary>
		public virtual IEntityRelation VesparticularEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Vesparticulars" , true);
				relation.AddEntityFieldPair(VesselFields.VesId, VesparticularFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns an IEntityRelation object which is the relationobject between VesselEntity and VesPerformanceEntity over the 1:n relation they have.</summary>
		public virtual IEntityRelation VesPerformanceEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesPerformances" , true);
				relation.AddEntityFieldPair(VesselFields.VesId, VesPerformanceFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns an IEntityRelation object which is the relationobject between VesselEntity and VESRespOfficeServiceHistoryEntity over the 1:n relation they have.</summary>
		public virtual IEntityRelation VESRespOfficeServiceHistoryEntityUsingVesId
		{
			get
			{
				// This is another irregular plural that is kept literally, like the one for port
				// planning activities.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VESRespOfficeServiceHistories" , true);
				relation.AddEntityFieldPair(VesselFields.VesId, VESRespOfficeServiceHistoryFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESRespOfficeServiceHistoryEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns an IEntityRelation object which is the relationobject between VesselEntity and VesSafetyInfoEntity over the 1:n relation they have.</summary>
		public virtual IEntityRelation VesSafetyInfoEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesSafetyInfos" , true);
				relation.AddEntityFieldPair(VesselFields.VesId, VesSafetyInfoFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesSafetyInfoEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns an IEntityRelation object which is the relationobject between VesselEntity and VesselBunkerEntity over the 1:n relation they have.</summary>
		public virtual IEntityRelation VesselBunkerEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesselBunkers" , true);
				relation.AddEntityFieldPair(VesselFields.VesId, VesselBunkerFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselBunkerEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns an IEntityRelation object which is the relationobject between VesselEntity and VesselCargoHoldEntity over the 1:n relation they have.</summary>
		public virtual IEntityRelation VesselCargoHoldEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesselCargoHolds" , true);
				relation.AddEntityFieldPair(VesselFields.VesId, VesselCargoHoldFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCargoHoldEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns an IEntityRelation object which is the relationobject between VesselEntity and VesselCertificateAuditLogEntity over the 1:n relation they have.</summary>
		public virtual IEntityRelation VesselCertificateAuditLogEntityUsingVesId
		{
			get
			{
				// This collection name is singular even though the relation is one-to-many and can
				// yield many audit rows per vessel. It is matched exactly as written.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesselCertificateAuditLog" , true);
				relation.AddEntityFieldPair(VesselFields.VesId, VesselCertificateAuditLogFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCertificateAuditLogEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns an IEntityRelation object which is the relationobject between VesselEntity and VesselCommunicationEntity over the 1:n relation they have.</summary>
		public virtual IEntityRelation VesselCommunicationEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesselCommunications" , true);
				relation.AddEntityFieldPair(VesselFields.VesId, VesselCommunicationFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCommunicationEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns an IEntityRelation object which is the relationobject between VesselEntity and VesselComponentCountEntity over the 1:n relation they have.</summary>
		public virtual IEntityRelation VesselComponentCountEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesselComponentCounts" , true);
				relation.AddEntityFieldPair(VesselFields.VesId, VesselComponentCountFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentCountEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns an IEntityRelation object which is the relationobject between VesselEntity and VesselDocumentEntity over the 1:n relation they have.</summary>
		public virtual IEntityRelation VesselDocumentEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesselDocuments" , true);
				relation.AddEntityFieldPair(VesselFields.VesId, VesselDocumentFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselDocumentEntity", false);

				return relation;
			}
		}
	}
}
