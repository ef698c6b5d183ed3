namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>Field Creation Class for entity EnvmanInadportrecordEntity</summary>
	public class EnvmanInadportrecordFields
	{
		/// <summary>Creates a new EnvmanInadportrecordEntity.EniAdditionalInfo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EniAdditionalInfo { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInadportrecordFieldIndex.EniAdditionalInfo)));	}	}
		/// <summary>Creates a new EnvmanInadportrecordEntity.EniDeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EniDeleted { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInadportrecordFieldIndex.EniDeleted)));	}	}
		/// <summary>Creates a new EnvmanInadportrecordEntity.EniDischarge field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EniDischarge { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInadportrecordFieldIndex.EniDischarge)));	}	}
		/// <summary>Creates a new EnvmanInadportrecordEntity.EniId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EniId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInadportrecordFieldIndex.EniId)));	}	}
		/// <summary>Creates a new EnvmanInadportrecordEntity.EniIssueReported field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EniIssueReported { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInadportrecordFieldIndex.EniIssueReported)));	}	}
		/// <summary>Creates a new EnvmanInadportrecordEntity.EniOtherDesc field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EniOtherDesc { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInadportrecordFieldIndex.EniOtherDesc)));	}	}
		/// <summary>Creates a new EnvmanInadportrecordEntity.EniPortFacilityAvailabile field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EniPortFacilityAvailabile { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInadportrecordFieldIndex.EniPortFacilityAvailabile)));	}	}
		/// <summary>Creates a new EnvmanInadportrecordEntity.EniProblem field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EniProblem { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInadportrecordFieldIndex.EniProblem)));	}	}
		/// <summary>Creates a new EnvmanInadportrecordEntity.EniRejected field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EniRejected { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInadportrecordFieldIndex.EniRejected)));	}	}
		/// <summary>Creates a new EnvmanInadportrecordEntity.EniReportedTo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EniReportedTo { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInadportrecordFieldIndex.EniReportedTo)));	}	}
		/// <summary>Creates a new EnvmanInadportrecordEntity.EniResponse field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EniResponse { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInadportrecordFieldIndex.EniResponse)));	}	}
		/// <summary>Creates a new EnvmanInadportrecordEntity.EniType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EniType { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInadportrecordFieldIndex.EniType)));	}	}
		/// <summary>Creates a new EnvmanInadportrecordEntity.EniUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EniUpdatedBy { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInadportrecordFieldIndex.EniUpdatedBy)));	}	}
		/// <summary>Creates a new EnvmanInadportrecordEntity.EniUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EniUpdatedOn { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInadportrecordFieldIndex.EniUpdatedOn)));	}	}
		/// <summary>Creates a new EnvmanInadportrecordEntity.EnpId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnpId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInadportrecordFieldIndex.EnpId)));	}	}
		/// <summary>Creates a new EnvmanInadportrecordEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanInadportrecordFieldIndex.Rowguid)));	}	}
	}
}
