using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity RiskAssessmentRiskTypesEntity</summary>
	public class RiskAssessmentRiskTypesFields
	{
		/// <summary>Creates a new RiskAssessmentRiskTypesEntity.RatDefinition field instance</summary>
		public static EntityField2 RatDefinition
		{
			// Each access creates a new descriptor, so an alias or setting applied to the result
			// does not carry over to later reads of RatDefinition.
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentRiskTypesFieldIndex.RatDefinition);}
		}

		/// <summary>Creates a new RiskAssessmentRiskTypesEntity.RatDeleted field instance</summary>
		public static EntityField2 RatDeleted
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentRiskTypesFieldIndex.RatDeleted);}
		}

		/// <summary>Creates a new RiskAssessmentRiskTypesEntity.RatDescriprion field instance</summary>
		public static EntityField2 RatDescriprion
		{
			// RatDescriprion keeps the same spelling as the RiskAssessmentRiskTypesFieldIndex
			// member, and the two must stay identical or the code no longer compiles.
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentRiskTypesFieldIndex.RatDescriprion);}
		}

		/// <summary>Creates a new RiskAssessmentRiskTypesEntity.RatId field instance</summary>
		public static EntityField2 RatId
		{
			// The accessor only forwards the enum index; which column it maps to is decided in the
			// factory, not here.
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentRiskTypesFieldIndex.RatId);}
		}

		/// <summary>Creates a new RiskAssessmentRiskTypesEntity.RatRisk field instance</summary>
		public static EntityField2 RatRisk
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentRiskTypesFieldIndex.RatRisk);}
		}

		/// <summary>Creates a new RiskAssessmentRiskTypesEntity.RatShortCode field instance</summary>
		public static EntityField2 RatShortCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentRiskTypesFieldIndex.RatShortCode);}
		}

		/// <summary>Creates a new RiskAssessmentRiskTypesEntity.RatType field instance</summary>
		public static EntityField2 RatType
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentRiskTypesFieldIndex.RatType);}
		}

		/// <summary>Creates a new RiskAssessmentRiskTypesEntity.RatUpdatedBy field instance</summary>
		public static EntityField2 RatUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentRiskTypesFieldIndex.RatUpdatedBy);}
		}

		/// <summary>Creates a new RiskAssessmentRiskTypesEntity.RatUpdatedOn field instance</summary>
		public static EntityField2 RatUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentRiskTypesFieldIndex.RatUpdatedOn);}
		}

		/// <summary>Creates a new RiskAssessmentRiskTypesEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Rowguid is present on every entity here, but each class builds it from its own field
			// index, so the properties cannot be swapped between entities.
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentRiskTypesFieldIndex.Rowguid);}
		}
	}
}
