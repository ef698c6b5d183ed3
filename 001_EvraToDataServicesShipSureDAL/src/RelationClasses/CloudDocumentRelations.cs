using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CloudDocument. </summary>
	public class CloudDocumentRelations
	{
		/// <summary>CTor</summary>
		public CloudDocumentRelations()
		{
		}

		/// <summary>Gets all relations of the CloudDocumentEntity as a list of IEntityRelation objects.</summary>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Six 1:n relations keyed on EttId come first, then three m:1 relations on FkMatchedId
			// and two 1:1 relations where the document holds the foreign key.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.VessInvoiceHeaderTemporaryEntityUsingEttId);
			toReturn.Add(this.CloudEntityScannedForCrewEntityUsingEttId);
			toReturn.Add(this.ThumbnailEntityUsingEttId);
			toReturn.Add(this.CompanyCertificateEntityUsingEttId);
			toReturn.Add(this.CrewServiceDetailExtensionEntityUsingExtLogEttid);
			toReturn.Add(this.CloudEntityScannedDownloadLogEntityUsingEttId);
			// The next three relations all use FkMatchedId against different tables' keys, so one
			// value can join to a technical document, an inspection or a certificate.
			toReturn.Add(this.TechnicalDocumentEntityUsingFkMatchedId);
			toReturn.Add(this.InspectionEntityUsingFkMatchedId);
			toReturn.Add(this.VescertificateEntityUsingFkMatchedId);
			toReturn.Add(this.CloudDataSourceEntityUsingEtxId);
			toReturn.Add(this.UserDetailEntityUsingEttCreatedBy);
			return toReturn;
		}

		/// <summary>Returns the relation object belonging to the relation with name 'VessInvoiceHeaderTemporaries'  (a 1:n relation).</summary>
		/// <returns>Relation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VessInvoiceHeaderTemporaryEntityUsingEttId
		{
			get
			{
				// Document EttId is the key; invoice header rows hold it as their foreign key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VessInvoiceHeaderTemporaries", true);
				relation.AddEntityFieldPair(DAL.HelperClasses.CloudDocumentFields.EttId, DAL.HelperClasses.VessInvoiceHeaderTemporaryFields.EttId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudDocumentEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VessInvoiceHeaderTemporaryEntity", false);
                return relation;
			}
		}

		/// <summary>Returns the relation object belonging to the relation with name 'CloudEntityScannedForCrews'  (a 1:n relation).</summary>
		/// <returns>Relation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CloudEntityScannedForCrewEntityUsingEttId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CloudEntityScannedForCrews", true);
				relation.AddEntityFieldPair(DAL.HelperClasses.CloudDocumentFields.EttId, DAL.HelperClasses.CloudEntityScannedForCrewFields.EttId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudDocumentEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudEntityScannedForCrewEntity", false);
                return relation;
			}
		}

		/// <summary>Returns the relation object belonging to the relation with name 'Thumbnails'  (a 1:n relation).</summary>
		/// <returns>Relation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ThumbnailEntityUsingEttId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Thumbnails", true);
				relation.AddEntityFieldPair(DAL.HelperClasses.CloudDocumentFields.EttId, DAL.HelperClasses.ThumbnailFields.EttId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudDocumentEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ThumbnailEntity", false);
                return relation;
			}
		}

		/// <summary>Returns the relation object belonging to the relation with name 'CompanyCertificates'  (a 1:n relation).</summary>
		/// <returns>Relation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyCertificateEntityUsingEttId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CompanyCertificates", true);
				relation.AddEntityFieldPair(DAL.HelperClasses.CloudDocumentFields.EttId, DAL.HelperClasses.CompanyCertificateFields.EttId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudDocumentEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyCertificateEntity", false);
                return relation;
			}
		}

		/// <summary>Returns the relation object belonging to the relation with name 'CrewServiceDetailExtensions'  (a 1:n relation).</summary>
		/// <returns>Relation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailExtensionEntityUsingExtLogEttid
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewServiceDetailExtensions", true);
				// The foreign key here is ExtLogEttid, not EttId, so the child's field name
				// differs from the key it points to.
				relation.AddEntityFieldPair(DAL.HelperClasses.CloudDocumentFields.EttId, DAL.HelperClasses.CrewServiceDetailExtensionFields.ExtLogEttid);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudDocumentEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailExtensionEntity", false);
                return relation;
			}
		}

		/// <summary>Returns the relation object belonging to the relation with name 'CloudEntityScannedDownloadLogs'  (a 1:n relation).</summary>
		/// <returns>Relation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CloudEntityScannedDownloadLogEntityUsingEttId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CloudEntityScannedDownloadLogs", true);
				relation.AddEntityFieldPair(DAL.HelperClasses.CloudDocumentFields.EttId, DAL.HelperClasses.CloudEntityScannedDownloadLogFields.EttId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudDocumentEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudEntityScannedDownloadLogEntity", false);
                return relation;
			}
		}

		/// <summary>Returns the relation object belonging to the relation with name 'TechnicalDocument'  (an m:1 relation).</summary>
		/// <returns>Relation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TechnicalDocumentEntityUsingFkMatchedId
		{
			get
			{
				// m:1 with the false flag: the document gets no collection side here, only a
				// single related TechnicalDocument.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "TechnicalDocument", false);
				// FkMatchedId is matched to DocId; with the same column matched to VstId and ScrId
				// below, a given value can find rows in more than one target.
				relation.AddEntityFieldPair(DAL.HelperClasses.TechnicalDocumentFields.DocId, DAL.HelperClasses.CloudDocumentFields.FkMatchedId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TechnicalDocumentEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudDocumentEntity", true);
                return relation;
			}
		}

		/// <summary>Returns the relation object belonging to the relation with name 'Inspection'  (an m:1 relation).</summary>
		/// <returns>Relation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionEntityUsingFkMatchedId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Inspection", false);
				// Same FkMatchedId foreign key, matched here to the inspection's VstId.
				relation.AddEntityFieldPair(DAL.HelperClasses.InspectionFields.VstId, DAL.HelperClasses.CloudDocumentFields.FkMatchedId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudDocumentEntity", true);
                return relation;
			}
		}

		/// <summary>Returns the relation object belonging to the relation with name 'VesselCertificate'  (an m:1 relation).</summary>
		/// <returns>Relation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VescertificateEntityUsingFkMatchedId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselCertificate", false);
				// The relation name is VesselCertificate while the entity is Vescertificate; joins
				// and prefetch paths use the name string.
				relation.AddEntityFieldPair(DAL.HelperClasses.VescertificateFields.ScrId, DAL.HelperClasses.CloudDocumentFields.FkMatchedId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VescertificateEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudDocumentEntity", true);
                return relation;
			}
		}

		/// <summary>Returns the relation object belonging to the relation with name 'CloudDataSource'  (a 1:1 relation).</summary>
		/// <returns>Relation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CloudDataSourceEntityUsingEtxId
		{
			get
			{
				// The reverse of the data source's 1:n CloudDocuments relation, declared 1:1 from
				// the document side with no field mapped back.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "CloudDataSource", false);
				relation.AddEntityFieldPair(DAL.HelperClasses.CloudDataSourceFields.EtxId, DAL.HelperClasses.CloudDocumentFields.EtxId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudDataSourceEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudDocumentEntity", true);
                return relation;
			}
		}

		/// <summary>Returns the relation object belonging to the relation with name 'UserDetail'  (a 1:1 relation).</summary>
		/// <returns>Relation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingEttCreatedBy
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "UserDetail", false);
				// EttCreatedBy is the foreign key to UsrId, so the document's creator resolves to
				// one user detail row.
				relation.AddEntityFieldPair(DAL.HelperClasses.UserDetailFields.UsrId, DAL.HelperClasses.CloudDocumentFields.EttCreatedBy);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				// The document holds the foreign key, so its side is flagged true.
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudDocumentEntity", true);
                return relation;
			}
		}

		/// <summary>Method used for getting the SubType relation by its SubTypeEntityName. Used only for Relations on SubType usage in Concrete Inheritance.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation( string subTypeEntityName)
		{
            // Always null: no entity here uses concrete inheritance.
            return null;
		}

		/// <summary>Method used for getting the inheritance relation for the current Type. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
            return null;
		}
	}
}
