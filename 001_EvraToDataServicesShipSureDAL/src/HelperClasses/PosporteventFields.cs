/*
 * Provides one static read-only property per field of the Posporteven entity. Each property asks
 * EntityFieldFactory.Create for the field identified by a PosporteventFieldIndex member and
 * returns the result cast to LLBLGen Pro's EntityField2. The class keeps no state of its own, so
 * reads are independent and may happen in any order. Properties are ordered alphabetically by
 * name, and every one passes the enum member that has its own name. In LLBLGen adapter code, such
 * field objects name a column inside filters, sort clauses and projections.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PosporteventEntity</summary>
	public class PosporteventFields
	{
		/// <summary>Creates a new PosporteventEntity.CrwId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId
		{
			// The explicit cast gives callers the EntityField2 type. If the factory returned some
			// other field type, the cast would throw InvalidCastException when the property is
			// read, not at compile time.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.CrwId);}
		}

		/// <summary>Creates a new PosporteventEntity.CrwIdTp field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwIdTp
		{
			// This passes its own enum member, CrwIdTp, not CrwId, so the factory resolves the two
			// properties separately.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.CrwIdTp);}
		}

		/// <summary>Creates a new PosporteventEntity.PbmIdBarMovement field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PbmIdBarMovement
		{
			// No result is cached here. Each read of this property calls the factory again, so
			// keep the returned object in a local when one reference must be reused.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PbmIdBarMovement);}
		}

		/// <summary>Creates a new PosporteventEntity.PbnId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PbnId
		{
			// A null from the factory passes the reference cast unchanged, so a caller would
			// receive null rather than an exception.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PbnId);}
		}

		/// <summary>Creates a new PosporteventEntity.PdrIdCurrent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PdrIdCurrent
		{
			// The three PdrId getters differ only in the enum member they pass. Copying a line and
			// forgetting to change that member would silently point the new property at an
			// existing field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PdrIdCurrent);}
		}

		/// <summary>Creates a new PosporteventEntity.PdrIdSwellDir field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PdrIdSwellDir
		{
			// The property name is public, so renaming it breaks callers even though the factory
			// argument stays PdrIdSwellDir.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PdrIdSwellDir);}
		}

		/// <summary>Creates a new PosporteventEntity.PdrIdWindDir field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PdrIdWindDir
		{
			// PdrIdWindDir and PsfTrueWindDirection are separate enum members, so a condition
			// built from one property does not involve the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PdrIdWindDir);}
		}

		/// <summary>Creates a new PosporteventEntity.PgrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PgrId
		{
			// Both the factory call and the cast use full namespace qualification, so this getter
			// compiles without any using directive in the file.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PgrId);}
		}

		/// <summary>Creates a new PosporteventEntity.PlkIdDelayReason field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlkIdDelayReason
		{
			// This getter touches no member of its own class, so concurrent reads share no state
			// held by PosporteventFields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PlkIdDelayReason);}
		}

		/// <summary>Creates a new PosporteventEntity.PlkIdEventVerificationStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlkIdEventVerificationStatus
		{
			// Index in, factory object out, cast applied. Nothing here checks or converts any
			// value stored in the field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PlkIdEventVerificationStatus);}
		}

		/// <summary>Creates a new PosporteventEntity.PlkIdOffHireType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlkIdOffHireType
		{
			// A getter like this only compiles if PosporteventFieldIndex has a member of the name
			// it passes. Adding a field therefore needs that enum member first.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PlkIdOffHireType);}
		}

		/// <summary>Creates a new PosporteventEntity.PosId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PosId
		{
			// PosId here and PsfId further down are different enum members, so check the prefix
			// when choosing one for a join or filter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PosId);}
		}

		/// <summary>Creates a new PosporteventEntity.PpfId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpfId
		{
			// This is a property, not a field, so its body runs on every access. A static readonly
			// field would instead hand every caller the same single object.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PpfId);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfAirTemp field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfAirTemp
		{
			// Whatever return type Create declares, the cast fixes the compile-time type that
			// callers see as EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfAirTemp);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfApprovedHrs field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfApprovedHrs
		{
			// Only the PsfApprovedHrs enum member is passed. This code never sees a row value, so
			// it applies no range rule to hours.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfApprovedHrs);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfBadWeatherDist field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfBadWeatherDist
		{
			// PsfBadWeatherDist and PsfBadWeatherHrs sit next to each other only because of
			// alphabetical order. The code does not link them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfBadWeatherDist);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfBadWeatherHrs field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfBadWeatherHrs
		{
			// This getter has the same single-expression body as its neighbour and does nothing
			// that depends on which properties were read before it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfBadWeatherHrs);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfBarPressure field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfBarPressure
		{
			// If the factory hands out a new object on each call, one caller can change what it
			// received, such as its alias, without that change reaching another caller of this
			// property.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfBarPressure);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfComment field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfComment
		{
			// PsfComment and PsfDelayComment are separate enum members and resolve to separate
			// fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfComment);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfDelayComment field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfDelayComment
		{
			// The order of properties in this class has no effect at run time, so moving this
			// getter changes nothing for callers.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfDelayComment);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfDelayDuration field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfDelayDuration
		{
			// Only the PsfDelayDuration enum member is passed. Any unit or range for the stored
			// duration is not decided in this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfDelayDuration);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfDeleted
		{
			// The getter adds no predicate. A caller that wants to restrict rows on PsfDeleted
			// builds that condition from the returned object.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfDeleted);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfDistance field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfDistance
		{
			// PsfDistance and PsfDistanceDrifted have the same return type, so picking the wrong
			// one compiles without error.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfDistance);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfDistanceDrifted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfDistanceDrifted
		{
			// Like every getter here it has no setter, so callers cannot change which field this
			// name refers to.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfDistanceDrifted);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfDo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfDo
		{
			// PsfDo and PsfDoother are separate members. The same pairing repeats for
			// PsfFoMe/PsfFoother, PsfGo/PsfGoother and PsfLsfo/PsfLsfoOther further down.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfDo);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfDoother field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfDoother
		{
			// "other" is lower-case in both this property and its enum member. C# names are
			// case-sensitive, so PsfDoOther would not resolve.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfDoother);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfDraftMeanD field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfDraftMeanD
		{
			// Four getters whose names start with PsfDraft or PsfDrft follow. Use each spelling
			// exactly as given, because the enum members are spelled the same way.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfDraftMeanD);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfDraftMidD field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfDraftMidD
		{
			// PsfDraftMidD passes its own enum member. Nothing in this class relates it
			// numerically to PsfDraftMeanD.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfDraftMidD);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfDrftAftD field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfDrftAftD
		{
			// This name is spelled Drft, not Draft, so PosporteventFieldIndex.PsfDraftAftD would
			// not resolve here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfDrftAftD);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfDrftFwdD field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfDrftFwdD
		{
			// If EntityFieldFactory.Create threw for this index, the exception would surface from
			// the property read itself, because the getter catches nothing.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfDrftFwdD);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfDur field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfDur
		{
			// PsfDur and PsfDurD are two enum members and two fields. This getter does no
			// conversion between them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfDur);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfDurD field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfDurD
		{
			// This returns the PsfDurD field object. Nothing here derives it from PsfDur or the
			// other way round.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfDurD);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfElDiesAlt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfElDiesAlt
		{
			// The three PsfEl getters are independent. Reading one neither creates nor caches the
			// others.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfElDiesAlt);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfElShaftGen field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfElShaftGen
		{
			// Static access means no PosporteventFields instance is needed:
			// PosporteventFields.PsfElShaftGen is enough.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfElShaftGen);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfElTurbAlt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfElTurbAlt
		{
			// The body is a single return, with no branch or fallback if the factory cannot handle
			// this index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfElTurbAlt);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfEndReading field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfEndReading
		{
			// PsfStartReading appears much further down because of alphabetical ordering. The two
			// are separate fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfEndReading);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfEnergyUsed field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfEnergyUsed
		{
			// This code reads no entity row, so any value carried by the returned object comes
			// from the factory, not from here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfEnergyUsed);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfFoMe field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfFoMe
		{
			// PsfFoMe and PsfFoother are two members, so a filter on one does not cover the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfFoMe);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfFoother field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfFoother
		{
			// "other" is lower-case here, as in PsfDoother and PsfGoother, and must be written
			// that way.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfFoother);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfFrom field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfFrom
		{
			// PsfFrom and PsfTo are independent getters. A condition spanning both must be built
			// by the caller from the two returned objects.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfFrom);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfGo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfGo
		{
			// No loaded PosporteventEntity is needed to read this property. It depends only on the
			// enum member and the factory.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfGo);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfGoother field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfGoother
		{
			// The cast happens on each read, so a factory that returned a different field type for
			// this index would fail only when this property is read.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfGoother);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfId
		{
			// PsfId goes through the same factory path as every other field. Nothing in this class
			// marks it differently.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfId);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfIsDataCorrected field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfIsDataCorrected
		{
			// The PsfIs getters starting here get no special handling. Each returns an
			// EntityField2 for its own enum member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfIsDataCorrected);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfIsDrifted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfIsDrifted
		{
			// PsfIsDrifted, PsfDistanceDrifted and PsfTimeDrifted are three separate members, and
			// this class does not tie them together.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfIsDrifted);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfIsEventInIceCondition field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfIsEventInIceCondition
		{
			// No getter refers to another, so adding or removing one PsfIs property leaves the
			// rest unaffected.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfIsEventInIceCondition);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfIsInBound field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfIsInBound
		{
			// The enum member is a compile-time constant, so the index that reaches the factory
			// never changes between reads.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfIsInBound);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfIsIncompleteEvent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfIsIncompleteEvent
		{
			// Two reads may yield two different objects, so reference equality between them can
			// report false. Compare something other than the reference if that matters.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfIsIncompleteEvent);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfIsOnAnchorage field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfIsOnAnchorage
		{
			// PsfIsOnAnchorage and PsfTimeAnchored are related only by name. Their getters share
			// nothing in code.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfIsOnAnchorage);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfLastRobEventDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfLastRobEventDate
		{
			// The PsfLastRobEventDate member is passed unchanged, and no date handling occurs in
			// this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfLastRobEventDate);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfLngMe field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfLngMe
		{
			// PsfLngMe and PsfLngOther are separate members and produce separate objects from the
			// factory.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfLngMe);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfLngOther field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfLngOther
		{
			// Here "Other" has a capital O, unlike PsfDoother. The casing must match the enum
			// member exactly.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfLngOther);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfLop field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfLop
		{
			// The body can fail in only two places: the call to Create or the cast that follows.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfLop);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfLsfo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfLsfo
		{
			// PsfLsfo and PsfLsfoOther share a prefix but resolve to different enum members.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfLsfo);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfLsfoOther field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfLsfoOther
		{
			// Reading this property does not read PsfLsfo, because each getter resolves exactly
			// one enum member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfLsfoOther);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfNonReeferCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfNonReeferCount
		{
			// This sits before PsfNoOfSupernumeraries, so the ordering ignores case. An ordinal,
			// case-sensitive sort would put "NoO" ahead of "Non".
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfNonReeferCount);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfNoOfSupernumeraries field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfNoOfSupernumeraries
		{
			// The enum member is passed untouched. Nothing in this getter counts or limits
			// anything.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfNoOfSupernumeraries);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfOffHire field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfOffHire
		{
			// PsfOffHire and PlkIdOffHireType are different members, so this property does not
			// reach the PlkId field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfOffHire);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfOut field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfOut
		{
			// PsfOut is a member distinct from PsfFrom and PsfTo. Property names here match enum
			// members one to one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfOut);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfQuantity field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfQuantity
		{
			// The getter adds no type information beyond EntityField2, and no quantity check is
			// made here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfQuantity);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfReeferCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfReeferCount
		{
			// PsfReeferCount and PsfNonReeferCount are two members. A total over both would have
			// to be combined by the caller.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfReeferCount);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfReferenceId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfReferenceId
		{
			// PsfReferenceId and PsfReferenceInfo differ only by suffix and share a return type,
			// so mixing them up compiles without complaint.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfReferenceId);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfReferenceInfo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfReferenceInfo
		{
			// The object returned here has no link to the one returned by PsfReferenceId. Each
			// comes from its own factory call.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfReferenceInfo);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfRobMismatchReason field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfRobMismatchReason
		{
			// No text handling occurs here. The getter passes only the PsfRobMismatchReason
			// member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfRobMismatchReason);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfSeaDir field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfSeaDir
		{
			// PsfSeaDir, PsfSeaHeig, PsfSeaState and PsfSeaTemp are four independent getters that
			// happen to be adjacent.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfSeaDir);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfSeaHeig field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfSeaHeig
		{
			// PsfSeaHeig is spelled as it stands, and the enum member uses the same spelling.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfSeaHeig);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfSeaState field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfSeaState
		{
			// These getters can be read in any order, since none depends on a previous read.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfSeaState);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfSeaTemp field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfSeaTemp
		{
			// Create runs on every read. For example, reading this property inside a loop of 100
			// iterations makes 100 factory calls, so read it once before the loop if one object is
			// enough.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfSeaTemp);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfSecurity field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfSecurity
		{
			// PsfSecurity is handled like any other field. Its name carries no special behaviour
			// in this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfSecurity);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfShipTime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfShipTime
		{
			// PsfShipTime, PsfUpdatedOn and PsfLastRobEventDate are separate members, and no time
			// conversion happens here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfShipTime);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfSpeedOverGround field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfSpeedOverGround
		{
			// The enum argument is fixed at compile time, so the field this returns cannot vary
			// between reads from this code.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfSpeedOverGround);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfStartReading field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfStartReading
		{
			// This pairs by name with PsfEndReading above. Any difference between the two must be
			// computed by the caller.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfStartReading);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfTimeAnchored field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfTimeAnchored
		{
			// PsfTimeAnchored and PsfIsOnAnchorage are distinct members and are not linked in this
			// class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfTimeAnchored);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfTimeDrifted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfTimeDrifted
		{
			// This has the same shape as PsfTimeAnchored, and the two getters share no state.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfTimeDrifted);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfTo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfTo
		{
			// This is the counterpart by name to PsfFrom, and each getter resolves only its own
			// enum member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfTo);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfTotalCrewOnboard field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfTotalCrewOnboard
		{
			// The returned object identifies the field only. Combining it with PsfTotalPassenger
			// or PsfNoOfSupernumeraries is left to callers.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfTotalCrewOnboard);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfTotalPassenger field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfTotalPassenger
		{
			// This makes the same single factory call and cast as every other getter, with nothing
			// kept between reads.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfTotalPassenger);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfTrueWindDirection field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfTrueWindDirection
		{
			// This is separate from PdrIdWindDir, so a condition on this property does not consult
			// that field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfTrueWindDirection);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfTrueWindSpeed field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfTrueWindSpeed
		{
			// PsfTrueWindSpeed and PsfWindSpeed are distinct members, and no conversion between
			// them happens here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfTrueWindSpeed);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfUpdatedBy
		{
			// There is no setter, so nothing can change which field PsfUpdatedBy names through
			// this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfUpdatedBy);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfUpdatedOn
		{
			// No timestamp is produced here. The getter only returns the field object for
			// PsfUpdatedOn.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfUpdatedOn);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfWaterDensity field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfWaterDensity
		{
			// Units or ranges for PsfWaterDensity are not checked here, because the getter passes
			// only the enum member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfWaterDensity);}
		}

		/// <summary>Creates a new PosporteventEntity.PsfWindSpeed field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfWindSpeed
		{
			// Alphabetical order places this after PsfWaterDensity and far from PsfTrueWindSpeed,
			// although both names contain WindSpeed.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PsfWindSpeed);}
		}

		/// <summary>Creates a new PosporteventEntity.PtrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrId
		{
			// PtrId goes through the same factory call, and nothing in this class marks it as a
			// key or relation.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PtrId);}
		}

		/// <summary>Creates a new PosporteventEntity.PwfIdWindForce field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwfIdWindForce
		{
			// PwfIdWindForce is a separate member from the wind speed and direction fields above.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.PwfIdWindForce);}
		}

		/// <summary>Creates a new PosporteventEntity.RankId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankId
		{
			// RankId precedes Rowguid alphabetically, and neither getter depends on the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.RankId);}
		}

		/// <summary>Creates a new PosporteventEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid is treated like every other field here. Nothing in this class generates or
			// checks its value.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new PosporteventEntity.SwhIdSwellHeig field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SwhIdSwellHeig
		{
			// SwhIdSwellHeig and PdrIdSwellDir share a word but are separate enum members.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.SwhIdSwellHeig);}
		}

		/// <summary>Creates a new PosporteventEntity.SwlIdSwellLen field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SwlIdSwellLen
		{
			// SwlIdSwellLen follows the same pattern, so moving it within the class would not
			// change behaviour.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.SwlIdSwellLen);}
		}

		/// <summary>Creates a new PosporteventEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// A filter on VesId is built by the caller from the object returned here. The getter
			// itself applies none.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.VesId);}
		}

		/// <summary>Creates a new PosporteventEntity.WavIdWaveDir field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WavIdWaveDir
		{
			// This is the last of the 91 getters. To add a field, declare its
			// PosporteventFieldIndex member, then add a getter that passes it under the same name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosporteventFieldIndex.WavIdWaveDir);}
		}
	}
}
