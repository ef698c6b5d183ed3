using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CloudEntityScannedForCrew. </summary>
	public class CloudEntityScannedForCrewRelations
	{
		/// <summary>Returns all relations of the entity as a list with IEntityRelation objects.</summary>
		/// <returns>Returns a list with IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The five entries follow the order of the properties, and each one is a newly built
			// many-to-one relation from the crew scan to a parent record.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CloudDocumentEntityUsingEttId);
			toReturn.Add(this.CrewAttachmentSubTypeEntityUsingAtsId);
			toReturn.Add(this.CrewLineupEntityUsingLnpId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			toReturn.Add(this.CrewServiceDetailEntityUsingSetId);

			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object between the CloudEntityScannedForCrewEntity and the CloudDocumentEntity over the m:1 relation they have, using the relation between the fields:
		/// CloudEntityScannedForCrew.EttId - CloudDocument.EttId</summary>
		public virtual IEntityRelation CloudDocumentEntityUsingEttId
		{
			get
			{
				// The crew scan is the FK side, so many scans can refer to one CloudDocument
				// through EttId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CloudDocument", false);
				relation.AddEntityFieldPair(CloudDocumentFields.EttId, CloudEntityScannedForCrewFields.EttId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudDocumentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudEntityScannedForCrewEntity", true);
				return relation;
			}
		}
/// <summary>Returns a new IEntityRelation object between the CloudEntityScannedForCrewEntity and the CrewAttachmentSubTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// CloudEntityScannedForCrew.AtsId - CrewAttachmentSubType.AtsId</summary>
		public virtual IEntityRelation CrewAttachmentSubTypeEntityUsingAtsId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewAttachmentSubType", false);
				// AtsId ties each scan to a single CrewAttachmentSubType, which is the PK side of
				// the pair.
				relation.AddEntityFieldPair(CrewAttachmentSubTypeFields.AtsId, CloudEntityScannedForCrewFields.AtsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAttachmentSubTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudEntityScannedForCrewEntity", true);
				return relation;
			}
		}
/// <summary>Returns a new IEntityRelation object between the CloudEntityScannedForCrewEntity and the CrewLineupEntity over the m:1 relation they have, using the relation between the fields:
		/// CloudEntityScannedForCrew.LnpId - CrewLineup.LnpId</summary>
		public virtual IEntityRelation CrewLineupEntityUsingLnpId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewLineup", false);
				// LnpId links the scan to CrewLineup, with the lineup table holding the key.
				relation.AddEntityFieldPair(CrewLineupFields.LnpId, CloudEntityScannedForCrewFields.LnpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewLineupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudEntityScannedForCrewEntity", true);
				return relation;
			}
		}
/// <summary>Returns a new IEntityRelation object between the CloudEntityScannedForCrewEntity and the CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CloudEntityScannedForCrew.CrwId - CrewPersonalDetail.CrwId</summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
				// CrwId links the scan to the crew member's personal detail record.
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CloudEntityScannedForCrewFields.CrwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudEntityScannedForCrewEntity", true);
				return relation;
			}
		}
/// <summary>Returns a new IEntityRelation object between the CloudEntityScannedForCrewEntity and the CrewServiceDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CloudEntityScannedForCrew.SetId - CrewServiceDetail.SetId</summary>
		public virtual IEntityRelation CrewServiceDetailEntityUsingSetId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewServiceDetail", false);
				// SetId links the scan to a single CrewServiceDetail row, which is the PK side.
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CloudEntityScannedForCrewFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				// The FK side inheritance lookup always names CloudEntityScannedForCrewEntity,
				// because every relation in this class starts from that entity.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudEntityScannedForCrewEntity", true);
				return relation;
			}
		}

		#endregion

		/// <summary>DEPRECATED Gets the relation between this entity's type and the passed in subtype. Obsolete, use the GetRelationInfoProvider() call to get the singleton instance with
		/// all subtype inheritance relations contained</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This always returns null, because the entity has no subtype relations.
			return null;
		}

		/// <summary>DEPRECATED
		/// Gets the super type relation (as a subtype in an inheritance structure). Obsolete, use GetRelationInfoProvider() to get the singleton instance with all relation info.</summary>
		/// <returns></returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This always returns null, because the entity has no supertype relation.
			return null;
		}
	}
}
