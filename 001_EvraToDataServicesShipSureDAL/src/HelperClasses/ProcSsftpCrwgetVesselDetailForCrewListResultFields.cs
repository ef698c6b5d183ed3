using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity ProcSsftpCrwgetVesselDetailForCrewListResultEntity
	/// </summary>
	public class ProcSsftpCrwgetVesselDetailForCrewListResultFields
	{
		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.VesName field instance</summary>
		public static EntityField2 VesName
		{
			// Each read builds a new EntityField2 from the factory, so two reads of this property
			// never share an instance; keep the field in a local if one instance must be reused
			// across a query.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VesName);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.VesImonumber field instance</summary>
		public static EntityField2 VesImonumber
		{
			// The getter casts the factory result to EntityField2, so the factory has to hand back
			// that type for this index or the read throws an InvalidCastException.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VesImonumber);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.VtyId field instance</summary>
		public static EntityField2 VtyId
		{
			// Every property here resolves its field only by its
			// ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex member, so a change to that
			// enum moves the field each property returns.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VtyId);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.VtyDesc field instance</summary>
		public static EntityField2 VtyDesc
		{
			// The name of the property and the name of the index member it reads must match; a
			// property that points at the wrong index still compiles and hands back the wrong
			// column.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VtyDesc);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.VesFlag field instance</summary>
		public static EntityField2 VesFlag
		{
			// Building a fresh field on every read means setting an alias or an expression on one
			// instance leaves the others unchanged.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VesFlag);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.CntDesc field instance</summary>
		public static EntityField2 CntDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.CntDesc);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.VesSumDwt field instance</summary>
		public static EntityField2 VesSumDwt
		{
			// The field gets its type and column mapping from the factory for this index, so this
			// class holds no column metadata of its own.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VesSumDwt);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.VesIntGrossTon field instance</summary>
		public static EntityField2 VesIntGrossTon
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VesIntGrossTon);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.VesOnboard2 field instance</summary>
		public static EntityField2 VesOnboard2
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VesOnboard2);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.VesDateBuilt field instance</summary>
		public static EntityField2 VesDateBuilt
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VesDateBuilt);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.VmoDesc field instance</summary>
		public static EntityField2 VmoDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VmoDesc);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.WelnerenManageStart field instance</summary>
		public static EntityField2 WelnerenManageStart
		{
			// Each field stands for one column of the stored-procedure result, so it lines up with
			// the result set only while the procedure still returns that column.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.WelnerenManageStart);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.FleetPersonnelManager field instance</summary>
		public static EntityField2 FleetPersonnelManager
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.FleetPersonnelManager);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.TechnicalOfficeName field instance</summary>
		public static EntityField2 TechnicalOfficeName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.TechnicalOfficeName);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.CrewOfficeName field instance</summary>
		public static EntityField2 CrewOfficeName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.CrewOfficeName);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.VesselClientName field instance</summary>
		public static EntityField2 VesselClientName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VesselClientName);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.VesselClientId field instance</summary>
		public static EntityField2 VesselClientId
		{
			// The cast repeats for every property, so any index the factory cannot turn into an
			// EntityField2 fails on the first read and not when the class loads.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VesselClientId);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.VwgId field instance</summary>
		public static EntityField2 VwgId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VwgId);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.Ecdismodel field instance</summary>
		public static EntityField2 Ecdismodel
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.Ecdismodel);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.VecPopDesc field instance</summary>
		public static EntityField2 VecPopDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VecPopDesc);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.PlnFltDesc field instance</summary>
		public static EntityField2 PlnFltDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.PlnFltDesc);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.VesOfficialNo field instance</summary>
		public static EntityField2 VesOfficialNo
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VesOfficialNo);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.PortName field instance</summary>
		public static EntityField2 PortName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.PortName);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.VecIsForwardPlanningApplicable field instance</summary>
		public static EntityField2 VecIsForwardPlanningApplicable
		{
			// The type and nullability of flag columns like this one come from the factory mapping
			// for the index and not from the property.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VecIsForwardPlanningApplicable);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.VecConsiderForOptimiser field instance</summary>
		public static EntityField2 VecConsiderForOptimiser
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VecConsiderForOptimiser);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.VesselWageGroup field instance</summary>
		public static EntityField2 VesselWageGroup
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VesselWageGroup);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.VggId field instance</summary>
		public static EntityField2 VggId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VggId);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.VesLoa field instance</summary>
		public static EntityField2 VesLoa
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VesLoa);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.EdtDesignType field instance</summary>
		public static EntityField2 EdtDesignType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.EdtDesignType);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.PptType field instance</summary>
		public static EntityField2 PptType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.PptType);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.FleetMangerName field instance</summary>
		public static EntityField2 FleetMangerName
		{
			// The property name is kept exactly as the index member spells it, since the property
			// only forwards that member to the factory.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.FleetMangerName);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.VesFltDesc field instance</summary>
		public static EntityField2 VesFltDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VesFltDesc);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.VecIsPoeaprintingEnable field instance</summary>
		public static EntityField2 VecIsPoeaprintingEnable
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VecIsPoeaprintingEnable);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.CanExportToKronos field instance</summary>
		public static EntityField2 CanExportToKronos
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.CanExportToKronos);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.VecIsFly2cEnable field instance</summary>
		public static EntityField2 VecIsFly2cEnable
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VecIsFly2cEnable);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.IsCrewChangeForOffice field instance</summary>
		public static EntityField2 IsCrewChangeForOffice
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.IsCrewChangeForOffice);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.TrainingSystemsCount field instance</summary>
		public static EntityField2 TrainingSystemsCount
		{
			// This index belongs to the crew-list result enum; an index from the lookup result
			// enum would not compile here, which keeps the two result sets apart.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.TrainingSystemsCount);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.TrainingSystemAbbr field instance</summary>
		public static EntityField2 TrainingSystemAbbr
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.TrainingSystemAbbr);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.TrainingSystemDesc field instance</summary>
		public static EntityField2 TrainingSystemDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.TrainingSystemDesc);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.VesLsacrewCount field instance</summary>
		public static EntityField2 VesLsacrewCount
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VesLsacrewCount);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.HasActiveWageScales field instance</summary>
		public static EntityField2 HasActiveWageScales
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.HasActiveWageScales);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.ShowCba field instance</summary>
		public static EntityField2 ShowCba
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.ShowCba);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.CanUserPersonaliseWageScale field instance</summary>
		public static EntityField2 CanUserPersonaliseWageScale
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.CanUserPersonaliseWageScale);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.VesselInvoiceTypeId field instance</summary>
		public static EntityField2 VesselInvoiceTypeId
		{
			// The id field and the description field next to it are separate factory indexes, so
			// each gives its own independent field instance.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VesselInvoiceTypeId);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.VesselInvoiceType field instance</summary>
		public static EntityField2 VesselInvoiceType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VesselInvoiceType);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.VesselBudgetCount field instance</summary>
		public static EntityField2 VesselBudgetCount
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VesselBudgetCount);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.SupplierName field instance</summary>
		public static EntityField2 SupplierName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.SupplierName);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.SupplierStartDate field instance</summary>
		public static EntityField2 SupplierStartDate
		{
			// Date fields are built the same way as all the others; any range or format rule sits
			// outside this class.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.SupplierStartDate);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.SupplierEndDate field instance</summary>
		public static EntityField2 SupplierEndDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.SupplierEndDate);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.CoyId field instance</summary>
		public static EntityField2 CoyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.CoyId);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.PaymentCardSupplierType field instance</summary>
		public static EntityField2 PaymentCardSupplierType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.PaymentCardSupplierType);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.PaymentCardSupplierStartDate field instance</summary>
		public static EntityField2 PaymentCardSupplierStartDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.PaymentCardSupplierStartDate);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.PaymentCardSupplierEndDate field instance</summary>
		public static EntityField2 PaymentCardSupplierEndDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.PaymentCardSupplierEndDate);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetVesselDetailForCrewListResultEntity.VssId field instance</summary>
		public static EntityField2 VssId
		{
			// The last property in the list, but the field it returns is set by its index member,
			// so the order of the properties in this class has no effect.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.VssId);}
		}
	}
}
