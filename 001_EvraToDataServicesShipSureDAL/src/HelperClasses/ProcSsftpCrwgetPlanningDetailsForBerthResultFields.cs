///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 3.5
// Code is generated on: 
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpCrwgetPlanningDetailsForBerthResult. </summary>
	public class ProcSsftpCrwgetPlanningDetailsForBerthResultFields
	{
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.SetId field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetId
		{
			// The getter keeps no backing field and caches nothing. Each read calls
			// EntityFieldFactory.Create with the SetId member of
			// ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex and casts the result to
			// EntityField2, so the field's metadata comes from the factory rather than from this
			// class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.SetId);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.SvlId field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlId
		{
			// The property name and the index member are paired by hand in each getter, and
			// nothing checks that they agree. If SvlId passed a different member, it would compile
			// and quietly return another column's field, so keep each pair aligned when editing.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.SvlId);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.CrwId field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId
		{
			// Every read of CrwId is a separate factory call. Code that uses the same field
			// several times, for example in a filter and a sort, can read it once into a local and
			// reuse that value.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.CrwId);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.VesId field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// The cast is explicit. If the factory ever produced an object that is not an
			// EntityField2, reading VesId would throw InvalidCastException here instead of
			// returning null.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.VesId);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.VtyId field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtyId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.VtyId);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.CrwForeName field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwForeName
		{
			// The class is all static getters with no shared fields, so callers share no state
			// through it and no call order is required. CrwForeName can be read before or after
			// any other property.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.CrwForeName);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.CrwSurname field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwSurname
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.CrwSurname);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.CrwMiddleNames field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwMiddleNames
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.CrwMiddleNames);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.RnkId field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId
		{
			// RnkId and RnkIdBudgeted (next getter) map to distinct index members even though
			// their names overlap. Keep them distinct when copying a getter to add a new column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.RnkId);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.RnkIdBudgeted field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkIdBudgeted
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.RnkIdBudgeted);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.RnkDescription field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.RnkDescription);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.NatId field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NatId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.NatId);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.CntDesc field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntDesc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.CntDesc);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.SetRelieverId field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetRelieverId
		{
			// SetRelieverId and SetIdRelieving (further down) are separate index members with
			// similar names. Each getter must keep passing its own member, or both properties
			// would yield the same field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.SetRelieverId);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.ServiceStatus field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ServiceStatus
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.ServiceStatus);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.CrcDate field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrcDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.CrcDate);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.RnkExprDays field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkExprDays
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.RnkExprDays);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.VesTypGrpExprDays field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesTypGrpExprDays
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.VesTypGrpExprDays);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.VshipExprDays field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VshipExprDays
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.VshipExprDays);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.SetStartDate field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetStartDate
		{
			// SetStartDate follows the same shape as every other getter. The getter adds no
			// type-specific handling, so the field's data type is whatever the factory assigns to
			// this index member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.SetStartDate);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.SetEndDate field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetEndDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.SetEndDate);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.SetContDays field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetContDays
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.SetContDays);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.SetContractLengthUnit field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetContractLengthUnit
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.SetContractLengthUnit);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.SntText field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SntText
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.SntText);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.CsaId field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CsaId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.CsaId);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.LastVesName field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastVesName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.LastVesName);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.SetContractType field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetContractType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.SetContractType);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.SetContractCompany field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetContractCompany
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.SetContractCompany);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.SetIdRelieving field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetIdRelieving
		{
			// Renaming the SetIdRelieving member in the index enum without changing this line
			// stops the build here. Renaming only the property instead breaks callers that use the
			// old name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.SetIdRelieving);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.LnpIdJoiner field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LnpIdJoiner
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.LnpIdJoiner);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.LnpIdLeaver field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LnpIdLeaver
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.LnpIdLeaver);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.SasId field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SasId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.SasId);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.LnpDesc field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LnpDesc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.LnpDesc);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.NumberOfServiceOverlap field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NumberOfServiceOverlap
		{
			// To expose another column, add a member to the index enum and a getter of this same
			// shape that passes that member. Without the getter, callers cannot reach the new
			// field through this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.NumberOfServiceOverlap);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.CcdId field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.CcdId);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.PswId field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PswId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.PswId);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.IsPermenantContract field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsPermenantContract
		{
			// IsPermenantContract is spelled the same way as its index member. Changing the
			// spelling on only one side breaks the build or callers, as described for
			// SetIdRelieving.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.IsPermenantContract);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.NotificationId field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NotificationId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.NotificationId);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.NotificationResponseStatus field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NotificationResponseStatus
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.NotificationResponseStatus);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.IsVesUseNanprocess field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsVesUseNanprocess
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.IsVesUseNanprocess);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.IsVesRestrictNan field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsVesRestrictNan
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.IsVesRestrictNan);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.SetPlanningSearchType field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetPlanningSearchType
		{
			// Because the factory builds the field on each read, a change in how
			// EntityFieldFactory handles SetPlanningSearchType takes effect here with no edit to
			// this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.SetPlanningSearchType);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.ApprovalStatus field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApprovalStatus
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.ApprovalStatus);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.MobilisationCellDescription field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MobilisationCellDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.MobilisationCellDescription);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.MobilisationManagerName field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MobilisationManagerName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.MobilisationManagerName);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.PlanningCellDescription field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlanningCellDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.PlanningCellDescription);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.CpdPlanRestrictType field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpdPlanRestrictType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.CpdPlanRestrictType);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.SvlIsWagesRequired field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlIsWagesRequired
		{
			// SvlIsWagesRequired and VesWagesReqType (next getter) are separate index members.
			// Each getter passes only its own member, so the two fields never share one instance
			// through this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.SvlIsWagesRequired);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.VesWagesReqType field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesWagesReqType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.VesWagesReqType);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.PhaDescription field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PhaDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.PhaDescription);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.PayScaleRank field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PayScaleRank
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.PayScaleRank);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.PswYear field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PswYear
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.PswYear);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.CrwOwnerPool field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwOwnerPool
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.CrwOwnerPool);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.IsCrewTpa field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCrewTpa
		{
			// IsCrewTpa, like every other getter, returns the factory's result directly with no
			// null check. Whatever Create yields for this index member is what callers receive,
			// after the cast.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.IsCrewTpa);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.IsPlanningApplicable field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsPlanningApplicable
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.IsPlanningApplicable);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.IsRelieverLocmismatch field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsRelieverLocmismatch
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.IsRelieverLocmismatch);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.IsHighlightLocmismatch field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsHighlightLocmismatch
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.IsHighlightLocmismatch);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.NtbrstatusId field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtbrstatusId
		{
			// The three Ntbr-prefixed getters from here (NtbrstatusId, NtbrsshortCode,
			// NtbrstatusDesc) plus NtbrcolorCode each pass their own index member. A copy-paste
			// slip among these near-identical lines would silently return the wrong field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.NtbrstatusId);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.NtbrsshortCode field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtbrsshortCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.NtbrsshortCode);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.NtbrstatusDesc field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtbrstatusDesc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.NtbrstatusDesc);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.NtbrcolorCode field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtbrcolorCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.NtbrcolorCode);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.IsCrewWagesApplicable field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCrewWagesApplicable
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.IsCrewWagesApplicable);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.CrewShowInSummaryNotes field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewShowInSummaryNotes
		{
			// CrewShowInSummaryNotes is obtained the same way. Reading it has no side effect in
			// this class beyond the factory call.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.CrewShowInSummaryNotes);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetPlanningDetailsForBerthResultFields.IsVesselPayscaleRequire field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsVesselPayscaleRequire
		{
			// IsVesselPayscaleRequire is the last getter. A column added after it in the index
			// enum gets no property unless a matching getter is written below this one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.IsVesselPayscaleRequire);}
		}
	}
}
