namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PosportrepEntity</summary>
	public class PosportrepFields
	{
		/// <summary>Creates a new PosportrepEntity.PosId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PosId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PosId); }}
		/// <summary>Creates a new PosportrepEntity.PprAddOilBalTank field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprAddOilBalTank { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprAddOilBalTank); }}
		/// <summary>Creates a new PosportrepEntity.PprAddOilCofferd field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprAddOilCofferd { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprAddOilCofferd); }}
		/// <summary>Creates a new PosportrepEntity.PprAddOilDuct field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprAddOilDuct { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprAddOilDuct); }}
		/// <summary>Creates a new PosportrepEntity.PprAddOilOther field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprAddOilOther { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprAddOilOther); }}
		/// <summary>Creates a new PosportrepEntity.PprAddOilVoidSpace field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprAddOilVoidSpace { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprAddOilVoidSpace); }}
		/// <summary>Creates a new PosportrepEntity.PprBilgeArr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprBilgeArr { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprBilgeArr); }}
		/// <summary>Creates a new PosportrepEntity.PprBilgeDep field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprBilgeDep { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprBilgeDep); }}
		/// <summary>Creates a new PosportrepEntity.PprBottomLine field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprBottomLine { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprBottomLine); }}
		/// <summary>Creates a new PosportrepEntity.PprConstDwt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprConstDwt { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprConstDwt); }}
		/// <summary>Creates a new PosportrepEntity.PprDg1Rt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprDg1Rt { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprDg1Rt); }}
		/// <summary>Creates a new PosportrepEntity.PprDg1Rtt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprDg1Rtt { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprDg1Rtt); }}
		/// <summary>Creates a new PosportrepEntity.PprDg2Rt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprDg2Rt { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprDg2Rt); }}
		/// <summary>Creates a new PosportrepEntity.PprDg2Rtt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprDg2Rtt { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprDg2Rtt); }}
		/// <summary>Creates a new PosportrepEntity.PprDg3Rt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprDg3Rt { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprDg3Rt); }}
		/// <summary>Creates a new PosportrepEntity.PprDg3Rtt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprDg3Rtt { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprDg3Rtt); }}
		/// <summary>Creates a new PosportrepEntity.PprDg4Rt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprDg4Rt { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprDg4Rt); }}
		/// <summary>Creates a new PosportrepEntity.PprDg4Rtt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprDg4Rtt { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprDg4Rtt); }}
		/// <summary>Creates a new PosportrepEntity.PprDg5Rt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprDg5Rt { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprDg5Rt); }}
		/// <summary>Creates a new PosportrepEntity.PprDoArr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprDoArr { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprDoArr); }}
		/// <summary>Creates a new PosportrepEntity.PprDoDep field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprDoDep { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprDoDep); }}
		/// <summary>Creates a new PosportrepEntity.PprDrftAftA field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprDrftAftA { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprDrftAftA); }}
		/// <summary>Creates a new PosportrepEntity.PprDrftAftD field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprDrftAftD { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprDrftAftD); }}
		/// <summary>Creates a new PosportrepEntity.PprDrftFwdA field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprDrftFwdA { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprDrftFwdA); }}
		/// <summary>Creates a new PosportrepEntity.PprDrftFwdD field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprDrftFwdD { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprDrftFwdD); }}
		/// <summary>Creates a new PosportrepEntity.PprDropTank field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprDropTank { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprDropTank); }}
		/// <summary>Creates a new PosportrepEntity.PprEtcEnd field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprEtcEnd { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprEtcEnd); }}
		/// <summary>Creates a new PosportrepEntity.PprEtcStart field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprEtcStart { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprEtcStart); }}
		/// <summary>Creates a new PosportrepEntity.PprFoArr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprFoArr { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprFoArr); }}
		/// <summary>Creates a new PosportrepEntity.PprFoDep field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprFoDep { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprFoDep); }}
		/// <summary>Creates a new PosportrepEntity.PprFwArr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprFwArr { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprFwArr); }}
		/// <summary>Creates a new PosportrepEntity.PprFwCons field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprFwCons { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprFwCons); }}
		/// <summary>Creates a new PosportrepEntity.PprFwDep field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprFwDep { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprFwDep); }}
		/// <summary>Creates a new PosportrepEntity.PprFwgRt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprFwgRt { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprFwgRt); }}
		/// <summary>Creates a new PosportrepEntity.PprFwgRtt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprFwgRtt { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprFwgRtt); }}
		/// <summary>Creates a new PosportrepEntity.PprFwSuppl field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprFwSuppl { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprFwSuppl); }}
		/// <summary>Creates a new PosportrepEntity.PprFwTechArr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprFwTechArr { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprFwTechArr); }}
		/// <summary>Creates a new PosportrepEntity.PprFwTechCons field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprFwTechCons { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprFwTechCons); }}
		/// <summary>Creates a new PosportrepEntity.PprFwTechDep field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprFwTechDep { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprFwTechDep); }}
		/// <summary>Creates a new PosportrepEntity.PprFwTechSuppl field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprFwTechSuppl { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprFwTechSuppl); }}
		/// <summary>Creates a new PosportrepEntity.PprGoArr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprGoArr { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprGoArr); }}
		/// <summary>Creates a new PosportrepEntity.PprGoDep field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprGoDep { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprGoDep); }}
		/// <summary>Creates a new PosportrepEntity.PprHoseDrop field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprHoseDrop { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprHoseDrop); }}
		/// <summary>Creates a new PosportrepEntity.PprId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprId); }}
		/// <summary>Creates a new PosportrepEntity.PprLsfoArr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprLsfoArr { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprLsfoArr); }}
		/// <summary>Creates a new PosportrepEntity.PprLsfoCons field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprLsfoCons { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprLsfoCons); }}
		/// <summary>Creates a new PosportrepEntity.PprLsfoDep field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprLsfoDep { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprLsfoDep); }}
		/// <summary>Creates a new PosportrepEntity.PprLsfoSuppl field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprLsfoSuppl { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprLsfoSuppl); }}
		/// <summary>Creates a new PosportrepEntity.PprMe1Rt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprMe1Rt { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprMe1Rt); }}
		/// <summary>Creates a new PosportrepEntity.PprMe1Rtt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprMe1Rtt { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprMe1Rtt); }}
		/// <summary>Creates a new PosportrepEntity.PprMe2Rt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprMe2Rt { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprMe2Rt); }}
		/// <summary>Creates a new PosportrepEntity.PprMe2Rtt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprMe2Rtt { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprMe2Rtt); }}
		/// <summary>Creates a new PosportrepEntity.PprMe3Rt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprMe3Rt { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprMe3Rt); }}
		/// <summary>Creates a new PosportrepEntity.PprMe3Rtt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprMe3Rtt { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprMe3Rtt); }}
		/// <summary>Creates a new PosportrepEntity.PprSloobAr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprSloobAr { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprSloobAr); }}
		/// <summary>Creates a new PosportrepEntity.PprSloobDep field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprSloobDep { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprSloobDep); }}
		/// <summary>Creates a new PosportrepEntity.PprSludgeArr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprSludgeArr { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprSludgeArr); }}
		/// <summary>Creates a new PosportrepEntity.PprSludgeDep field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprSludgeDep { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprSludgeDep); }}
		/// <summary>Creates a new PosportrepEntity.PprTopLine field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprTopLine { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprTopLine); }}
		/// <summary>Creates a new PosportrepEntity.PprUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprUpdatedBy); }}
		/// <summary>Creates a new PosportrepEntity.PprUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprUpdatedOn); }}
		/// <summary>Creates a new PosportrepEntity.PprWatDenArr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprWatDenArr { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprWatDenArr); }}
		/// <summary>Creates a new PosportrepEntity.PprWatDenArr1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprWatDenArr1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprWatDenArr1); }}
		/// <summary>Creates a new PosportrepEntity.PprWatDenDep field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprWatDenDep { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprWatDenDep); }}
		/// <summary>Creates a new PosportrepEntity.PprWatDenDep1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprWatDenDep1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprWatDenDep1); }}
		/// <summary>Creates a new PosportrepEntity.PprWbalclA field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprWbalclA { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprWbalclA); }}
		/// <summary>Creates a new PosportrepEntity.PprWbalclD field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprWbalclD { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprWbalclD); }}
		/// <summary>Creates a new PosportrepEntity.PprWbaldA field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprWbaldA { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprWbaldA); }}
		/// <summary>Creates a new PosportrepEntity.PprWbaldD field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprWbaldD { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.PprWbaldD); }}
		/// <summary>Creates a new PosportrepEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.Rowguid); }}
		/// <summary>Creates a new PosportrepEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosportrepFieldIndex.VesId); }}
	}
}
