using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Collection for the projection 'CRWAwaitingAcceptanceDetailsProjection'.</summary>
	public class CRWAwaitingAcceptanceDetailsProjectionFields
	{
		/// <summary>Gets the EntityField2 instance which represents fieldindex 'SetId'.</summary>
		public static EntityField2 SetId { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWAwaitingAcceptanceDetailsProjectionFieldIndex.SetId);}}
		/// <summary>Gets the EntityField2 instance which represents fieldindex 'CrwId'.</summary>
		public static EntityField2 CrwId { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWAwaitingAcceptanceDetailsProjectionFieldIndex.CrwId);}}
		/// <summary>Gets the EntityField2 instance which represents fieldindex 'Pcn'.</summary>
		public static EntityField2 Pcn { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWAwaitingAcceptanceDetailsProjectionFieldIndex.Pcn);}}
		/// <summary>Gets the EntityField2 instance which represents fieldindex 'VesselId'.</summary>
		public static EntityField2 VesselId { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWAwaitingAcceptanceDetailsProjectionFieldIndex.VesselId);}}
		/// <summary>Gets the EntityField2 instance which represents fieldindex 'RankId'.</summary>
		public static EntityField2 RankId { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWAwaitingAcceptanceDetailsProjectionFieldIndex.RankId);}}
		/// <summary>Gets the EntityField2 instance which represents fieldindex 'VesselName'.</summary>
		public static EntityField2 VesselName { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWAwaitingAcceptanceDetailsProjectionFieldIndex.VesselName);}}
		/// <summary>Gets the EntityField2 instance which represents fieldindex 'CrwFirstName'.</summary>
		public static EntityField2 CrwFirstName { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWAwaitingAcceptanceDetailsProjectionFieldIndex.CrwFirstName);}}
		/// <summary>Gets the EntityField2 instance which represents fieldindex 'CrwMiddleName'.</summary>
		public static EntityField2 CrwMiddleName { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWAwaitingAcceptanceDetailsProjectionFieldIndex.CrwMiddleName);}}
		/// <summary>Gets the EntityField2 instance which represents fieldindex 'CrwLastName'.</summary>
		public static EntityField2 CrwLastName { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWAwaitingAcceptanceDetailsProjectionFieldIndex.CrwLastName);}}
		/// <summary>Gets the EntityField2 instance which represents fieldindex 'RankDescription'.</summary>
		public static EntityField2 RankDescription { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWAwaitingAcceptanceDetailsProjectionFieldIndex.RankDescription);}}
		/// <summary>Gets the EntityField2 instance which represents fieldindex 'RankShortCode'.</summary>
		public static EntityField2 RankShortCode { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWAwaitingAcceptanceDetailsProjectionFieldIndex.RankShortCode);}}
		/// <summary>Gets the EntityField2 instance which represents fieldindex 'PlanningCell'.</summary>
		public static EntityField2 PlanningCell { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWAwaitingAcceptanceDetailsProjectionFieldIndex.PlanningCell);}}
		/// <summary>Gets the EntityField2 instance which represents fieldindex 'PlanningCellManagerName'.</summary>
		public static EntityField2 PlanningCellManagerName { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWAwaitingAcceptanceDetailsProjectionFieldIndex.PlanningCellManagerName);}}
		/// <summary>Gets the EntityField2 instance which represents fieldindex 'ApprovedBy'.</summary>
		public static EntityField2 ApprovedBy { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWAwaitingAcceptanceDetailsProjectionFieldIndex.ApprovedBy);}}
		/// <summary>Gets the EntityField2 instance which represents fieldindex 'ApprovedOn'.</summary>
		public static EntityField2 ApprovedOn { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWAwaitingAcceptanceDetailsProjectionFieldIndex.ApprovedOn);}}
		/// <summary>Gets the EntityField2 instance which represents fieldindex 'LineupName'.</summary>
		public static EntityField2 LineupName { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWAwaitingAcceptanceDetailsProjectionFieldIndex.LineupName);}}
		/// <summary>Gets the EntityField2 instance which represents fieldindex 'JoiningDate'.</summary>
		public static EntityField2 JoiningDate { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWAwaitingAcceptanceDetailsProjectionFieldIndex.JoiningDate);}}
		/// <summary>Gets the EntityField2 instance which represents fieldindex 'ContractLength'.</summary>
		public static EntityField2 ContractLength { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWAwaitingAcceptanceDetailsProjectionFieldIndex.ContractLength);}}
		/// <summary>Gets the EntityField2 instance which represents fieldindex 'ContractLengthUnit'.</summary>
		public static EntityField2 ContractLengthUnit { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWAwaitingAcceptanceDetailsProjectionFieldIndex.ContractLengthUnit);}}
	}
}
