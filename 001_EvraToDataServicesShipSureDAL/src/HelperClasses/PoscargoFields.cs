namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>Field Creation Class for entity PoscargoEntity</summary>
	public class PoscargoFields {
		/// <summary>Creates a new PoscargoEntity.CgtId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CgtId {
			// The factory is called on every read and nothing is cached, so each access yields its
			// own field object. Setting an alias, an expression or an object alias on one result
			// leaves later reads of this property untouched. The cast is checked at run time and
			// throws InvalidCastException if the factory returns a field of another type. Every
			// property below follows this same pattern.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CgtId); }
		}
		/// <summary>Creates a new PoscargoEntity.CmpIdCharterer field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpIdCharterer {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CmpIdCharterer); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgApi field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgApi {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgApi); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgArrDep field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgArrDep {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgArrDep); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgBerth field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgBerth {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgBerth); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgBlcode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgBlcode {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgBlcode); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgBlgrBbls field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgBlgrBbls {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgBlgrBbls); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgBlgrLt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgBlgrLt {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgBlgrLt); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgBlgrMt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgBlgrMt {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgBlgrMt); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgBlnetBbls field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgBlnetBbls {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgBlnetBbls); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgBlnetLt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgBlnetLt {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgBlnetLt); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgBlnetMt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgBlnetMt {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgBlnetMt); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgCargoInspect field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgCargoInspect {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgCargoInspect); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgConsign field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgConsign {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgConsign); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgDate {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgDate); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgDefaultTank field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgDefaultTank {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgDefaultTank); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgDeleted {
			// Reading this property adds no filter to any query. Callers that should skip rows
			// marked by this field must build that predicate themselves.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgDeleted); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgDensity field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgDensity {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgDensity); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgDiam1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgDiam1 {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgDiam1); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgDiam2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgDiam2 {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgDiam2); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgDiam3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgDiam3 {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgDiam3); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgDiam4 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgDiam4 {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgDiam4); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgDiam5 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgDiam5 {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgDiam5); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgDiam6 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgDiam6 {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgDiam6); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgDiam7 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgDiam7 {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgDiam7); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgDraftAft field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgDraftAft {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgDraftAft); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgDraftFwd field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgDraftFwd {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgDraftFwd); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgFreeWater field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgFreeWater {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgFreeWater); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgHose field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgHose {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgHose); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgId {
			// The field that is built depends only on the PoscargoFieldIndex member passed in, not
			// on the property name. If a property is renamed or added, its index argument has to
			// be changed to match, or queries will read a different column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgId); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgLetterOfProtest field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgLetterOfProtest {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgLetterOfProtest); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgList field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgList {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgList); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgListPs field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgListPs {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgListPs); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgListTank field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgListTank {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgListTank); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgName {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgName); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgParcel field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgParcel {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgParcel); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgPressAct field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgPressAct {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgPressAct); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgPressPerm field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgPressPerm {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgPressPerm); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgQuantity field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgQuantity {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgQuantity); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgRateAct field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgRateAct {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgRateAct); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgRatePerm field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgRatePerm {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgRatePerm); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgReceiver field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgReceiver {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgReceiver); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgRemark field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgRemark {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgRemark); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgSfgLt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgSfgLt {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgSfgLt); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgSfgrBbls field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgSfgrBbls {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgSfgrBbls); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgSfgrMt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgSfgrMt {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgSfgrMt); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgSfnetBbls field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgSfnetBbls {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgSfnetBbls); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgSfnetLt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgSfnetLt {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgSfnetLt); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgSfnetMt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgSfnetMt {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgSfnetMt); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgShipper field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgShipper {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgShipper); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgShoreFgrMt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgShoreFgrMt {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgShoreFgrMt); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgSlop field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgSlop {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgSlop); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgTemp field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgTemp {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgTemp); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgTempCf field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgTempCf {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgTempCf); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgTermRepresent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgTermRepresent {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgTermRepresent); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgTrim field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgTrim {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgTrim); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgUllInn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgUllInn {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgUllInn); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgUpdatedBy {
			// The audit fields are only created here; nothing in this class fills them in when a
			// row is saved.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgUpdatedBy); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgUpdatedOn {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgUpdatedOn); }
		}
		/// <summary>Creates a new PoscargoEntity.CrgWaterMeas field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgWaterMeas {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.CrgWaterMeas); }
		}
		/// <summary>Creates a new PoscargoEntity.MunIdUnit field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MunIdUnit {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.MunIdUnit); }
		}
		/// <summary>Creates a new PoscargoEntity.PosId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PosId {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.PosId); }
		}
		/// <summary>Creates a new PoscargoEntity.PrtId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrtId {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.PrtId); }
		}
		/// <summary>Creates a new PoscargoEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid {
			// PosCargoTypeFields also has a property named Rowguid, built from a different index
			// enum. Taking it from the wrong class points a predicate at the other entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.Rowguid); }
		}
		/// <summary>Creates a new PoscargoEntity.VchId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VchId {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.VchId); }
		}
		/// <summary>Creates a new PoscargoEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.VesId); }
		}
		/// <summary>Creates a new PoscargoEntity.VtaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtaId {
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PoscargoFieldIndex.VtaId); }
		}
	}
}
