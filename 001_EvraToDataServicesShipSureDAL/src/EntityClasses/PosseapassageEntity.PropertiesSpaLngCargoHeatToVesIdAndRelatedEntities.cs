namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Posseapassage'.<br/><br/>
	/// </summary>
	public partial class PosseapassageEntity : CommonEntityBase
	{ 
		/// <summary>Gets / sets the value of the field SpaLngCargoHeat. </summary>
		public virtual global::System.Nullable<System.Decimal> SpaLngCargoHeat
		{
			// The cast unboxes the stored object, so the target type must be exactly the field's
			// type. A boxed Single read as Decimal throws InvalidCastException. Neighbouring
			// fields differ: SpaLngEql is Single while the other SpaLng fields here are Decimal.
			get { return (global::System.Nullable<System.Decimal>)GetValue((int)PosseapassageFieldIndex.SpaLngCargoHeat, false); }
			// The field is addressed by its PosseapassageFieldIndex entry. The index and the
			// property's type must describe the same column, because SetValue stores whatever it
			// is given under that index.
			set	{ SetValue((int)PosseapassageFieldIndex.SpaLngCargoHeat, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaLngDeball. </summary>
		public virtual global::System.Nullable<System.Decimal> SpaLngDeball
		{
			get { return (global::System.Nullable<System.Decimal>)GetValue((int)PosseapassageFieldIndex.SpaLngDeball, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaLngDeball, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaLngDiesAlt. </summary>
		public virtual global::System.Nullable<System.Decimal> SpaLngDiesAlt
		{
			get { return (global::System.Nullable<System.Decimal>)GetValue((int)PosseapassageFieldIndex.SpaLngDiesAlt, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaLngDiesAlt, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaLngEql. </summary>
		public virtual global::System.Nullable<System.Single> SpaLngEql
		{
			// This field is Single while its SpaLng siblings are Decimal. Code that copies between
			// them must convert explicitly, and the conversion can lose precision.
			get { return (global::System.Nullable<System.Single>)GetValue((int)PosseapassageFieldIndex.SpaLngEql, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaLngEql, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaLngInert. </summary>
		public virtual global::System.Nullable<System.Decimal> SpaLngInert
		{
			get { return (global::System.Nullable<System.Decimal>)GetValue((int)PosseapassageFieldIndex.SpaLngInert, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaLngInert, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaLngMainEng. </summary>
		public virtual global::System.Nullable<System.Decimal> SpaLngMainEng
		{
			get { return (global::System.Nullable<System.Decimal>)GetValue((int)PosseapassageFieldIndex.SpaLngMainEng, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaLngMainEng, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaLngMainEngBreak. </summary>
		public virtual global::System.Nullable<System.Decimal> SpaLngMainEngBreak
		{
			get { return (global::System.Nullable<System.Decimal>)GetValue((int)PosseapassageFieldIndex.SpaLngMainEngBreak, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaLngMainEngBreak, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaLngOther. </summary>
		public virtual global::System.Nullable<System.Decimal> SpaLngOther
		{
			get { return (global::System.Nullable<System.Decimal>)GetValue((int)PosseapassageFieldIndex.SpaLngOther, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaLngOther, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaLngRob. </summary>
		public virtual global::System.Nullable<System.Decimal> SpaLngRob
		{
			get { return (global::System.Nullable<System.Decimal>)GetValue((int)PosseapassageFieldIndex.SpaLngRob, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaLngRob, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaLngTnkClean. </summary>
		public virtual global::System.Nullable<System.Decimal> SpaLngTnkClean
		{
			get { return (global::System.Nullable<System.Decimal>)GetValue((int)PosseapassageFieldIndex.SpaLngTnkClean, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaLngTnkClean, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaLong1. </summary>
		public virtual global::System.Nullable<System.Int16> SpaLong1
		{
			// Int16 limits this value to the range -32768 to 32767. Wider input must be checked
			// before assignment, because a narrowing conversion in caller code can overflow.
			get { return (global::System.Nullable<System.Int16>)GetValue((int)PosseapassageFieldIndex.SpaLong1, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaLong1, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaLong2. </summary>
		public virtual global::System.Nullable<System.Int16> SpaLong2
		{
			get { return (global::System.Nullable<System.Int16>)GetValue((int)PosseapassageFieldIndex.SpaLong2, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaLong2, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaLong3. </summary>
		public virtual global::System.String SpaLong3
		{
			// String fields pass true as the second GetValue argument, and nullable value fields
			// pass false. Keep that pairing when adding a field of either kind.
			get { return (global::System.String)GetValue((int)PosseapassageFieldIndex.SpaLong3, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaLong3, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaLsfoBoiler. </summary>
		public virtual global::System.Nullable<System.Single> SpaLsfoBoiler
		{
			// The SpaLsfo fields mix types: Boiler, CargHeat, DiesAlt, Me, Meb, Mebr, Other, Rob
			// and Sul are Single, while Deball, Inert and TnkClean are Decimal. Sums across the
			// group need explicit conversion.
			get { return (global::System.Nullable<System.Single>)GetValue((int)PosseapassageFieldIndex.SpaLsfoBoiler, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaLsfoBoiler, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaLsfoCargHeat. </summary>
		public virtual global::System.Nullable<System.Single> SpaLsfoCargHeat
		{
			get { return (global::System.Nullable<System.Single>)GetValue((int)PosseapassageFieldIndex.SpaLsfoCargHeat, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaLsfoCargHeat, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaLsfoDeball. </summary>
		public virtual global::System.Nullable<System.Decimal> SpaLsfoDeball
		{
			// Decimal, unlike most SpaLsfo fields, so the getter's cast must stay Decimal.
			get { return (global::System.Nullable<System.Decimal>)GetValue((int)PosseapassageFieldIndex.SpaLsfoDeball, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaLsfoDeball, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaLsfoDiesAlt. </summary>
		public virtual global::System.Nullable<System.Single> SpaLsfoDiesAlt
		{
			get { return (global::System.Nullable<System.Single>)GetValue((int)PosseapassageFieldIndex.SpaLsfoDiesAlt, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaLsfoDiesAlt, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaLsfoInert. </summary>
		public virtual global::System.Nullable<System.Decimal> SpaLsfoInert
		{
			get { return (global::System.Nullable<System.Decimal>)GetValue((int)PosseapassageFieldIndex.SpaLsfoInert, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaLsfoInert, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaLsfoMe. </summary>
		public virtual global::System.Nullable<System.Single> SpaLsfoMe
		{
			get { return (global::System.Nullable<System.Single>)GetValue((int)PosseapassageFieldIndex.SpaLsfoMe, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaLsfoMe, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaLsfoMeb. </summary>
		public virtual global::System.Nullable<System.Single> SpaLsfoMeb
		{
			get { return (global::System.Nullable<System.Single>)GetValue((int)PosseapassageFieldIndex.SpaLsfoMeb, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaLsfoMeb, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaLsfoMebr. </summary>
		public virtual global::System.Nullable<System.Single> SpaLsfoMebr
		{
			get { return (global::System.Nullable<System.Single>)GetValue((int)PosseapassageFieldIndex.SpaLsfoMebr, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaLsfoMebr, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaLsfoOther. </summary>
		public virtual global::System.Nullable<System.Single> SpaLsfoOther
		{
			get { return (global::System.Nullable<System.Single>)GetValue((int)PosseapassageFieldIndex.SpaLsfoOther, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaLsfoOther, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaLsfoRob. </summary>
		public virtual global::System.Nullable<System.Single> SpaLsfoRob
		{
			get { return (global::System.Nullable<System.Single>)GetValue((int)PosseapassageFieldIndex.SpaLsfoRob, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaLsfoRob, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaLsfoSul. </summary>
		public virtual global::System.Nullable<System.Single> SpaLsfoSul
		{
			get { return (global::System.Nullable<System.Single>)GetValue((int)PosseapassageFieldIndex.SpaLsfoSul, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaLsfoSul, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaLsfoTnkClean. </summary>
		public virtual global::System.Nullable<System.Decimal> SpaLsfoTnkClean
		{
			// Decimal, matching SpaLsfoDeball and SpaLsfoInert rather than the Single SpaLsfo
			// fields.
			get { return (global::System.Nullable<System.Decimal>)GetValue((int)PosseapassageFieldIndex.SpaLsfoTnkClean, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaLsfoTnkClean, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaMainEngineLoad. </summary>
		public virtual global::System.Nullable<System.Decimal> SpaMainEngineLoad
		{
			get { return (global::System.Nullable<System.Decimal>)GetValue((int)PosseapassageFieldIndex.SpaMainEngineLoad, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaMainEngineLoad, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaMe1Rt. </summary>
		public virtual global::System.Nullable<System.Single> SpaMe1Rt
		{
			get { return (global::System.Nullable<System.Single>)GetValue((int)PosseapassageFieldIndex.SpaMe1Rt, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaMe1Rt, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaMe1Rtt. </summary>
		public virtual global::System.Nullable<System.Single> SpaMe1Rtt
		{
			get { return (global::System.Nullable<System.Single>)GetValue((int)PosseapassageFieldIndex.SpaMe1Rtt, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaMe1Rtt, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaMe2Rt. </summary>
		public virtual global::System.Nullable<System.Single> SpaMe2Rt
		{
			get { return (global::System.Nullable<System.Single>)GetValue((int)PosseapassageFieldIndex.SpaMe2Rt, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaMe2Rt, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaMe2Rtt. </summary>
		public virtual global::System.Nullable<System.Single> SpaMe2Rtt
		{
			get { return (global::System.Nullable<System.Single>)GetValue((int)PosseapassageFieldIndex.SpaMe2Rtt, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaMe2Rtt, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaMe3Rt. </summary>
		public virtual global::System.Nullable<System.Single> SpaMe3Rt
		{
			get { return (global::System.Nullable<System.Single>)GetValue((int)PosseapassageFieldIndex.SpaMe3Rt, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaMe3Rt, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaMe3Rtt. </summary>
		public virtual global::System.Nullable<System.Single> SpaMe3Rtt
		{
			get { return (global::System.Nullable<System.Single>)GetValue((int)PosseapassageFieldIndex.SpaMe3Rtt, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaMe3Rtt, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaNewLat1. </summary>
		public virtual global::System.Nullable<System.Decimal> SpaNewLat1
		{
			// The SpaNewLat and SpaNewLong fields are Decimal, while SpaLong1 and SpaLong2 are
			// Int16 and SpaLong3 is a string. Values moved between the two sets need conversion.
			get { return (global::System.Nullable<System.Decimal>)GetValue((int)PosseapassageFieldIndex.SpaNewLat1, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaNewLat1, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaNewLat2. </summary>
		public virtual global::System.Nullable<System.Decimal> SpaNewLat2
		{
			get { return (global::System.Nullable<System.Decimal>)GetValue((int)PosseapassageFieldIndex.SpaNewLat2, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaNewLat2, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaNewLat3. </summary>
		public virtual global::System.Nullable<System.Decimal> SpaNewLat3
		{
			get { return (global::System.Nullable<System.Decimal>)GetValue((int)PosseapassageFieldIndex.SpaNewLat3, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaNewLat3, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaNewLong1. </summary>
		public virtual global::System.Nullable<System.Decimal> SpaNewLong1
		{
			get { return (global::System.Nullable<System.Decimal>)GetValue((int)PosseapassageFieldIndex.SpaNewLong1, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaNewLong1, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaNewLong2. </summary>
		public virtual global::System.Nullable<System.Decimal> SpaNewLong2
		{
			get { return (global::System.Nullable<System.Decimal>)GetValue((int)PosseapassageFieldIndex.SpaNewLong2, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaNewLong2, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaNewLong3. </summary>
		public virtual global::System.Nullable<System.Decimal> SpaNewLong3
		{
			get { return (global::System.Nullable<System.Decimal>)GetValue((int)PosseapassageFieldIndex.SpaNewLong3, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaNewLong3, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaNewShipTime. </summary>
		public virtual global::System.Nullable<System.Decimal> SpaNewShipTime
		{
			// Decimal here, whereas SpaShipTime is Int32. Copying between the two truncates any
			// fractional part.
			get { return (global::System.Nullable<System.Decimal>)GetValue((int)PosseapassageFieldIndex.SpaNewShipTime, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaNewShipTime, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaOldEospDate. </summary>
		public virtual global::System.Nullable<System.DateTime> SpaOldEospDate
		{
			// Nullable DateTime, so no date reads back as null rather than DateTime.MinValue.
			get { return (global::System.Nullable<System.DateTime>)GetValue((int)PosseapassageFieldIndex.SpaOldEospDate, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaOldEospDate, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaOutServD. </summary>
		public virtual global::System.Nullable<System.Single> SpaOutServD
		{
			get { return (global::System.Nullable<System.Single>)GetValue((int)PosseapassageFieldIndex.SpaOutServD, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaOutServD, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaOutServTime. </summary>
		public virtual global::System.String SpaOutServTime
		{
			// Stored as text, unlike SpaOutServD, which is Single. Nothing in this class converts
			// between the two.
			get { return (global::System.String)GetValue((int)PosseapassageFieldIndex.SpaOutServTime, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaOutServTime, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaPitchRoll. </summary>
		public virtual global::System.String SpaPitchRoll
		{
			get { return (global::System.String)GetValue((int)PosseapassageFieldIndex.SpaPitchRoll, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaPitchRoll, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaPortNew. </summary>
		public virtual global::System.String SpaPortNew
		{
			get { return (global::System.String)GetValue((int)PosseapassageFieldIndex.SpaPortNew, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaPortNew, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaPortOld. </summary>
		public virtual global::System.String SpaPortOld
		{
			get { return (global::System.String)GetValue((int)PosseapassageFieldIndex.SpaPortOld, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaPortOld, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaReferenceId. </summary>
		public virtual global::System.String SpaReferenceId
		{
			get { return (global::System.String)GetValue((int)PosseapassageFieldIndex.SpaReferenceId, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaReferenceId, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaReferenceInfo. </summary>
		public virtual global::System.String SpaReferenceInfo
		{
			get { return (global::System.String)GetValue((int)PosseapassageFieldIndex.SpaReferenceInfo, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaReferenceInfo, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaRefInfo. </summary>
		public virtual global::System.String SpaRefInfo
		{
			get { return (global::System.String)GetValue((int)PosseapassageFieldIndex.SpaRefInfo, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaRefInfo, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaRevRollover. </summary>
		public virtual global::System.Nullable<System.Byte> SpaRevRollover
		{
			// Byte limits this value to 0 through 255, and larger values need checking before the
			// assignment.
			get { return (global::System.Nullable<System.Byte>)GetValue((int)PosseapassageFieldIndex.SpaRevRollover, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaRevRollover, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaRobbilge. </summary>
		public virtual global::System.Nullable<System.Decimal> SpaRobbilge
		{
			get { return (global::System.Nullable<System.Decimal>)GetValue((int)PosseapassageFieldIndex.SpaRobbilge, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaRobbilge, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaRobcow. </summary>
		public virtual global::System.Nullable<System.Decimal> SpaRobcow
		{
			get { return (global::System.Nullable<System.Decimal>)GetValue((int)PosseapassageFieldIndex.SpaRobcow, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaRobcow, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaRobsewage. </summary>
		public virtual global::System.Nullable<System.Decimal> SpaRobsewage
		{
			get { return (global::System.Nullable<System.Decimal>)GetValue((int)PosseapassageFieldIndex.SpaRobsewage, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaRobsewage, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaRobslops. </summary>
		public virtual global::System.Nullable<System.Decimal> SpaRobslops
		{
			get { return (global::System.Nullable<System.Decimal>)GetValue((int)PosseapassageFieldIndex.SpaRobslops, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaRobslops, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaRobsludge. </summary>
		public virtual global::System.Nullable<System.Decimal> SpaRobsludge
		{
			get { return (global::System.Nullable<System.Decimal>)GetValue((int)PosseapassageFieldIndex.SpaRobsludge, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaRobsludge, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaRouteChanged. </summary>
		public virtual global::System.Nullable<System.Boolean> SpaRouteChanged
		{
			// Nullable Boolean gives three states. Null is distinct from false, so tests must
			// handle HasValue.
			get { return (global::System.Nullable<System.Boolean>)GetValue((int)PosseapassageFieldIndex.SpaRouteChanged, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaRouteChanged, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaRpm. </summary>
		public virtual global::System.Nullable<System.Single> SpaRpm
		{
			get { return (global::System.Nullable<System.Single>)GetValue((int)PosseapassageFieldIndex.SpaRpm, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaRpm, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaSeaDir. </summary>
		public virtual global::System.String SpaSeaDir
		{
			get { return (global::System.String)GetValue((int)PosseapassageFieldIndex.SpaSeaDir, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaSeaDir, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaSeaHeig. </summary>
		public virtual global::System.String SpaSeaHeig
		{
			get { return (global::System.String)GetValue((int)PosseapassageFieldIndex.SpaSeaHeig, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaSeaHeig, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaSeaState. </summary>
		public virtual global::System.String SpaSeaState
		{
			get { return (global::System.String)GetValue((int)PosseapassageFieldIndex.SpaSeaState, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaSeaState, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaSeaTemp. </summary>
		public virtual global::System.Nullable<System.Decimal> SpaSeaTemp
		{
			get { return (global::System.Nullable<System.Decimal>)GetValue((int)PosseapassageFieldIndex.SpaSeaTemp, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaSeaTemp, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaSecurity. </summary>
		public virtual global::System.String SpaSecurity
		{
			get { return (global::System.String)GetValue((int)PosseapassageFieldIndex.SpaSecurity, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaSecurity, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaSewageProductionQty. </summary>
		public virtual global::System.Nullable<System.Decimal> SpaSewageProductionQty
		{
			get { return (global::System.Nullable<System.Decimal>)GetValue((int)PosseapassageFieldIndex.SpaSewageProductionQty, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaSewageProductionQty, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaSfoc. </summary>
		public virtual global::System.Nullable<System.Decimal> SpaSfoc
		{
			get { return (global::System.Nullable<System.Decimal>)GetValue((int)PosseapassageFieldIndex.SpaSfoc, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaSfoc, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaShgRt. </summary>
		public virtual global::System.Nullable<System.Single> SpaShgRt
		{
			get { return (global::System.Nullable<System.Single>)GetValue((int)PosseapassageFieldIndex.SpaShgRt, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaShgRt, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaShgRtt. </summary>
		public virtual global::System.Nullable<System.Single> SpaShgRtt
		{
			get { return (global::System.Nullable<System.Single>)GetValue((int)PosseapassageFieldIndex.SpaShgRtt, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaShgRtt, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaShipTime. </summary>
		public virtual global::System.Nullable<System.Int32> SpaShipTime
		{
			// Int32 here, while SpaNewShipTime is Decimal.
			get { return (global::System.Nullable<System.Int32>)GetValue((int)PosseapassageFieldIndex.SpaShipTime, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaShipTime, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaSlipObs. </summary>
		public virtual global::System.Nullable<System.Single> SpaSlipObs
		{
			get { return (global::System.Nullable<System.Single>)GetValue((int)PosseapassageFieldIndex.SpaSlipObs, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaSlipObs, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaSlipTrue. </summary>
		public virtual global::System.Nullable<System.Single> SpaSlipTrue
		{
			get { return (global::System.Nullable<System.Single>)GetValue((int)PosseapassageFieldIndex.SpaSlipTrue, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaSlipTrue, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaSlopProductionQty. </summary>
		public virtual global::System.Nullable<System.Decimal> SpaSlopProductionQty
		{
			get { return (global::System.Nullable<System.Decimal>)GetValue((int)PosseapassageFieldIndex.SpaSlopProductionQty, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaSlopProductionQty, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaSludgeProductionQty. </summary>
		public virtual global::System.Nullable<System.Decimal> SpaSludgeProductionQty
		{
			get { return (global::System.Nullable<System.Decimal>)GetValue((int)PosseapassageFieldIndex.SpaSludgeProductionQty, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaSludgeProductionQty, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaSpeed. </summary>
		public virtual global::System.Nullable<System.Single> SpaSpeed
		{
			get { return (global::System.Nullable<System.Single>)GetValue((int)PosseapassageFieldIndex.SpaSpeed, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaSpeed, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaSpeedOverGround. </summary>
		public virtual global::System.Nullable<System.Decimal> SpaSpeedOverGround
		{
			get { return (global::System.Nullable<System.Decimal>)GetValue((int)PosseapassageFieldIndex.SpaSpeedOverGround, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaSpeedOverGround, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaSteamD. </summary>
		public virtual global::System.Nullable<System.Single> SpaSteamD
		{
			get { return (global::System.Nullable<System.Single>)GetValue((int)PosseapassageFieldIndex.SpaSteamD, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaSteamD, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaSteamTime. </summary>
		public virtual global::System.String SpaSteamTime
		{
			// Stored as text, while SpaSteamD is Single.
			get { return (global::System.String)GetValue((int)PosseapassageFieldIndex.SpaSteamTime, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaSteamTime, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaSulphur. </summary>
		public virtual global::System.Nullable<System.Decimal> SpaSulphur
		{
			get { return (global::System.Nullable<System.Decimal>)GetValue((int)PosseapassageFieldIndex.SpaSulphur, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaSulphur, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaSwellDir. </summary>
		public virtual global::System.String SpaSwellDir
		{
			get { return (global::System.String)GetValue((int)PosseapassageFieldIndex.SpaSwellDir, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaSwellDir, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaSwellHeig. </summary>
		public virtual global::System.String SpaSwellHeig
		{
			get { return (global::System.String)GetValue((int)PosseapassageFieldIndex.SpaSwellHeig, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaSwellHeig, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaSwellLen. </summary>
		public virtual global::System.String SpaSwellLen
		{
			get { return (global::System.String)GetValue((int)PosseapassageFieldIndex.SpaSwellLen, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaSwellLen, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaTimeZone. </summary>
		public virtual global::System.String SpaTimeZone
		{
			get { return (global::System.String)GetValue((int)PosseapassageFieldIndex.SpaTimeZone, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaTimeZone, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaTotalLng. </summary>
		public virtual global::System.Nullable<System.Decimal> SpaTotalLng
		{
			// Decimal, like the SpaLng fields it sits beside. This class does not derive this
			// value from them; it is stored as set.
			get { return (global::System.Nullable<System.Decimal>)GetValue((int)PosseapassageFieldIndex.SpaTotalLng, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaTotalLng, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaTotRev. </summary>
		public virtual global::System.Nullable<System.Single> SpaTotRev
		{
			// The SpaTotRev fields are all Single, including SpaTotRevRolOv, while SpaRevRollover
			// is Byte.
			get { return (global::System.Nullable<System.Single>)GetValue((int)PosseapassageFieldIndex.SpaTotRev, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaTotRev, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaTotRev1. </summary>
		public virtual global::System.Nullable<System.Single> SpaTotRev1
		{
			get { return (global::System.Nullable<System.Single>)GetValue((int)PosseapassageFieldIndex.SpaTotRev1, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaTotRev1, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaTotRev2. </summary>
		public virtual global::System.Nullable<System.Single> SpaTotRev2
		{
			get { return (global::System.Nullable<System.Single>)GetValue((int)PosseapassageFieldIndex.SpaTotRev2, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaTotRev2, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaTotRevBreak. </summary>
		public virtual global::System.Nullable<System.Single> SpaTotRevBreak
		{
			get { return (global::System.Nullable<System.Single>)GetValue((int)PosseapassageFieldIndex.SpaTotRevBreak, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaTotRevBreak, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaTotRevRolOv. </summary>
		public virtual global::System.Nullable<System.Single> SpaTotRevRolOv
		{
			get { return (global::System.Nullable<System.Single>)GetValue((int)PosseapassageFieldIndex.SpaTotRevRolOv, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaTotRevRolOv, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaTraRt. </summary>
		public virtual global::System.Nullable<System.Single> SpaTraRt
		{
			get { return (global::System.Nullable<System.Single>)GetValue((int)PosseapassageFieldIndex.SpaTraRt, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaTraRt, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaTraRtt. </summary>
		public virtual global::System.Nullable<System.Single> SpaTraRtt
		{
			get { return (global::System.Nullable<System.Single>)GetValue((int)PosseapassageFieldIndex.SpaTraRtt, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaTraRtt, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaTrueWindDir. </summary>
		public virtual global::System.String SpaTrueWindDir
		{
			// Text direction, held separately from the Decimal SpaTrueWindDirection. The two are
			// independent fields and are not kept in step by this class.
			get { return (global::System.String)GetValue((int)PosseapassageFieldIndex.SpaTrueWindDir, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaTrueWindDir, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaTrueWindDirection. </summary>
		public virtual global::System.Nullable<System.Decimal> SpaTrueWindDirection
		{
			// Decimal counterpart of the text SpaTrueWindDir. Setting one leaves the other
			// unchanged.
			get { return (global::System.Nullable<System.Decimal>)GetValue((int)PosseapassageFieldIndex.SpaTrueWindDirection, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaTrueWindDirection, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaTrueWindSpeed. </summary>
		public virtual global::System.Nullable<System.Decimal> SpaTrueWindSpeed
		{
			get { return (global::System.Nullable<System.Decimal>)GetValue((int)PosseapassageFieldIndex.SpaTrueWindSpeed, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaTrueWindSpeed, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaUpdatedBy. </summary>
		public virtual global::System.String SpaUpdatedBy
		{
			get { return (global::System.String)GetValue((int)PosseapassageFieldIndex.SpaUpdatedBy, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaUpdatedBy, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaUpdatedOn. </summary>
		public virtual global::System.Nullable<System.DateTime> SpaUpdatedOn
		{
			// Set only through this property, because this class does not stamp it on save.
			get { return (global::System.Nullable<System.DateTime>)GetValue((int)PosseapassageFieldIndex.SpaUpdatedOn, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaUpdatedOn, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaWaveDir. </summary>
		public virtual global::System.String SpaWaveDir
		{
			get { return (global::System.String)GetValue((int)PosseapassageFieldIndex.SpaWaveDir, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaWaveDir, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaWindDir. </summary>
		public virtual global::System.String SpaWindDir
		{
			get { return (global::System.String)GetValue((int)PosseapassageFieldIndex.SpaWindDir, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaWindDir, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaWindForce. </summary>
		public virtual global::System.String SpaWindForce
		{
			get { return (global::System.String)GetValue((int)PosseapassageFieldIndex.SpaWindForce, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaWindForce, value);}
		}
		
		/// <summary>Gets / sets the value of the field SpaWindSpeed. </summary>
		public virtual global::System.Nullable<System.Single> SpaWindSpeed
		{
			// Single, while SpaTrueWindSpeed is Decimal. They are separate columns.
			get { return (global::System.Nullable<System.Single>)GetValue((int)PosseapassageFieldIndex.SpaWindSpeed, false); }
			set	{ SetValue((int)PosseapassageFieldIndex.SpaWindSpeed, value);}
		}
		
		/// <summary>Gets / sets the value of the field VesId. </summary>
		public virtual global::System.String VesId
		{
			// A plain string key. Assigning it does not load or replace the Vessel navigator.
			get { return (global::System.String)GetValue((int)PosseapassageFieldIndex.VesId, true); }
			set	{ SetValue((int)PosseapassageFieldIndex.VesId, value);}
		}

		/// <summary>Retrieves the related entities of type 'NoonCommentEntity', using a relation of type '1:n'</summary>
		/// <returns>A EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection{NoonCommentEntity} object, which contains the related entities from the database, or a newly created, empty collection if no related fields were found</returns>
		/// <remarks>Prefetch Path element 'NoonComments'<br/><br/></remarks>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(NoonCommentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<NoonCommentEntity> NoonComments
		{
			// The first argument, "Posseapassage", is the navigator on NoonCommentEntity that
			// points back here. When none is loaded, an empty collection is created and cached in
			// _noonComments, so this getter never returns null and later reads return the same
			// instance.
			get { return GetOrCreateEntityCollection<NoonCommentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.NoonCommentEntityFactory>("Posseapassage", true, false, ref _noonComments); }
		}

		/// <summary>Retrieves the related entities of type 'PosSeaBreakEntity', using a relation of type '1:n'</summary>
		/// <returns>A EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection{PosSeaBreakEntity} object, which contains the related entities from the database, or a newly created, empty collection if no related fields were found</returns>
		/// <remarks>Prefetch Path element 'PosSeaBreaks'<br/><br/></remarks>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PosSeaBreakEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosSeaBreakEntity> PosSeaBreaks
		{
			// Same pattern as NoonComments. The back-reference on PosSeaBreakEntity is
			// "Posseapassage", and the collection is cached in _posSeaBreaks after the first read.
			get { return GetOrCreateEntityCollection<PosSeaBreakEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosSeaBreakEntityFactory>("Posseapassage", true, false, ref _posSeaBreaks); }
		}

		/// <summary>Retrieves the related entities of type 'PosSeaPassageRunningHourEntity', using a relation of type '1:n'</summary>
		/// <returns>A EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection{PosSeaPassageRunningHourEntity} object, which contains the related entities from the database, or a newly created, empty collection if no related fields were found</returns>
		/// <remarks>Prefetch Path element 'PosSeaPassageRunningHours'<br/><br/></remarks>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PosSeaPassageRunningHourEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosSeaPassageRunningHourEntity> PosSeaPassageRunningHours
		{
			// Same pattern. The back-reference on PosSeaPassageRunningHourEntity is
			// "Posseapassage", and the collection is cached in _posSeaPassageRunningHours.
			get { return GetOrCreateEntityCollection<PosSeaPassageRunningHourEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosSeaPassageRunningHourEntityFactory>("Posseapassage", true, false, ref _posSeaPassageRunningHours); }
		}
		
		/// <summary>Gets / sets related entity of type 'WindForceEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual WindForceEntity WindForce
		{
			get
			{
				// Returns only what a fetch, a prefetch path or an earlier assignment put here.
				// Reading it never queries the database, so null can mean either no related row or
				// not fetched.
				return _windForce;
			}
			set
			{
				// Deserialization wires the related entity directly through SetupSyncWindForce
				// instead of the navigator call, so loading a stored graph rebuilds the link
				// without treating it as a user edit. Every single-entity property below follows
				// this same split.
				if(base.IsDeserializing)
				{
					SetupSyncWindForce(value);
				}
				else
				{
					// The first argument names the collection on the WindForceEntity side that
					// holds this entity, and the second names this property. Both strings must
					// match the navigator names exactly, or the two sides of the relation drift
					// apart when the value changes.
					base.SetSingleRelatedEntityNavigator(value, "Posseapassages", "WindForce", _windForce, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'MeasurementunitEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual MeasurementunitEntity Measurementunit
		{
			get
			{
				return _measurementunit;
			}
			set
			{
				// Deserialization takes the direct SetupSync path, the same split as WindForce.
				if(base.IsDeserializing)
				{
					SetupSyncMeasurementunit(value);
				}
				else
				{
					// The reverse collection on MeasurementunitEntity is "Posseapassages", and the
					// second argument must equal this property's name.
					base.SetSingleRelatedEntityNavigator(value, "Posseapassages", "Measurementunit", _measurementunit, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PitchAndRollEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual PitchAndRollEntity PitchAndRoll
		{
			get
			{
				return _pitchAndRoll;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPitchAndRoll(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "Posseapassages", "PitchAndRoll", _pitchAndRoll, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PosactivitytypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual PosactivitytypeEntity Posactivitytype
		{
			get
			{
				return _posactivitytype;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPosactivitytype(value);
				}
				else
				{
					// The reverse collection on PosactivitytypeEntity is "Posseapassages".
					base.SetSingleRelatedEntityNavigator(value, "Posseapassages", "Posactivitytype", _posactivitytype, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PosAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual PosAttributeLookupEntity PosAttributeLookup
		{
			get
			{
				return _posAttributeLookup;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPosAttributeLookup(value);
				}
				else
				{
					// This is the first of two relations to PosAttributeLookupEntity. It uses the
					// plain "Posseapassages" name, and the route-change relation uses its own
					// name.
					base.SetSingleRelatedEntityNavigator(value, "Posseapassages", "PosAttributeLookup", _posAttributeLookup, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PosAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual PosAttributeLookupEntity PosAttributeLookupRouteChangeReason
		{
			get
			{
				return _posAttributeLookupRouteChangeReason;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPosAttributeLookupRouteChangeReason(value);
				}
				else
				{
					// This relation targets the same PosAttributeLookupEntity type as
					// PosAttributeLookup but uses its own reverse collection,
					// "PosseapassagesRouteChangeReason". Each relation to the same type needs a
					// distinct pair of names, so do not reuse "Posseapassages" here.
					base.SetSingleRelatedEntityNavigator(value, "PosseapassagesRouteChangeReason", "PosAttributeLookupRouteChangeReason", _posAttributeLookupRouteChangeReason, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PosbarmovementEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual PosbarmovementEntity Posbarmovement
		{
			get
			{
				return _posbarmovement;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPosbarmovement(value);
				}
				else
				{
					// The reverse collection on PosbarmovementEntity is "Posseapassages".
					base.SetSingleRelatedEntityNavigator(value, "Posseapassages", "Posbarmovement", _posbarmovement, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PoslistEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual PoslistEntity Poslist
		{
			get
			{
				return _poslist;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPoslist(value);
				}
				else
				{
					// The reverse collection on PoslistEntity is "Posseapassages".
					base.SetSingleRelatedEntityNavigator(value, "Posseapassages", "Poslist", _poslist, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PosWaveEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual PosWaveEntity PosWave
		{
			get
			{
				return _posWave;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPosWave(value);
				}
				else
				{
					// This is the first relation to PosWaveEntity, and its names carry no suffix.
					base.SetSingleRelatedEntityNavigator(value, "Posseapassages", "PosWave", _posWave, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PosWaveEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual PosWaveEntity PosWave_
		{
			get
			{
				return _posWave_;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPosWave_(value);
				}
				else
				{
					// The trailing underscore on both names marks a second relation to
					// PosWaveEntity. The reverse collection "Posseapassages_" must stay paired
					// with "PosWave_" and must not be swapped with the plain
					// "Posseapassages"/"PosWave" pair above.
					base.SetSingleRelatedEntityNavigator(value, "Posseapassages_", "PosWave_", _posWave_, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'SwellHeightEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual SwellHeightEntity SwellHeight
		{
			get
			{
				return _swellHeight;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncSwellHeight(value);
				}
				else
				{
					// This is the first relation to SwellHeightEntity, and its names carry no
					// suffix.
					base.SetSingleRelatedEntityNavigator(value, "Posseapassages", "SwellHeight", _swellHeight, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'SwellHeightEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual SwellHeightEntity SwellHeight_
		{
			get
			{
				return _swellHeight_;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncSwellHeight_(value);
				}
				else
				{
					// A second relation to SwellHeightEntity, kept apart from SwellHeight by the
					// underscored names. Setting one of them leaves the other unchanged.
					base.SetSingleRelatedEntityNavigator(value, "Posseapassages_", "SwellHeight_", _swellHeight_, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'SwellLengthEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual SwellLengthEntity SwellLength
		{
			get
			{
				return _swellLength;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncSwellLength(value);
				}
				else
				{
					// The reverse collection on SwellLengthEntity is "Posseapassages".
					base.SetSingleRelatedEntityNavigator(value, "Posseapassages", "SwellLength", _swellLength, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get
			{
				return _vessel;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					// The reverse collection on VesselEntity is "Posseapassages". Setting this
					// navigator goes through the base class, which can keep it in step with VesId.
					base.SetSingleRelatedEntityNavigator(value, "Posseapassages", "Vessel", _vessel, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselDirectionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual VesselDirectionEntity VesselDirection
		{
			get
			{
				return _vesselDirection;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVesselDirection(value);
				}
				else
				{
					// This is the unsuffixed relation to VesselDirectionEntity. The suffixed
					// relations below each keep their own name pair.
					base.SetSingleRelatedEntityNavigator(value, "Posseapassages", "VesselDirection", _vesselDirection, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselDirectionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual VesselDirectionEntity VesselDirection_
		{
			get
			{
				return _vesselDirection_;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVesselDirection_(value);
				}
				else
				{
					// VesselDirectionEntity is reached through five separate relations:
					// VesselDirection, VesselDirection_, VesselDirection__, VesselDirection___ and
					// VesselDirection1. Each one's reverse collection name carries the same suffix
					// as the property, and that one-to-one pairing must hold for every relation.
					base.SetSingleRelatedEntityNavigator(value, "Posseapassages_", "VesselDirection_", _vesselDirection_, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselDirectionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual VesselDirectionEntity VesselDirection__
		{
			get
			{
				return _vesselDirection__;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVesselDirection__(value);
				}
				else
				{
					// The suffix here is two underscores on both sides. A name that differs by one
					// underscore points at another relation.
					base.SetSingleRelatedEntityNavigator(value, "Posseapassages__", "VesselDirection__", _vesselDirection__, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselDirectionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual VesselDirectionEntity VesselDirection___
		{
			get
			{
				return _vesselDirection___;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVesselDirection___(value);
				}
				else
				{
					// The suffix here is three underscores on both sides, matching
					// VesselDirection___.
					base.SetSingleRelatedEntityNavigator(value, "Posseapassages___", "VesselDirection___", _vesselDirection___, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselDirectionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual VesselDirectionEntity VesselDirection1
		{
			get
			{
				return _vesselDirection1;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVesselDirection1(value);
				}
				else
				{
					// This relation uses a numeric suffix. "Posseapassages1" pairs only with
					// VesselDirection1, not with the underscored variants.
					base.SetSingleRelatedEntityNavigator(value, "Posseapassages1", "VesselDirection1", _vesselDirection1, true);
				}
			}
		}

	}
}
