using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Posseapassage'.<br/><br/></summary>
	public partial class PosseapassageEntity : CommonEntityBase
	{
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Port' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPort1
		{
			// Each call builds a new element, so a caller may change one path without affecting
			// other queries. Index 0 takes the first relation registered under "Port1". Renaming
			// or reordering that field's relations changes which port is fetched. The 0 limits
			// nothing, so every matching port is loaded. The relation is many-to-one, so each
			// passage resolves to at most one port, fetched into a fresh Port collection.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortEntityFactory))), (IEntityRelation)GetRelationsForField("Port1")[0], (int)EntityType.PosseapassageEntity, (int)EntityType.PortEntity, 0, null, null, null, null, "Port1", RelationType.ManyToOne); }
		}

		/// <summary> Gets all custom properties set per fieldname which are set for this type of entity inside the Dataservice.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties 
		{
			// This hands out the shared static dictionary itself, not a copy. Whatever one caller
			// adds or removes is seen by every instance of this type.
			get { return _fieldsCustomProperties; }
		}

		#region Class Property Declarations
		/// <summary>Gets the custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			// This routes the base class's per-instance lookup to the static data for this type.
			// All passage instances therefore report the same custom properties.
			get { return PosseapassageEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this entity type.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			// This returns the same shared per-field dictionary as FieldsCustomProperties. Edits
			// made through it reach every instance too.
			get { return PosseapassageEntity.FieldsCustomProperties;}
		}

		/// <summary> The Dwt property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<decimal> Dwt
		{
			// False means a null in the field comes back as null rather than zero. Callers can
			// then tell a blank figure from a reported 0, which matters when the value feeds any
			// sum or average.
			get { return (System.Nullable<decimal>)GetValue((int)PosseapassageFieldIndex.Dwt, false); }
			set { SetValue((int)PosseapassageFieldIndex.Dwt, value); }
		}

		/// <summary> The MunIdUnit property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.String MunIdUnit
		{
			// For reference-typed fields true and false both yield null on an empty field, so
			// callers must handle null here.
			get { return (System.String)GetValue((int)PosseapassageFieldIndex.MunIdUnit, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.MunIdUnit, value); }
		}

		/// <summary> The OceId property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.String OceId
		{
			get { return (System.String)GetValue((int)PosseapassageFieldIndex.OceId, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.OceId, value); }
		}

		/// <summary> The PlaId property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.String PlaId
		{
			get { return (System.String)GetValue((int)PosseapassageFieldIndex.PlaId, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.PlaId, value); }
		}

		/// <summary> The PlkIdRouteChangeReason property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.String PlkIdRouteChangeReason
		{
			get { return (System.String)GetValue((int)PosseapassageFieldIndex.PlkIdRouteChangeReason, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.PlkIdRouteChangeReason, value); }
		}

		/// <summary> The PosId property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.String PosId
		{
			get { return (System.String)GetValue((int)PosseapassageFieldIndex.PosId, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.PosId, value); }
		}

		/// <summary> The Rowguid property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			// True makes an unset field return the type's default instead of a null. Without it,
			// the cast would throw on unboxing, because Guid cannot hold null. Code reading this
			// value cannot tell an unset value from a stored one.
			get { return (System.Guid)GetValue((int)PosseapassageFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.Rowguid, value); }
		}

		/// <summary> The SpaAirTemp property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<decimal> SpaAirTemp
		{
			// Nullable decimal keeps the exact decimal digits. Compare the float fields further
			// down, which store approximate binary values.
			get { return (System.Nullable<decimal>)GetValue((int)PosseapassageFieldIndex.SpaAirTemp, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaAirTemp, value); }
		}

		/// <summary> The SpaAuxLubeOilConsumption property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<decimal> SpaAuxLubeOilConsumption
		{
			get { return (System.Nullable<decimal>)GetValue((int)PosseapassageFieldIndex.SpaAuxLubeOilConsumption, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaAuxLubeOilConsumption, value); }
		}

		/// <summary> The SpaAuxLubeOilProduction property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<decimal> SpaAuxLubeOilProduction
		{
			get { return (System.Nullable<decimal>)GetValue((int)PosseapassageFieldIndex.SpaAuxLubeOilProduction, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaAuxLubeOilProduction, value); }
		}

		/// <summary> The SpaAuxLubeOilRob property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<decimal> SpaAuxLubeOilRob
		{
			get { return (System.Nullable<decimal>)GetValue((int)PosseapassageFieldIndex.SpaAuxLubeOilRob, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaAuxLubeOilRob, value); }
		}

		/// <summary> The SpaAvgBhp property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<decimal> SpaAvgBhp
		{
			get { return (System.Nullable<decimal>)GetValue((int)PosseapassageFieldIndex.SpaAvgBhp, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaAvgBhp, value); }
		}

		/// <summary> The SpaBadWeatherDist property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<decimal> SpaBadWeatherDist
		{
			get { return (System.Nullable<decimal>)GetValue((int)PosseapassageFieldIndex.SpaBadWeatherDist, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaBadWeatherDist, value); }
		}

		/// <summary> The SpaBadWeatherHrs property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<decimal> SpaBadWeatherHrs
		{
			get { return (System.Nullable<decimal>)GetValue((int)PosseapassageFieldIndex.SpaBadWeatherHrs, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaBadWeatherHrs, value); }
		}

		/// <summary> The SpaBallastQty property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<decimal> SpaBallastQty
		{
			get { return (System.Nullable<decimal>)GetValue((int)PosseapassageFieldIndex.SpaBallastQty, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaBallastQty, value); }
		}

		/// <summary> The SpaBarMovement property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.String SpaBarMovement
		{
			get { return (System.String)GetValue((int)PosseapassageFieldIndex.SpaBarMovement, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaBarMovement, value); }
		}

		/// <summary> The SpaBarPressure property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<decimal> SpaBarPressure
		{
			get { return (System.Nullable<decimal>)GetValue((int)PosseapassageFieldIndex.SpaBarPressure, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaBarPressure, value); }
		}

		/// <summary> The SpaBilgeProductionQty property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<decimal> SpaBilgeProductionQty
		{
			get { return (System.Nullable<decimal>)GetValue((int)PosseapassageFieldIndex.SpaBilgeProductionQty, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaBilgeProductionQty, value); }
		}

		/// <summary> The SpaBreakD property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaBreakD
		{
			// This field is a float, not a decimal like its neighbours. A stored 0.1 reads back as
			// about 0.100000001. Compare float fields with a tolerance, and convert them before
			// mixing them in arithmetic with the decimal fields.
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaBreakD, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaBreakD, value); }
		}

		/// <summary> The SpaBreakTime property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.String SpaBreakTime
		{
			get { return (System.String)GetValue((int)PosseapassageFieldIndex.SpaBreakTime, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaBreakTime, value); }
		}

		/// <summary> The SpaBunkerFuelQty property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<decimal> SpaBunkerFuelQty
		{
			get { return (System.Nullable<decimal>)GetValue((int)PosseapassageFieldIndex.SpaBunkerFuelQty, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaBunkerFuelQty, value); }
		}

		/// <summary> The SpaCapacityBilge property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<decimal> SpaCapacityBilge
		{
			get { return (System.Nullable<decimal>)GetValue((int)PosseapassageFieldIndex.SpaCapacityBilge, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaCapacityBilge, value); }
		}

		/// <summary> The SpaCapacityCow property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<decimal> SpaCapacityCow
		{
			get { return (System.Nullable<decimal>)GetValue((int)PosseapassageFieldIndex.SpaCapacityCow, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaCapacityCow, value); }
		}

		/// <summary> The SpaCapacitySewage property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<decimal> SpaCapacitySewage
		{
			get { return (System.Nullable<decimal>)GetValue((int)PosseapassageFieldIndex.SpaCapacitySewage, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaCapacitySewage, value); }
		}

		/// <summary> The SpaCapacitySlops property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<decimal> SpaCapacitySlops
		{
			get { return (System.Nullable<decimal>)GetValue((int)PosseapassageFieldIndex.SpaCapacitySlops, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaCapacitySlops, value); }
		}

		/// <summary> The SpaCapacitySludge property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<decimal> SpaCapacitySludge
		{
			get { return (System.Nullable<decimal>)GetValue((int)PosseapassageFieldIndex.SpaCapacitySludge, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaCapacitySludge, value); }
		}

		/// <summary> The SpaCargoQty property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<decimal> SpaCargoQty
		{
			get { return (System.Nullable<decimal>)GetValue((int)PosseapassageFieldIndex.SpaCargoQty, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaCargoQty, value); }
		}

		/// <summary> The SpaCargoReefer property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<decimal> SpaCargoReefer
		{
			get { return (System.Nullable<decimal>)GetValue((int)PosseapassageFieldIndex.SpaCargoReefer, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaCargoReefer, value); }
		}

		/// <summary> The SpaCcpPerc property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaCcpPerc
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaCcpPerc, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaCcpPerc, value); }
		}

		/// <summary> The SpaClock property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<decimal> SpaClock
		{
			get { return (System.Nullable<decimal>)GetValue((int)PosseapassageFieldIndex.SpaClock, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaClock, value); }
		}

		/// <summary> The SpaClyLubeOilConsumption property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<decimal> SpaClyLubeOilConsumption
		{
			get { return (System.Nullable<decimal>)GetValue((int)PosseapassageFieldIndex.SpaClyLubeOilConsumption, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaClyLubeOilConsumption, value); }
		}

		/// <summary> The SpaClyLubeOilProduction property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<decimal> SpaClyLubeOilProduction
		{
			get { return (System.Nullable<decimal>)GetValue((int)PosseapassageFieldIndex.SpaClyLubeOilProduction, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaClyLubeOilProduction, value); }
		}

		/// <summary> The SpaClyLubeOilRob property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<decimal> SpaClyLubeOilRob
		{
			get { return (System.Nullable<decimal>)GetValue((int)PosseapassageFieldIndex.SpaClyLubeOilRob, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaClyLubeOilRob, value); }
		}

		/// <summary> The SpaComment property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.String SpaComment
		{
			get { return (System.String)GetValue((int)PosseapassageFieldIndex.SpaComment, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaComment, value); }
		}

		/// <summary> The SpaCourse property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaCourse
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaCourse, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaCourse, value); }
		}

		/// <summary> The SpaCrankCaseConsumption property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<decimal> SpaCrankCaseConsumption
		{
			get { return (System.Nullable<decimal>)GetValue((int)PosseapassageFieldIndex.SpaCrankCaseConsumption, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaCrankCaseConsumption, value); }
		}

		/// <summary> The SpaCrankCaseProdcution property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<decimal> SpaCrankCaseProdcution
		{
			get { return (System.Nullable<decimal>)GetValue((int)PosseapassageFieldIndex.SpaCrankCaseProdcution, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaCrankCaseProdcution, value); }
		}

		/// <summary> The SpaCrankCaseRob property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<decimal> SpaCrankCaseRob
		{
			get { return (System.Nullable<decimal>)GetValue((int)PosseapassageFieldIndex.SpaCrankCaseRob, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaCrankCaseRob, value); }
		}

		/// <summary> The SpaCurDir property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.String SpaCurDir
		{
			get { return (System.String)GetValue((int)PosseapassageFieldIndex.SpaCurDir, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaCurDir, value); }
		}

		/// <summary> The SpaCurrent property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.String SpaCurrent
		{
			get { return (System.String)GetValue((int)PosseapassageFieldIndex.SpaCurrent, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaCurrent, value); }
		}

		/// <summary> The SpaDate property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> SpaDate
		{
			// A null date stays null because of the false flag. Code that sorts or filters by this
			// date has to place or skip records with no date.
			get { return (System.Nullable<System.DateTime>)GetValue((int)PosseapassageFieldIndex.SpaDate, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaDate, value); }
		}

		/// <summary> The SpaDeleted property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<bool> SpaDeleted
		{
			// Null here is distinct from false. A filter written as SpaDeleted == false skips rows
			// whose flag was never set.
			get { return (System.Nullable<bool>)GetValue((int)PosseapassageFieldIndex.SpaDeleted, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaDeleted, value); }
		}

		/// <summary> The SpaDesc property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.String SpaDesc
		{
			get { return (System.String)GetValue((int)PosseapassageFieldIndex.SpaDesc, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaDesc, value); }
		}

		/// <summary> The SpaDg1Rt property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaDg1Rt
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaDg1Rt, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaDg1Rt, value); }
		}

		/// <summary> The SpaDg1Rtt property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaDg1Rtt
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaDg1Rtt, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaDg1Rtt, value); }
		}

		/// <summary> The SpaDg2Rt property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaDg2Rt
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaDg2Rt, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaDg2Rt, value); }
		}

		/// <summary> The SpaDg2Rtt property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaDg2Rtt
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaDg2Rtt, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaDg2Rtt, value); }
		}

		/// <summary> The SpaDg3Rt property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaDg3Rt
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaDg3Rt, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaDg3Rt, value); }
		}

		/// <summary> The SpaDg3Rtt property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaDg3Rtt
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaDg3Rtt, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaDg3Rtt, value); }
		}

		/// <summary> The SpaDg4Rt property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaDg4Rt
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaDg4Rt, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaDg4Rt, value); }
		}

		/// <summary> The SpaDg4Rtt property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaDg4Rtt
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaDg4Rtt, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaDg4Rtt, value); }
		}

		/// <summary> The SpaDg5Rt property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaDg5Rt
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaDg5Rt, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaDg5Rt, value); }
		}

		/// <summary> The SpaDg5Rtt property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaDg5Rtt
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaDg5Rtt, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaDg5Rtt, value); }
		}

		/// <summary> The SpaDistByEngine property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<decimal> SpaDistByEngine
		{
			get { return (System.Nullable<decimal>)GetValue((int)PosseapassageFieldIndex.SpaDistByEngine, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaDistByEngine, value); }
		}

		/// <summary> The SpaDistGo property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaDistGo
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaDistGo, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaDistGo, value); }
		}

		/// <summary> The SpaDistLog property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaDistLog
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaDistLog, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaDistLog, value); }
		}

		/// <summary> The SpaDisToGr property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaDisToGr
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaDisToGr, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaDisToGr, value); }
		}

		/// <summary> The SpaDo property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaDo
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaDo, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaDo, value); }
		}

		/// <summary> The SpaDoBall property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaDoBall
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaDoBall, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaDoBall, value); }
		}

		/// <summary> The SpaDoBallCp property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Byte SpaDoBallCp
		{
			// Byte cannot be null, so true is required. An empty field reads as 0, never as null,
			// and callers cannot tell it from a stored 0. Values are limited to 0 through 255.
			get { return (System.Byte)GetValue((int)PosseapassageFieldIndex.SpaDoBallCp, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaDoBallCp, value); }
		}

		/// <summary> The SpaDoBoiler property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaDoBoiler
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaDoBoiler, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaDoBoiler, value); }
		}

		/// <summary> The SpaDoBoilerCp property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Byte SpaDoBoilerCp
		{
			get { return (System.Byte)GetValue((int)PosseapassageFieldIndex.SpaDoBoilerCp, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaDoBoilerCp, value); }
		}

		/// <summary> The SpaDobr property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaDobr
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaDobr, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaDobr, value); }
		}

		/// <summary> The SpaDoCargHeat property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaDoCargHeat
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaDoCargHeat, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaDoCargHeat, value); }
		}

		/// <summary> The SpaDoCargHeatCp property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Byte SpaDoCargHeatCp
		{
			get { return (System.Byte)GetValue((int)PosseapassageFieldIndex.SpaDoCargHeatCp, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaDoCargHeatCp, value); }
		}

		/// <summary> The SpaDoDeball property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaDoDeball
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaDoDeball, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaDoDeball, value); }
		}

		/// <summary> The SpaDoDeballCp property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Byte SpaDoDeballCp
		{
			get { return (System.Byte)GetValue((int)PosseapassageFieldIndex.SpaDoDeballCp, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaDoDeballCp, value); }
		}

		/// <summary> The SpaDoDiesAlt property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaDoDiesAlt
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaDoDiesAlt, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaDoDiesAlt, value); }
		}

		/// <summary> The SpaDoDiesAltCp property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Byte SpaDoDiesAltCp
		{
			get { return (System.Byte)GetValue((int)PosseapassageFieldIndex.SpaDoDiesAltCp, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaDoDiesAltCp, value); }
		}

		/// <summary> The SpaDoInert property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaDoInert
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaDoInert, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaDoInert, value); }
		}

		/// <summary> The SpaDoInsertCp property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Byte SpaDoInsertCp
		{
			get { return (System.Byte)GetValue((int)PosseapassageFieldIndex.SpaDoInsertCp, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaDoInsertCp, value); }
		}

		/// <summary> The SpaDoMebrCp property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Byte SpaDoMebrCp
		{
			// This byte field has no float quantity field of the same stem shown next to it,
			// unlike most of the other Cp fields.
			get { return (System.Byte)GetValue((int)PosseapassageFieldIndex.SpaDoMebrCp, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaDoMebrCp, value); }
		}

		/// <summary> The SpaDoMecp property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Byte SpaDoMecp
		{
			// The same rule applies to every Byte field here: an empty field reads as 0, and an
			// assigned value must fit in 0 through 255.
			get { return (System.Byte)GetValue((int)PosseapassageFieldIndex.SpaDoMecp, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaDoMecp, value); }
		}

		/// <summary> The SpaDoRob property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaDoRob
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaDoRob, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaDoRob, value); }
		}

		/// <summary> The SpaDoSul property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaDoSul
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaDoSul, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaDoSul, value); }
		}

		/// <summary> The SpaDoTnkClean property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaDoTnkClean
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaDoTnkClean, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaDoTnkClean, value); }
		}

		/// <summary> The SpaDoTnkCleanCp property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Byte SpaDoTnkCleanCp
		{
			get { return (System.Byte)GetValue((int)PosseapassageFieldIndex.SpaDoTnkCleanCp, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaDoTnkCleanCp, value); }
		}

		/// <summary> The SpaDoTurbAlt property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaDoTurbAlt
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaDoTurbAlt, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaDoTurbAlt, value); }
		}

		/// <summary> The SpaDoTurbAltCp property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Byte SpaDoTurbAltCp
		{
			get { return (System.Byte)GetValue((int)PosseapassageFieldIndex.SpaDoTurbAltCp, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaDoTurbAltCp, value); }
		}

		/// <summary> The SpaDraftMeanD property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<decimal> SpaDraftMeanD
		{
			get { return (System.Nullable<decimal>)GetValue((int)PosseapassageFieldIndex.SpaDraftMeanD, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaDraftMeanD, value); }
		}

		/// <summary> The SpaDraftMidD property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<decimal> SpaDraftMidD
		{
			get { return (System.Nullable<decimal>)GetValue((int)PosseapassageFieldIndex.SpaDraftMidD, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaDraftMidD, value); }
		}

		/// <summary> The SpaDrftAftD property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaDrftAftD
		{
			// The fore and aft drafts are floats, while the mean and mid drafts above are
			// decimals. Deriving one from the others needs an explicit conversion. For example,
			// (decimal)(9.5f + 10.5f) / 2 gives 10.0.
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaDrftAftD, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaDrftAftD, value); }
		}

		/// <summary> The SpaDrftFwdD property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaDrftFwdD
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaDrftFwdD, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaDrftFwdD, value); }
		}

		/// <summary> The SpaRenteviaEntryDate property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> SpaRenteviaEntryDate
		{
			// The entry and exit dates are independent nullable fields. Nothing in this class
			// makes the exit date later than the entry date, or requires both to be set together.
			get { return (System.Nullable<System.DateTime>)GetValue((int)PosseapassageFieldIndex.SpaRenteviaEntryDate, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaRenteviaEntryDate, value); }
		}

		/// <summary> The SpaRenteviaExitDate property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> SpaRenteviaExitDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PosseapassageFieldIndex.SpaRenteviaExitDate, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaRenteviaExitDate, value); }
		}

		/// <summary> The SpaElDiesAlt property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaElDiesAlt
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaElDiesAlt, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaElDiesAlt, value); }
		}

		/// <summary> The SpaElMeload property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaElMeload
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaElMeload, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaElMeload, value); }
		}

		/// <summary> The SpaElShaftGen property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaElShaftGen
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaElShaftGen, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaElShaftGen, value); }
		}

		/// <summary> The SpaElTurbAlt property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaElTurbAlt
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaElTurbAlt, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaElTurbAlt, value); }
		}

		/// <summary> The SpaEtaDate property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> SpaEtaDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PosseapassageFieldIndex.SpaEtaDate, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaEtaDate, value); }
		}

		/// <summary> The SpaFoBall property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaFoBall
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaFoBall, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaFoBall, value); }
		}

		/// <summary> The SpaFoBallCp property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Byte SpaFoBallCp
		{
			get { return (System.Byte)GetValue((int)PosseapassageFieldIndex.SpaFoBallCp, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaFoBallCp, value); }
		}

		/// <summary> The SpaFoBoiler property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaFoBoiler
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaFoBoiler, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaFoBoiler, value); }
		}

		/// <summary> The SpaFoBoilerCp property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Byte SpaFoBoilerCp
		{
			get { return (System.Byte)GetValue((int)PosseapassageFieldIndex.SpaFoBoilerCp, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaFoBoilerCp, value); }
		}

		/// <summary> The SpaFoCargHeat property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaFoCargHeat
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaFoCargHeat, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaFoCargHeat, value); }
		}

		/// <summary> The SpaFoCargHeatCp property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Byte SpaFoCargHeatCp
		{
			get { return (System.Byte)GetValue((int)PosseapassageFieldIndex.SpaFoCargHeatCp, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaFoCargHeatCp, value); }
		}

		/// <summary> The SpaFoDeball property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaFoDeball
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaFoDeball, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaFoDeball, value); }
		}

		/// <summary> The SpaFoDeballCp property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Byte SpaFoDeballCp
		{
			get { return (System.Byte)GetValue((int)PosseapassageFieldIndex.SpaFoDeballCp, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaFoDeballCp, value); }
		}

		/// <summary> The SpaFoDiesAlt property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaFoDiesAlt
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaFoDiesAlt, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaFoDiesAlt, value); }
		}

		/// <summary> The SpaFoDiesAltCp property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Byte SpaFoDiesAltCp
		{
			get { return (System.Byte)GetValue((int)PosseapassageFieldIndex.SpaFoDiesAltCp, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaFoDiesAltCp, value); }
		}

		/// <summary> The SpaFoInert property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaFoInert
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaFoInert, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaFoInert, value); }
		}

		/// <summary> The SpaFoInsertCp property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Byte SpaFoInsertCp
		{
			get { return (System.Byte)GetValue((int)PosseapassageFieldIndex.SpaFoInsertCp, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaFoInsertCp, value); }
		}

		/// <summary> The SpaFoMe property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaFoMe
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaFoMe, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaFoMe, value); }
		}

		/// <summary> The SpaFoMebr property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaFoMebr
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaFoMebr, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaFoMebr, value); }
		}

		/// <summary> The SpaFoMebrCp property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Byte SpaFoMebrCp
		{
			get { return (System.Byte)GetValue((int)PosseapassageFieldIndex.SpaFoMebrCp, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaFoMebrCp, value); }
		}

		/// <summary> The SpaFoMecp property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Byte SpaFoMecp
		{
			get { return (System.Byte)GetValue((int)PosseapassageFieldIndex.SpaFoMecp, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaFoMecp, value); }
		}

		/// <summary> The SpaFoOther property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaFoOther
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaFoOther, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaFoOther, value); }
		}

		/// <summary> The SpaForeDeckWet property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.String SpaForeDeckWet
		{
			get { return (System.String)GetValue((int)PosseapassageFieldIndex.SpaForeDeckWet, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaForeDeckWet, value); }
		}

		/// <summary> The SpaFoRob property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaFoRob
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaFoRob, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaFoRob, value); }
		}

		/// <summary> The SpaFoSul property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaFoSul
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaFoSul, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaFoSul, value); }
		}

		/// <summary> The SpaFoTnkClean property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaFoTnkClean
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaFoTnkClean, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaFoTnkClean, value); }
		}

		/// <summary> The SpaFoTnkCleanCp property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Byte SpaFoTnkCleanCp
		{
			get { return (System.Byte)GetValue((int)PosseapassageFieldIndex.SpaFoTnkCleanCp, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaFoTnkCleanCp, value); }
		}

		/// <summary> The SpaFoTurbAlt property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaFoTurbAlt
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaFoTurbAlt, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaFoTurbAlt, value); }
		}

		/// <summary> The SpaFoTurbAltCp property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Byte SpaFoTurbAltCp
		{
			get { return (System.Byte)GetValue((int)PosseapassageFieldIndex.SpaFoTurbAltCp, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaFoTurbAltCp, value); }
		}

		/// <summary> The SpaFreeCapacityBilge property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<decimal> SpaFreeCapacityBilge
		{
			get { return (System.Nullable<decimal>)GetValue((int)PosseapassageFieldIndex.SpaFreeCapacityBilge, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaFreeCapacityBilge, value); }
		}

		/// <summary> The SpaFreeCapacityCow property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<decimal> SpaFreeCapacityCow
		{
			get { return (System.Nullable<decimal>)GetValue((int)PosseapassageFieldIndex.SpaFreeCapacityCow, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaFreeCapacityCow, value); }
		}

		/// <summary> The SpaFreeCapacitySewage property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<decimal> SpaFreeCapacitySewage
		{
			get { return (System.Nullable<decimal>)GetValue((int)PosseapassageFieldIndex.SpaFreeCapacitySewage, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaFreeCapacitySewage, value); }
		}

		/// <summary> The SpaFreeCapacitySlops property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<decimal> SpaFreeCapacitySlops
		{
			get { return (System.Nullable<decimal>)GetValue((int)PosseapassageFieldIndex.SpaFreeCapacitySlops, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaFreeCapacitySlops, value); }
		}

		/// <summary> The SpaFreeCapacitySludge property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<decimal> SpaFreeCapacitySludge
		{
			get { return (System.Nullable<decimal>)GetValue((int)PosseapassageFieldIndex.SpaFreeCapacitySludge, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaFreeCapacitySludge, value); }
		}

		/// <summary> The SpaFwCons property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaFwCons
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaFwCons, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaFwCons, value); }
		}

		/// <summary> The SpaFwGener property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaFwGener
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaFwGener, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaFwGener, value); }
		}

		/// <summary> The SpaFwgRt property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaFwgRt
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaFwgRt, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaFwgRt, value); }
		}

		/// <summary> The SpaFwgRtt property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaFwgRtt
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaFwgRtt, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaFwgRtt, value); }
		}

		/// <summary> The SpaFwRob property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<decimal> SpaFwRob
		{
			// This fresh-water figure is a decimal, while the related consumption and generation
			// fields are floats. Any balance computed between them needs an explicit conversion.
			get { return (System.Nullable<decimal>)GetValue((int)PosseapassageFieldIndex.SpaFwRob, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaFwRob, value); }
		}

		/// <summary> The SpaFwTechCons property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaFwTechCons
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaFwTechCons, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaFwTechCons, value); }
		}

		/// <summary> The SpaFwTechGener property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaFwTechGener
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaFwTechGener, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaFwTechGener, value); }
		}

		/// <summary> The SpaFwTechRob property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaFwTechRob
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaFwTechRob, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaFwTechRob, value); }
		}

		/// <summary> The SpaGeneralLubeOilConsumption property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<decimal> SpaGeneralLubeOilConsumption
		{
			get { return (System.Nullable<decimal>)GetValue((int)PosseapassageFieldIndex.SpaGeneralLubeOilConsumption, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaGeneralLubeOilConsumption, value); }
		}

		/// <summary> The SpaGeneralLubeOilProduction property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<decimal> SpaGeneralLubeOilProduction
		{
			get { return (System.Nullable<decimal>)GetValue((int)PosseapassageFieldIndex.SpaGeneralLubeOilProduction, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaGeneralLubeOilProduction, value); }
		}

		/// <summary> The SpaGeneralLubeOilRob property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<decimal> SpaGeneralLubeOilRob
		{
			get { return (System.Nullable<decimal>)GetValue((int)PosseapassageFieldIndex.SpaGeneralLubeOilRob, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaGeneralLubeOilRob, value); }
		}

		/// <summary> The SpaGoBoiler property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaGoBoiler
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaGoBoiler, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaGoBoiler, value); }
		}

		/// <summary> The SpaGoCargHeat property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaGoCargHeat
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaGoCargHeat, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaGoCargHeat, value); }
		}

		/// <summary> The SpaGoDeball property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<decimal> SpaGoDeball
		{
			// This field is a decimal, while most of its sibling Go fields are floats. Treat each
			// field according to its own type.
			get { return (System.Nullable<decimal>)GetValue((int)PosseapassageFieldIndex.SpaGoDeball, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaGoDeball, value); }
		}

		/// <summary> The SpaGoDiesAlt property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaGoDiesAlt
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaGoDiesAlt, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaGoDiesAlt, value); }
		}

		/// <summary> The SpaGoInert property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<decimal> SpaGoInert
		{
			get { return (System.Nullable<decimal>)GetValue((int)PosseapassageFieldIndex.SpaGoInert, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaGoInert, value); }
		}

		/// <summary> The SpaGoMe property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaGoMe
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaGoMe, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaGoMe, value); }
		}

		/// <summary> The SpaGoMebr property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaGoMebr
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaGoMebr, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaGoMebr, value); }
		}

		/// <summary> The SpaGoOther property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaGoOther
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaGoOther, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaGoOther, value); }
		}

		/// <summary> The SpaGoRob property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaGoRob
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaGoRob, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaGoRob, value); }
		}

		/// <summary> The SpaGoSul property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<float> SpaGoSul
		{
			get { return (System.Nullable<float>)GetValue((int)PosseapassageFieldIndex.SpaGoSul, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaGoSul, value); }
		}

		/// <summary> The SpaGoTnkClean property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<decimal> SpaGoTnkClean
		{
			get { return (System.Nullable<decimal>)GetValue((int)PosseapassageFieldIndex.SpaGoTnkClean, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaGoTnkClean, value); }
		}

		/// <summary> The SpaId property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.String SpaId
		{
			get { return (System.String)GetValue((int)PosseapassageFieldIndex.SpaId, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaId, value); }
		}

		/// <summary> The SpaIsIncompleteEvent property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<bool> SpaIsIncompleteEvent
		{
			get { return (System.Nullable<bool>)GetValue((int)PosseapassageFieldIndex.SpaIsIncompleteEvent, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaIsIncompleteEvent, value); }
		}

		/// <summary> The SpaLat1 property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<System.Int16> SpaLat1
		{
			// Short values range from -32768 to 32767. Nothing in this class enforces a narrower
			// range. Assigning a larger value requires a cast, and that cast can wrap the number
			// silently.
			get { return (System.Nullable<System.Int16>)GetValue((int)PosseapassageFieldIndex.SpaLat1, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaLat1, value); }
		}

		/// <summary> The SpaLat2 property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<System.Int16> SpaLat2
		{
			get { return (System.Nullable<System.Int16>)GetValue((int)PosseapassageFieldIndex.SpaLat2, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaLat2, value); }
		}

		/// <summary> The SpaLat3 property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.String SpaLat3
		{
			// This part of the position is held as a string, unlike the two numeric parts before
			// it. Its content and format are not checked here.
			get { return (System.String)GetValue((int)PosseapassageFieldIndex.SpaLat3, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaLat3, value); }
		}

		/// <summary> The SpaLngBoiler property of the Entity Posseapassage<br/><br/></summary>
		public virtual System.Nullable<decimal> SpaLngBoiler
		{
			get { return (System.Nullable<decimal>)GetValue((int)PosseapassageFieldIndex.SpaLngBoiler, false); }
			set { SetValue((int)PosseapassageFieldIndex.SpaLngBoiler, value); }
		}
		#endregion
	}
}
