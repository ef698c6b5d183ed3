using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CloudEntityScannedDownloadLog. </summary>
	public class CloudEntityScannedDownloadLogRelations
	{
		/// <summary>Returns all relations of the entity as a list with IEntityRelation objects.</summary>
		/// <returns>Returns a list with IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The order of entries follows the order of the properties. There are two UsrId
			// relations, one to UserDetail and one to VesselUser.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CloudDocumentEntityUsingEttId);
			toReturn.Add(this.UserDetailEntityUsingUsrId);
			toReturn.Add(this.UserLoginLogEntityUsingUllId);
			toReturn.Add(this.VesselUserEntityUsingUsrId);

			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object between the CloudEntityScannedDownloadLogEntity and the CloudDocumentEntity over the m:1 relation they have, using the relation between the fields:
		/// CloudEntityScannedDownloadLog.EttId - CloudDocument.EttId</summary>
		public virtual IEntityRelation CloudDocumentEntityUsingEttId
		{
			get
			{
				// The log row is the many side and CloudDocument is the one side, so many download
				// log rows can point to the same document.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CloudDocument", false);
				// Pairs are given as PK then FK, so CloudDocument.EttId is the key being
				// referenced.
				relation.AddEntityFieldPair(CloudDocumentFields.EttId, CloudEntityScannedDownloadLogFields.EttId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudDocumentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudEntityScannedDownloadLogEntity", true);
				return relation;
			}
		}
/// <summary>Returns a new IEntityRelation object between the CloudEntityScannedDownloadLogEntity and the UserDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CloudEntityScannedDownloadLog.UsrId - UserDetail.UsrId</summary>
		public virtual IEntityRelation UserDetailEntityUsingUsrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserDetail", false);
				// The same UsrId column on the log serves as the FK in this relation and in the
				// VesselUser one below.
				relation.AddEntityFieldPair(UserDetailFields.UsrId, CloudEntityScannedDownloadLogFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudEntityScannedDownloadLogEntity", true);
				return relation;
			}
		}
/// <summary>Returns a new IEntityRelation object between the CloudEntityScannedDownloadLogEntity and the UserLoginLogEntity over the m:1 relation they have, using the relation between the fields:
		/// CloudEntityScannedDownloadLog.UllId - UserLoginLog.UllId</summary>
		public virtual IEntityRelation UserLoginLogEntityUsingUllId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserLoginLog", false);
				// UllId links each download log row to a single UserLoginLog record.
				relation.AddEntityFieldPair(UserLoginLogFields.UllId, CloudEntityScannedDownloadLogFields.UllId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserLoginLogEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudEntityScannedDownloadLogEntity", true);
				return relation;
			}
		}
/// <summary>Returns a new IEntityRelation object between the CloudEntityScannedDownloadLogEntity and the VesselUserEntity over the m:1 relation they have, using the relation between the fields:
		/// CloudEntityScannedDownloadLog.UsrId - VesselUser.UsrId</summary>
		public virtual IEntityRelation VesselUserEntityUsingUsrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselUser", false);
				// VesselUser.UsrId is treated as the PK side here. If a user has more than one
				// VesselUser row, a join over this relation can return the same log row more than
				// once.
				relation.AddEntityFieldPair(VesselUserFields.UsrId, CloudEntityScannedDownloadLogFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudEntityScannedDownloadLogEntity", true);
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
			// This always returns null, because no subtypes are defined.
			return null;
		}

		/// <summary>DEPRECATED
		/// Gets the super type relation (as a subtype in an inheritance structure). Obsolete, use GetRelationInfoProvider() to get the singleton instance with all relation info.</summary>
		/// <returns></returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This always returns null, because no supertype is defined.
			return null;
		}
	}
}
