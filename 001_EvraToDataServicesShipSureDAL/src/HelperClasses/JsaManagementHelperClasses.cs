#pragma warning disable 1591

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	
	// Name space alias declarations
	using FactoryClasses = EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	
	
	/// <summary>Field Creation Class for entity JsaCrewListEntity</summary>
	public class JsaCrewListFields
	{
		/// <summary>Creates a new JsaCrewListEntity.JclCompany field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JclCompany
		{
			// Every property in these classes follows this pattern. Only the field index passed to
			// the factory changes, and that index decides which column the field stands for.
			get
			{
				// Each read calls the factory again instead of caching a field, so anything set on
				// the returned object, such as an alias or an aggregate, is not kept for the next
				// read of this property.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaCrewListFieldIndex.JclCompany);
			}
		}

		/// <summary>Creates a new JsaCrewListEntity.JclDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JclDeleted
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaCrewListFieldIndex.JclDeleted);
			}
		}

		/// <summary>Creates a new JsaCrewListEntity.JclId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JclId
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaCrewListFieldIndex.JclId);
			}
		}

		/// <summary>Creates a new JsaCrewListEntity.JclIdentityNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JclIdentityNo
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaCrewListFieldIndex.JclIdentityNo);
			}
		}

		/// <summary>Creates a new JsaCrewListEntity.JclMeetingAttended field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JclMeetingAttended
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaCrewListFieldIndex.JclMeetingAttended);
			}
		}

		/// <summary>Creates a new JsaCrewListEntity.JclNotes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JclNotes
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaCrewListFieldIndex.JclNotes);
			}
		}

		/// <summary>Creates a new JsaCrewListEntity.JclSatisfiedWithPrecautions field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JclSatisfiedWithPrecautions
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaCrewListFieldIndex.JclSatisfiedWithPrecautions);
			}
		}

		/// <summary>Creates a new JsaCrewListEntity.JclUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JclUpdatedBy
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaCrewListFieldIndex.JclUpdatedBy);
			}
		}

		/// <summary>Creates a new JsaCrewListEntity.JclUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JclUpdatedOn
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaCrewListFieldIndex.JclUpdatedOn);
			}
		}

		/// <summary>Creates a new JsaCrewListEntity.JclUpdatedSite field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JclUpdatedSite
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaCrewListFieldIndex.JclUpdatedSite);
			}
		}

		/// <summary>Creates a new JsaCrewListEntity.JclWorkInstructionUnderstood field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JclWorkInstructionUnderstood
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaCrewListFieldIndex.JclWorkInstructionUnderstood);
			}
		}

		/// <summary>Creates a new JsaCrewListEntity.JjdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JjdId
		{
			get
			{
				// JjdId is also defined on the document and hazard classes. Each copy passes its
				// own entity's index enum, so take the property from the class of the entity the
				// predicate or join targets.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaCrewListFieldIndex.JjdId);
			}
		}

		/// <summary>Creates a new JsaCrewListEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get
			{
				// Rowguid exists on every class in this file. Because each one is built from a
				// different index enum, a Rowguid from one class cannot stand in for another
				// entity's column.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaCrewListFieldIndex.Rowguid);
			}
		}

		/// <summary>Creates a new JsaCrewListEntity.SetId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetId
		{
			get
			{
				// Only the factory and the index are involved here, so the field describes a
				// column and carries no value until a query or filter gives it one.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaCrewListFieldIndex.SetId);
			}
		}

		/// <summary>Creates a new JsaCrewListEntity.DepId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepId
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaCrewListFieldIndex.DepId);
			}
		}

		/// <summary>Creates a new JsaCrewListEntity.RnkId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaCrewListFieldIndex.RnkId);
			}
		}

		/// <summary>Creates a new JsaCrewListEntity.JclCrewName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JclCrewName
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaCrewListFieldIndex.JclCrewName);
			}
		}

		/// <summary>Creates a new JsaCrewListEntity.JclPosition field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JclPosition
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaCrewListFieldIndex.JclPosition);
			}
		}

		/// <summary>Creates a new JsaCrewListEntity.CrwIdTp field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwIdTp
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaCrewListFieldIndex.CrwIdTp);
			}
		}

		/// <summary>Creates a new JsaCrewListEntity.CrwId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaCrewListFieldIndex.CrwId);
			}
		}

	}


	/// <summary>Field Creation Class for entity JsaDocumentEntity</summary>
	public class JsaDocumentFields
	{
		/// <summary>Creates a new JsaDocumentEntity.JdtCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JdtCreatedBy
		{
			get
			{
				// The index enum named here has to be JsaDocumentFieldIndex. A member with the
				// same name from another entity's enum would produce a field bound to the wrong
				// entity.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaDocumentFieldIndex.JdtCreatedBy);
			}
		}

		/// <summary>Creates a new JsaDocumentEntity.JdtCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JdtCreatedOn
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaDocumentFieldIndex.JdtCreatedOn);
			}
		}

		/// <summary>Creates a new JsaDocumentEntity.JdtDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JdtDescription
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaDocumentFieldIndex.JdtDescription);
			}
		}

		/// <summary>Creates a new JsaDocumentEntity.JdtId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JdtId
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaDocumentFieldIndex.JdtId);
			}
		}

		/// <summary>Creates a new JsaDocumentEntity.JdtIsDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JdtIsDeleted
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaDocumentFieldIndex.JdtIsDeleted);
			}
		}

		/// <summary>Creates a new JsaDocumentEntity.JdtTitle field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JdtTitle
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaDocumentFieldIndex.JdtTitle);
			}
		}

		/// <summary>Creates a new JsaDocumentEntity.JdtTransferToOffice field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JdtTransferToOffice
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaDocumentFieldIndex.JdtTransferToOffice);
			}
		}

		/// <summary>Creates a new JsaDocumentEntity.JdtUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JdtUpdatedBy
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaDocumentFieldIndex.JdtUpdatedBy);
			}
		}

		/// <summary>Creates a new JsaDocumentEntity.JdtUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JdtUpdatedOn
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaDocumentFieldIndex.JdtUpdatedOn);
			}
		}

		/// <summary>Creates a new JsaDocumentEntity.JjdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JjdId
		{
			get
			{
				// JjdId here belongs to the document entity. A join to the crew list or hazard
				// rows on JjdId needs both sides' fields, one from each class.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaDocumentFieldIndex.JjdId);
			}
		}

		/// <summary>Creates a new JsaDocumentEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaDocumentFieldIndex.Rowguid);
			}
		}	
	}


	/// <summary>Field Creation Class for entity JsaFurtherControlMeasureEntity</summary>
	public class JsaFurtherControlMeasureFields
	{
		/// <summary>Creates a new JsaFurtherControlMeasureEntity.JahId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JahId
		{
			get
			{
				// JahId appears both here and on JsaHazardFields. When the two entities are
				// joined, a predicate comparing the two uses one property from each class.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaFurtherControlMeasureFieldIndex.JahId);
			}
		}

		/// <summary>Creates a new JsaFurtherControlMeasureEntity.JfmActionDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JfmActionDate
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaFurtherControlMeasureFieldIndex.JfmActionDate);
			}
		}

		/// <summary>Creates a new JsaFurtherControlMeasureEntity.JfmFurtherRisk field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JfmFurtherRisk
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaFurtherControlMeasureFieldIndex.JfmFurtherRisk);
			}
		}

		/// <summary>Creates a new JsaFurtherControlMeasureEntity.JfmId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JfmId
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaFurtherControlMeasureFieldIndex.JfmId);
			}
		}

		/// <summary>Creates a new JsaFurtherControlMeasureEntity.JfmNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JfmNo
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaFurtherControlMeasureFieldIndex.JfmNo);
			}
		}

		/// <summary>Creates a new JsaFurtherControlMeasureEntity.JfmReviewDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JfmReviewDate
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaFurtherControlMeasureFieldIndex.JfmReviewDate);
			}
		}

		/// <summary>Creates a new JsaFurtherControlMeasureEntity.JfmUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JfmUpdatedBy
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaFurtherControlMeasureFieldIndex.JfmUpdatedBy);
			}
		}

		/// <summary>Creates a new JsaFurtherControlMeasureEntity.JfmUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JfmUpdatedOn
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaFurtherControlMeasureFieldIndex.JfmUpdatedOn);
			}
		}

		/// <summary>Creates a new JsaFurtherControlMeasureEntity.JfmUpdatedSite field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JfmUpdatedSite
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaFurtherControlMeasureFieldIndex.JfmUpdatedSite);
			}
		}

		/// <summary>Creates a new JsaFurtherControlMeasureEntity.RahId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RahId
		{
			get
			{
				// RahId also appears on JsaHazardFields, and each copy is built from its own
				// entity's index.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaFurtherControlMeasureFieldIndex.RahId);
			}
		}

		/// <summary>Creates a new JsaFurtherControlMeasureEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaFurtherControlMeasureFieldIndex.Rowguid);
			}
		}
	}


	/// <summary>Field Creation Class for entity JsaHazardEntity</summary>
	public class JsaHazardFields
	{
		/// <summary>Creates a new JsaHazardEntity.JahActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JahActive
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaHazardFieldIndex.JahActive);
			}
		}

		/// <summary>Creates a new JsaHazardEntity.JahComments field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JahComments
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaHazardFieldIndex.JahComments);
			}
		}

		/// <summary>Creates a new JsaHazardEntity.JahConsequences field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JahConsequences
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaHazardFieldIndex.JahConsequences);
			}
		}

		/// <summary>Creates a new JsaHazardEntity.JahControls field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JahControls
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaHazardFieldIndex.JahControls);
			}
		}

		/// <summary>Creates a new JsaHazardEntity.JahDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JahDeleted
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaHazardFieldIndex.JahDeleted);
			}
		}

		/// <summary>Creates a new JsaHazardEntity.JahDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JahDescription
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaHazardFieldIndex.JahDescription);
			}
		}

		/// <summary>Creates a new JsaHazardEntity.JahId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JahId
		{
			get
			{
				// JahId is defined on this class and on JsaFurtherControlMeasureFields. This copy
				// resolves against JsaHazardFieldIndex.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaHazardFieldIndex.JahId);
			}
		}

		/// <summary>Creates a new JsaHazardEntity.JahInitialLikelihood field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JahInitialLikelihood
		{
			get
			{
				// The initial likelihood and severity have separate indexes from JahLikelihood and
				// JahSeverity further down. Filters need to pick the pair they mean, because the
				// factory treats them as distinct columns.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaHazardFieldIndex.JahInitialLikelihood);
			}
		}

		/// <summary>Creates a new JsaHazardEntity.JahInitialSeverity field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JahInitialSeverity
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaHazardFieldIndex.JahInitialSeverity);
			}
		}

		/// <summary>Creates a new JsaHazardEntity.JahIsAdditionalHazard field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JahIsAdditionalHazard
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaHazardFieldIndex.JahIsAdditionalHazard);
			}
		}

		/// <summary>Creates a new JsaHazardEntity.JahLevel field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JahLevel
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaHazardFieldIndex.JahLevel);
			}
		}

		/// <summary>Creates a new JsaHazardEntity.JahLikelihood field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JahLikelihood
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaHazardFieldIndex.JahLikelihood);
			}
		}

		/// <summary>Creates a new JsaHazardEntity.JahNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JahNo
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaHazardFieldIndex.JahNo);
			}
		}

		/// <summary>Creates a new JsaHazardEntity.JahSeverity field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JahSeverity
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaHazardFieldIndex.JahSeverity);
			}
		}

		/// <summary>Creates a new JsaHazardEntity.JahUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JahUpdatedBy
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaHazardFieldIndex.JahUpdatedBy);
			}
		}

		/// <summary>Creates a new JsaHazardEntity.JahUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JahUpdatedOn
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaHazardFieldIndex.JahUpdatedOn);
			}
		}

		/// <summary>Creates a new JsaHazardEntity.JahUpdatedSite field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JahUpdatedSite
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaHazardFieldIndex.JahUpdatedSite);
			}
		}

		/// <summary>Creates a new JsaHazardEntity.JjdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JjdId
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaHazardFieldIndex.JjdId);
			}
		}

		/// <summary>Creates a new JsaHazardEntity.JraId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JraId
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaHazardFieldIndex.JraId);
			}
		}

		/// <summary>Creates a new JsaHazardEntity.RagId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RagId
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaHazardFieldIndex.RagId);
			}
		}

		/// <summary>Creates a new JsaHazardEntity.RahId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RahId
		{
			get
			{
				// RahId is shared by name with the further control measure class. The index enum
				// passed here keeps this field bound to the hazard entity.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaHazardFieldIndex.RahId);
			}
		}

		/// <summary>Creates a new JsaHazardEntity.RavId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RavId
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaHazardFieldIndex.RavId);
			}
		}

		/// <summary>Creates a new JsaHazardEntity.RghId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RghId
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaHazardFieldIndex.RghId);
			}
		}

		/// <summary>Creates a new JsaHazardEntity.RhtId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RhtId
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaHazardFieldIndex.RhtId);
			}
		}

		/// <summary>Creates a new JsaHazardEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JsaHazardFieldIndex.Rowguid);
			}
		}	
	}


	/// <summary>Field Creation Class for entity JSAJobApproverDetailEntity</summary>
	public class JSAJobApproverDetailFields
	{
		/// <summary>Creates a new JSAJobApproverDetailEntity.JjdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JjdId
		{
			get
			{
				// The class and its enum use the JSA casing, unlike the other classes in this
				// file. The index has to come from JSAJobApproverDetailFieldIndex to match.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JSAJobApproverDetailFieldIndex.JjdId);
			}
		}

		/// <summary>Creates a new JSAJobApproverDetailEntity.JjpCancelled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JjpCancelled
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JSAJobApproverDetailFieldIndex.JjpCancelled);
			}
		}

		/// <summary>Creates a new JSAJobApproverDetailEntity.JjpCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JjpCreatedBy
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JSAJobApproverDetailFieldIndex.JjpCreatedBy);
			}
		}

		/// <summary>Creates a new JSAJobApproverDetailEntity.JjpCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JjpCreatedOn
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JSAJobApproverDetailFieldIndex.JjpCreatedOn);
			}
		}

		/// <summary>Creates a new JSAJobApproverDetailEntity.JjpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JjpId
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JSAJobApproverDetailFieldIndex.JjpId);
			}
		}

		/// <summary>Creates a new JSAJobApproverDetailEntity.JjpRemarks field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JjpRemarks
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JSAJobApproverDetailFieldIndex.JjpRemarks);
			}
		}

		/// <summary>Creates a new JSAJobApproverDetailEntity.JjpUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JjpUpdatedBy
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JSAJobApproverDetailFieldIndex.JjpUpdatedBy);
			}
		}

		/// <summary>Creates a new JSAJobApproverDetailEntity.JjpUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JjpUpdatedOn
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JSAJobApproverDetailFieldIndex.JjpUpdatedOn);
			}
		}

		/// <summary>Creates a new JSAJobApproverDetailEntity.JslIdTorvalixStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JslIdTorvalixStatus
		{
			get
			{
				// This property name differs from the enum member only in nothing. Renaming either
				// side breaks the compile, not a query, because the enum member is referenced
				// directly.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JSAJobApproverDetailFieldIndex.JslIdTorvalixStatus);
			}
		}

		/// <summary>Creates a new JSAJobApproverDetailEntity.RoleIdentifier field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier
		{
			get
			{
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JSAJobApproverDetailFieldIndex.RoleIdentifier);
			}
		}

		/// <summary>Creates a new JSAJobApproverDetailEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get
			{
				// The last property of each class is like every other one: a new factory call on
				// each read, with no shared state between the classes.
				return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(JSAJobApproverDetailFieldIndex.Rowguid);
			}
		}
	}
}

#pragma warning restore
