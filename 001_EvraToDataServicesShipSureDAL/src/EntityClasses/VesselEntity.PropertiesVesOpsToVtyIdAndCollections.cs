using System;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'Vessel'.</summary>
	public partial class VesselEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
			// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		/// <summary> Gets / sets the value of the property VesOps. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesOps".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Byte> VesOps
		{
			// Nullable value types pass false, so a database null comes back as a null
			// Nullable<Byte>. TinyInt limits stored values to 0 through 255, which Byte already
			// enforces.
			get { return (Nullable<System.Byte>)GetValue((int)VesselFieldIndex.VesOps, false);}
			// SetValue goes through the entity's field store, so the change is tracked and marks
			// the field as changed for the next save.
			set	{ SetValue((int)VesselFieldIndex.VesOps, value); }
		}

		/// <summary> Gets / sets the value of the property VesOwnerGrp. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesOwnerGrp".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String VesOwnerGrp
		{
			// String fields pass true, so a database null comes back as the framework's type
			// default for the field rather than a raw null. The column is VarChar(50), so values
			// longer than 50 characters do not fit.
			get { return (System.String)GetValue((int)VesselFieldIndex.VesOwnerGrp, true); }
			set	{ SetValue((int)VesselFieldIndex.VesOwnerGrp, value); }
		}

		/// <summary> Gets / sets the value of the property VesOwnerVessCode. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesOwnerVessCode".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String VesOwnerVessCode
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesOwnerVessCode, true); }
			set	{ SetValue((int)VesselFieldIndex.VesOwnerVessCode, value); }
		}

		/// <summary> Gets / sets the value of the property VesPanamaGrossTon. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesPanamaGrossTon".<br/>Table field type characteristics (type, precision, scale, length): Real, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Single> VesPanamaGrossTon
		{
			// Real maps to Single, so the C# type matches the column and no precision is lost. A
			// null in the column stays null because false is passed.
			get { return (Nullable<System.Single>)GetValue((int)VesselFieldIndex.VesPanamaGrossTon, false);}
			set	{ SetValue((int)VesselFieldIndex.VesPanamaGrossTon, value); }
		}

		/// <summary> Gets / sets the value of the property VesPanamaNetTon. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesPanamaNetTon".<br/>Table field type characteristics (type, precision, scale, length): Real, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Single> VesPanamaNetTon
		{
			get { return (Nullable<System.Single>)GetValue((int)VesselFieldIndex.VesPanamaNetTon, false);}
			set	{ SetValue((int)VesselFieldIndex.VesPanamaNetTon, value); }
		}

		/// <summary> Gets / sets the value of the property VesPiclub. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesPiclub".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String VesPiclub
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesPiclub, true); }
			set	{ SetValue((int)VesselFieldIndex.VesPiclub, value); }
		}

		/// <summary> Gets / sets the value of the property VesPitch. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesPitch".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, -1.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String VesPitch
		{
			// A length of -1 marks a VarChar(max) column, so there is no fixed length limit on
			// this text. As VarChar, it stores non-Unicode characters only.
			get { return (System.String)GetValue((int)VesselFieldIndex.VesPitch, true); }
			set	{ SetValue((int)VesselFieldIndex.VesPitch, value); }
		}

		/// <summary> Gets / sets the value of the property VesPortRegId. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesPortRegId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String VesPortRegId
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesPortRegId, true); }
			set	{ SetValue((int)VesselFieldIndex.VesPortRegId, value); }
		}

		/// <summary> Gets / sets the value of the property VesPostFix. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesPostFix".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.Byte VesPostFix
		{
			// The column is nullable but the property is a plain Byte. Passing true makes GetValue
			// return the type default instead of null, so a stored null reads the same as 0.
			// Assigning that value back writes 0, not null.
			get { return (System.Byte)GetValue((int)VesselFieldIndex.VesPostFix, true); }
			// An assigned 0 and an unset field look the same after a round trip, because null is
			// read as the default.
			set	{ SetValue((int)VesselFieldIndex.VesPostFix, value); }
		}

		/// <summary> Gets / sets the value of the property VesPrch. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesPrch".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Byte> VesPrch
		{
			get { return (Nullable<System.Byte>)GetValue((int)VesselFieldIndex.VesPrch, false);}
			set	{ SetValue((int)VesselFieldIndex.VesPrch, value); }
		}

		/// <summary> Gets / sets the value of the property VesPrevFlag. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesPrevFlag".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String VesPrevFlag
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesPrevFlag, true); }
			set	{ SetValue((int)VesselFieldIndex.VesPrevFlag, value); }
		}

		/// <summary> Gets / sets the value of the property VesPrevManager. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesPrevManager".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String VesPrevManager
		{
			// NVarChar(50) stores Unicode text, unlike the VarChar owner fields above. Names with
			// non-Latin characters keep their characters here but may not in a VarChar column.
			get { return (System.String)GetValue((int)VesselFieldIndex.VesPrevManager, true); }
			set	{ SetValue((int)VesselFieldIndex.VesPrevManager, value); }
		}

		/// <summary> Gets / sets the value of the property VesPrevOwner. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesPrevOwner".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String VesPrevOwner
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesPrevOwner, true); }
			set	{ SetValue((int)VesselFieldIndex.VesPrevOwner, value); }
		}

		/// <summary> Gets / sets the value of the property VesPropPitch. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesPropPitch".<br/>Table field type characteristics (type, precision, scale, length): Float, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Single> VesPropPitch
		{
			// The column is Float, but the property is Single. Values read from the database are
			// narrowed to single precision, so digits beyond about 7 significant figures are lost
			// on read and are not restored on save.
			get { return (Nullable<System.Single>)GetValue((int)VesselFieldIndex.VesPropPitch, false);}
			set	{ SetValue((int)VesselFieldIndex.VesPropPitch, value); }
		}

		/// <summary> Gets / sets the value of the property VesQualIndivId. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesQualIndivId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String VesQualIndivId
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesQualIndivId, true); }
			set	{ SetValue((int)VesselFieldIndex.VesQualIndivId, value); }
		}

		/// <summary> Gets / sets the value of the property VesRegowner. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesRegowner".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String VesRegowner
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesRegowner, true); }
			set	{ SetValue((int)VesselFieldIndex.VesRegowner, value); }
		}

		/// <summary> Gets / sets the value of the property VesRepName. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesRepName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String VesRepName
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesRepName, true); }
			set	{ SetValue((int)VesselFieldIndex.VesRepName, value); }
		}

		/// <summary> Gets / sets the value of the property VesRespContrId. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesRespContrId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String VesRespContrId
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesRespContrId, true); }
			set	{ SetValue((int)VesselFieldIndex.VesRespContrId, value); }
		}

		/// <summary> Gets / sets the value of the property VesRespOff. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesRespOff".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String VesRespOff
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesRespOff, true); }
			set	{ SetValue((int)VesselFieldIndex.VesRespOff, value); }
		}

		/// <summary> Gets / sets the value of the property VesRestricted. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesRestricted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Boolean> VesRestricted
		{
			// A nullable Bit gives three states: null, false and true. Callers must treat null
			// separately rather than as false.
			get { return (Nullable<System.Boolean>)GetValue((int)VesselFieldIndex.VesRestricted, false);}
			set	{ SetValue((int)VesselFieldIndex.VesRestricted, value); }
		}

		/// <summary> Gets / sets the value of the property VesRunCostEnd. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesRunCostEnd".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.DateTime> VesRunCostEnd
		{
			// Pairs with VesRunCostStart. No ordering between the two dates is checked in this
			// class, so an end before the start is accepted as written.
			get { return (Nullable<System.DateTime>)GetValue((int)VesselFieldIndex.VesRunCostEnd, false);}
			set	{ SetValue((int)VesselFieldIndex.VesRunCostEnd, value); }
		}

		/// <summary> Gets / sets the value of the property VesRunCostStart. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesRunCostStart".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.DateTime> VesRunCostStart
		{
			// Nothing here forces this date to be earlier than VesRunCostEnd. Any range check has
			// to happen before the entity is saved.
			get { return (Nullable<System.DateTime>)GetValue((int)VesselFieldIndex.VesRunCostStart, false);}
			set	{ SetValue((int)VesselFieldIndex.VesRunCostStart, value); }
		}

		/// <summary> Gets / sets the value of the property VesSecondClassId. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesSecondClassId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String VesSecondClassId
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesSecondClassId, true); }
			set	{ SetValue((int)VesselFieldIndex.VesSecondClassId, value); }
		}

		/// <summary> Gets / sets the value of the property VesSecondClassSociety. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesSecondClassSociety".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String VesSecondClassSociety
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesSecondClassSociety, true); }
			set	{ SetValue((int)VesselFieldIndex.VesSecondClassSociety, value); }
		}

		/// <summary> Gets / sets the value of the property VesSepComments. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesSepComments".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, -1.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String VesSepComments
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesSepComments, true); }
			set	{ SetValue((int)VesselFieldIndex.VesSepComments, value); }
		}

		/// <summary> Gets / sets the value of the property VesSepStatus. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesSepStatus".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String VesSepStatus
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesSepStatus, true); }
			set	{ SetValue((int)VesselFieldIndex.VesSepStatus, value); }
		}

		/// <summary> Gets / sets the value of the property VesShortName. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesShortName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String VesShortName
		{
			// The column is NVarChar(20), a shorter limit than the 50 used by most text fields of
			// this entity.
			get { return (System.String)GetValue((int)VesselFieldIndex.VesShortName, true); }
			set	{ SetValue((int)VesselFieldIndex.VesShortName, value); }
		}

		/// <summary> Gets / sets the value of the property VesSpillManId. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesSpillManId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String VesSpillManId
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesSpillManId, true); }
			set	{ SetValue((int)VesselFieldIndex.VesSpillManId, value); }
		}

		/// <summary> Gets / sets the value of the property VesSuezGrossTon. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesSuezGrossTon".<br/>Table field type characteristics (type, precision, scale, length): Real, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Single> VesSuezGrossTon
		{
			// Suez tonnage uses Real and Single, with no conversion loss. It is independent of the
			// Panama tonnage fields, and no check ties them together.
			get { return (Nullable<System.Single>)GetValue((int)VesselFieldIndex.VesSuezGrossTon, false);}
			set	{ SetValue((int)VesselFieldIndex.VesSuezGrossTon, value); }
		}

		/// <summary> Gets / sets the value of the property VesSuezNetTon. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesSuezNetTon".<br/>Table field type characteristics (type, precision, scale, length): Real, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Single> VesSuezNetTon
		{
			get { return (Nullable<System.Single>)GetValue((int)VesselFieldIndex.VesSuezNetTon, false);}
			set	{ SetValue((int)VesselFieldIndex.VesSuezNetTon, value); }
		}

		/// <summary> Gets / sets the value of the property VesSumDisplacement. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesSumDisplacement".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Int32> VesSumDisplacement
		{
			// Int(10) maps to Int32, so the range is Int32. A null means no value was recorded,
			// not zero.
			get { return (Nullable<System.Int32>)GetValue((int)VesselFieldIndex.VesSumDisplacement, false);}
			set	{ SetValue((int)VesselFieldIndex.VesSumDisplacement, value); }
		}

		/// <summary> Gets / sets the value of the property VesSumDraft. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesSumDraft".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 4, 2, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Double> VesSumDraft
		{
			// The column is Decimal(4,2) but the property is Double. The column holds at most two
			// digits before the point and two after, so the largest value is 99.99, and a value
			// such as 12.345 has more scale than the column keeps. Double may also show binary
			// rounding, for example 12.3 may not be exact after arithmetic.
			get { return (Nullable<System.Double>)GetValue((int)VesselFieldIndex.VesSumDraft, false);}
			set	{ SetValue((int)VesselFieldIndex.VesSumDraft, value); }
		}

		/// <summary> Gets / sets the value of the property VesSumDwt. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesSumDwt".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Int32> VesSumDwt
		{
			// Int(10) column: a null here stays null and is not the same as zero.
			get { return (Nullable<System.Int32>)GetValue((int)VesselFieldIndex.VesSumDwt, false);}
			set	{ SetValue((int)VesselFieldIndex.VesSumDwt, value); }
		}

		/// <summary> Gets / sets the value of the property VesTech. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesTech".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Byte> VesTech
		{
			get { return (Nullable<System.Byte>)GetValue((int)VesselFieldIndex.VesTech, false);}
			set	{ SetValue((int)VesselFieldIndex.VesTech, value); }
		}

		/// <summary> Gets / sets the value of the property VesThirdparty. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesThirdparty".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Byte> VesThirdparty
		{
			// TinyInt keeps the value between 0 and 255. Null stays null because false is passed.
			get { return (Nullable<System.Byte>)GetValue((int)VesselFieldIndex.VesThirdparty, false);}
			set	{ SetValue((int)VesselFieldIndex.VesThirdparty, value); }
		}

		/// <summary> Gets / sets the value of the property VesTropDisplacement. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesTropDisplacement".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Int32> VesTropDisplacement
		{
			// Stored as Int32 and nullable. This class keeps no relation between it and
			// VesSumDisplacement or VesWintDisplacement.
			get { return (Nullable<System.Int32>)GetValue((int)VesselFieldIndex.VesTropDisplacement, false);}
			set	{ SetValue((int)VesselFieldIndex.VesTropDisplacement, value); }
		}

		/// <summary> Gets / sets the value of the property VesTropDraft. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesTropDraft".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 4, 2, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Double> VesTropDraft
		{
			// Same Decimal(4,2) to Double mapping as VesSumDraft: values range up to 99.99 with
			// two decimals.
			get { return (Nullable<System.Double>)GetValue((int)VesselFieldIndex.VesTropDraft, false);}
			set	{ SetValue((int)VesselFieldIndex.VesTropDraft, value); }
		}

		/// <summary> Gets / sets the value of the property VesTropDwt. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesTropDwt".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Int32> VesTropDwt
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesselFieldIndex.VesTropDwt, false);}
			set	{ SetValue((int)VesselFieldIndex.VesTropDwt, value); }
		}

		/// <summary> Gets / sets the value of the property VesUpdatedBy. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String VesUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VesUpdatedBy, true); }
			set	{ SetValue((int)VesselFieldIndex.VesUpdatedBy, value); }
		}

		/// <summary> Gets / sets the value of the property VesUpdatedOn. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.DateTime VesUpdatedOn
		{
			// The column is nullable but the property is a non-nullable DateTime. Reading with
			// true turns a stored null into the type default rather than failing on the cast. A
			// caller therefore cannot tell "never set" apart from the default date.
			get { return (System.DateTime)GetValue((int)VesselFieldIndex.VesUpdatedOn, true); }
			// Because the property type is non-nullable, this setter cannot store null in the
			// column.
			set	{ SetValue((int)VesselFieldIndex.VesUpdatedOn, value); }
		}

		/// <summary> Gets / sets the value of the property VesUscgexpDate. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesUscgexpDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.DateTime> VesUscgexpDate
		{
			// Null means no date is stored; false keeps that null instead of turning it into a
			// default date.
			get { return (Nullable<System.DateTime>)GetValue((int)VesselFieldIndex.VesUscgexpDate, false);}
			set	{ SetValue((int)VesselFieldIndex.VesUscgexpDate, value); }
		}

		/// <summary> Gets / sets the value of the property VesVoyCounter. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesVoyCounter".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 3, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Decimal> VesVoyCounter
		{
			// Decimal(9,3) maps to Decimal with no precision lost on read. The column holds six
			// digits before the point and three after, so the largest value is 999999.999.
			get { return (Nullable<System.Decimal>)GetValue((int)VesselFieldIndex.VesVoyCounter, false);}
			set	{ SetValue((int)VesselFieldIndex.VesVoyCounter, value); }
		}

		/// <summary> Gets / sets the value of the property VesEvrato. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesEvrato".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.Boolean VesEvrato
		{
			// The column is a nullable Bit, but the property is a plain Boolean. A null in the row
			// is read as the type default, and saving it back stores that default instead of null.
			get { return (System.Boolean)GetValue((int)VesselFieldIndex.VesEvrato, true); }
			// Because the property type is non-nullable, this setter cannot store null in the
			// column.
			set	{ SetValue((int)VesselFieldIndex.VesEvrato, value); }
		}

		/// <summary> Gets / sets the value of the property VesWintDisplacement. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesWintDisplacement".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Int32> VesWintDisplacement
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesselFieldIndex.VesWintDisplacement, false);}
			set	{ SetValue((int)VesselFieldIndex.VesWintDisplacement, value); }
		}

		/// <summary> Gets / sets the value of the property VesWintDraft. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesWintDraft".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 4, 2, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Double> VesWintDraft
		{
			// Same Decimal(4,2) to Double mapping as VesSumDraft: values range up to 99.99 with
			// two decimals, and more digits than that do not fit the column.
			get { return (Nullable<System.Double>)GetValue((int)VesselFieldIndex.VesWintDraft, false);}
			set	{ SetValue((int)VesselFieldIndex.VesWintDraft, value); }
		}

		/// <summary> Gets / sets the value of the property VesWintDwt. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesWintDwt".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Int32> VesWintDwt
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesselFieldIndex.VesWintDwt, false);}
			set	{ SetValue((int)VesselFieldIndex.VesWintDwt, value); }
		}

		/// <summary> Gets / sets the value of the property VesYardBuiltId. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VesYardBuiltId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String VesYardBuiltId
		{
			// VarChar(50). A null in the database comes back as the type default because true is
			// passed.
			get { return (System.String)GetValue((int)VesselFieldIndex.VesYardBuiltId, true); }
			set	{ SetValue((int)VesselFieldIndex.VesYardBuiltId, value); }
		}

		/// <summary> Gets / sets the value of the property VhtId. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VhtId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String VhtId
		{
			// NVarChar(50), whereas VmoId and VssId are VarChar(50). Copying between them can lose
			// non-Latin characters in the VarChar columns.
			get { return (System.String)GetValue((int)VesselFieldIndex.VhtId, true); }
			set	{ SetValue((int)VesselFieldIndex.VhtId, value); }
		}

		/// <summary> Gets / sets the value of the property VmoId. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VmoId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String VmoId
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VmoId, true); }
			set	{ SetValue((int)VesselFieldIndex.VmoId, value); }
		}

		/// <summary> Gets / sets the value of the property VssId. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VssId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String VssId
		{
			get { return (System.String)GetValue((int)VesselFieldIndex.VssId, true); }
			set	{ SetValue((int)VesselFieldIndex.VssId, value); }
		}

		/// <summary> Gets / sets the value of the property VtyId. </summary>
		/// <remarks>Mapped on  table field: "Vessel"."VtyId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 80.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String VtyId
		{
			// NVarChar(80) is longer than the other id columns, so values taken from here may not
			// fit a 50-character field elsewhere.
			get { return (System.String)GetValue((int)VesselFieldIndex.VtyId, true); }
			set	{ SetValue((int)VesselFieldIndex.VtyId, value); }
		}

		/// <summary> Gets the collection of all related entities of type 'BudgetHeaderEntity' which are related to this entity through the (optional) relation 'FK_BudgetHeader_Vessel'.</summary>
		[TypeContainedAttribute(typeof(BudgetHeaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetHeaderEntity> BudgetHeaders
		{
			// The collection is created on first access and stored in _budgetHeaders, so later
			// reads return the same instance. "Vessel" is the navigator name on BudgetHeaderEntity
			// that points back to this entity, and it must match that name.
			get { return GetOrCreateEntityCollection<BudgetHeaderEntity, BudgetHeaderEntityFactory>("Vessel", true, false, ref _budgetHeaders); }
		}
		/// <summary> Gets the collection of all related entities of type 'FNHobBillingInputEntity' which are related to this entity through the (optional) relation 'FK_FNHobBillingInput_Vessel'.</summary>
		[TypeContainedAttribute(typeof(FNHobBillingInputEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHobBillingInputEntity> FNHobBillingInputs
		{
			// This collection is created lazily and cached in _fNHobBillingInputs. The string must
			// match the navigator on FNHobBillingInputEntity that points back to this entity.
			get { return GetOrCreateEntityCollection<FNHobBillingInputEntity, FNHobBillingInputEntityFactory>("Vessel", true, false, ref _fNHobBillingInputs); }
		}
		/// <summary> Gets the collection of all related entities of type 'VessaccompEntity' which are related to this entity through the (optional) relation 'FK_Vessaccomp_Vessel'.</summary>
		[TypeContainedAttribute(typeof(VessaccompEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessaccompEntity> Vessaccomps
		{
			get { return GetOrCreateEntityCollection<VessaccompEntity, VessaccompEntityFactory>("Vessel", true, false, ref _vessaccomps); }
		}
		/// <summary> Gets the collection of all related entities of type 'VesselProductAccountEntity' which are related to this entity through the (optional) relation 'VesselAccountsProduct_Vessel'.</summary>
		[TypeContainedAttribute(typeof(VesselProductAccountEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselProductAccountEntity> VesselProductAccounts
		{
			// The relation name here has no FK_ prefix, but it is bound the same way: through the
			// "Vessel" navigator on the related entity.
			get { return GetOrCreateEntityCollection<VesselProductAccountEntity, VesselProductAccountEntityFactory>("Vessel", true, false, ref _vesselProductAccounts); }
		}
		/// <summary> Gets the collection of all related entities of type 'ApsVesselDataEntity' which are related to this entity through the (optional) relation 'ApsVesselData_Vessel'.</summary>
		[TypeContainedAttribute(typeof(ApsVesselDataEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsVesselDataEntity> ApsVesselDatas
		{
			// This collection is created lazily and cached in _apsVesselDatas. The relation name
			// has no FK_ prefix, and the collection is still bound through the "Vessel" navigator.
			get { return GetOrCreateEntityCollection<ApsVesselDataEntity, ApsVesselDataEntityFactory>("Vessel", true, false, ref _apsVesselDatas); }
		}
		/// <summary> Gets the collection of all related entities of type 'BudgetBidRequestEntity' which are related to this entity through the (optional) relation 'FK_BudgetBid_Vessel'.</summary>
		[TypeContainedAttribute(typeof(BudgetBidRequestEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity> BudgetBidRequests
		{
			get { return GetOrCreateEntityCollection<BudgetBidRequestEntity, BudgetBidRequestEntityFactory>("Vessel", true, false, ref _budgetBidRequests); }
		}
		/// <summary> Gets the collection of all related entities of type 'CatalogueVesselEntity' which are related to this entity through the (optional) relation 'FK_CatalogueVessel_Vessel'.</summary>
		[TypeContainedAttribute(typeof(CatalogueVesselEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueVesselEntity> CatalogueVessels
		{
			// CatalogueVessels and CatalogVessels are separate entity types with separate backing
			// fields, so the two collections are not interchangeable.
			get { return GetOrCreateEntityCollection<CatalogueVesselEntity, CatalogueVesselEntityFactory>("Vessel", true, false, ref _catalogueVessels); }
		}
		/// <summary> Gets the collection of all related entities of type 'CatalogVesselEntity' which are related to this entity through the (optional) relation 'FK_CatalogVessel_Vessel'.</summary>
		[TypeContainedAttribute(typeof(CatalogVesselEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogVesselEntity> CatalogVessels
		{
			// This collection is distinct from CatalogueVessels, uses the CatalogVesselEntity
			// factory, and is cached in _catalogVessels.
			get { return GetOrCreateEntityCollection<CatalogVesselEntity, CatalogVesselEntityFactory>("Vessel", true, false, ref _catalogVessels); }
		}
		/// <summary> Gets the collection of all related entities of type 'CrewTrainingMatrixHeaderEntity' which are related to this entity through the (optional) relation 'FK_CrewTrainingMatrix_Vessel'.</summary>
		[TypeContainedAttribute(typeof(CrewTrainingMatrixHeaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixHeaderEntity> CrewTrainingMatricesHeader
		{
			get { return GetOrCreateEntityCollection<CrewTrainingMatrixHeaderEntity, CrewTrainingMatrixHeaderEntityFactory>("Vessel", true, false, ref _crewTrainingMatricesHeader); }
		}
		/// <summary> Gets the collection of all related entities of type 'CmoUserVesselFleetEntityEntity' which are related to this entity through the (optional) relation 'FK_CmoUserVesselFleetEntity_Vessel'.</summary>
		[TypeContainedAttribute(typeof(CmoUserVesselFleetEntityEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmoUserVesselFleetEntityEntity> CmoUserVesselFleetEntities
		{
			get { return GetOrCreateEntityCollection<CmoUserVesselFleetEntityEntity, CmoUserVesselFleetEntityEntityFactory>("Vessel", true, false, ref _cmoUserVesselFleetEntities); }
		}
		/// <summary> Gets the collection of all related entities of type 'CrewAppraisalEntity' which are related to this entity through the (optional) relation 'FK_CrewAppraisal_Vessel'.</summary>
		[TypeContainedAttribute(typeof(CrewAppraisalEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity> CrewAppraisals
		{
			get { return GetOrCreateEntityCollection<CrewAppraisalEntity, CrewAppraisalEntityFactory>("Vessel", true, false, ref _crewAppraisals); }
		}
		/// <summary> Gets the collection of all related entities of type 'CrewCostCentreVesselMappingEntity' which are related to this entity through the (optional) relation 'FK_CrewCostCentreVesselMapping_Vessel'.</summary>
		[TypeContainedAttribute(typeof(CrewCostCentreVesselMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCostCentreVesselMappingEntity> CrewCostCentreVesselMappings
		{
			get { return GetOrCreateEntityCollection<CrewCostCentreVesselMappingEntity, CrewCostCentreVesselMappingEntityFactory>("Vessel", true, false, ref _crewCostCentreVesselMappings); }
		}
		/// <summary> Gets the collection of all related entities of type 'CrewFormTemplateVesselMappingEntity' which are related to this entity through the (optional) relation 'FK_CrewFormTemplateVesselMapping_Vessel'.</summary>
		[TypeContainedAttribute(typeof(CrewFormTemplateVesselMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewFormTemplateVesselMappingEntity> CrewFormTemplateVesselMappings
		{
			get { return GetOrCreateEntityCollection<CrewFormTemplateVesselMappingEntity, CrewFormTemplateVesselMappingEntityFactory>("Vessel", true, false, ref _crewFormTemplateVesselMappings); }
		}
		/// <summary> Gets the collection of all related entities of type 'CrewHOBReportInvoiceTrackingEntity' which are related to this entity through the (optional) relation 'FK_CrewHOBReportInvoiceTracking_Vessel'.</summary>
		[TypeContainedAttribute(typeof(CrewHOBReportInvoiceTrackingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHOBReportInvoiceTrackingEntity> CrewHOBReportInvoiceTrackings
		{
			get { return GetOrCreateEntityCollection<CrewHOBReportInvoiceTrackingEntity, CrewHOBReportInvoiceTrackingEntityFactory>("Vessel", true, false, ref _crewHOBReportInvoiceTrackings); }
		}
		/// <summary> Gets the collection of all related entities of type 'CrewHOBReportRuleEntity' which are related to this entity through the (optional) relation 'FK_CrewHOBReportRule_Vessel'.</summary>
		[TypeContainedAttribute(typeof(CrewHOBReportRuleEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHOBReportRuleEntity> CrewHOBReportRules
		{
			get { return GetOrCreateEntityCollection<CrewHOBReportRuleEntity, CrewHOBReportRuleEntityFactory>("Vessel", true, false, ref _crewHOBReportRules); }
		}
		/// <summary> Gets the collection of all related entities of type 'CrewHobreportVesCrewSummaryEntity' which are related to this entity through the (optional) relation 'FK_CrewHOBReportVesCrewSummary_Vessel'.</summary>
		[TypeContainedAttribute(typeof(CrewHobreportVesCrewSummaryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHobreportVesCrewSummaryEntity> CrwhobReportVesCrewSummaries
		{
			// The relation name uses different casing from the property name. Binding depends only
			// on the "Vessel" navigator and the factory type.
			get { return GetOrCreateEntityCollection<CrewHobreportVesCrewSummaryEntity, CrewHobreportVesCrewSummaryEntityFactory>("Vessel", true, false, ref _crwhobReportVesCrewSummaries); }
		}
		/// <summary> Gets the collection of all related entities of type 'CrewIncompatibleVesselEntity' which are related to this entity through the (optional) relation 'FK_CrewIncompatibleVessel_Vessel'.</summary>
		[TypeContainedAttribute(typeof(CrewIncompatibleVesselEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewIncompatibleVesselEntity> CrewIncompatibleVessels
		{
			get { return GetOrCreateEntityCollection<CrewIncompatibleVesselEntity, CrewIncompatibleVesselEntityFactory>("Vessel", true, false, ref _crewIncompatibleVessels); }
		}
		/// <summary> Gets the collection of all related entities of type 'CrewInterviewDetailEntity' which are related to this entity through the (optional) relation 'FK_CrewInterviewDetail_Vessel'.</summary>
		[TypeContainedAttribute(typeof(CrewInterviewDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewInterviewDetailEntity> CrewInterviewDetails
		{
			get { return GetOrCreateEntityCollection<CrewInterviewDetailEntity, CrewInterviewDetailEntityFactory>("Vessel", true, false, ref _crewInterviewDetails); }
		}
		/// <summary> Gets the collection of all related entities of type 'CrewLineupEntity' which are related to this entity through the (optional) relation 'FK_CrwLineUp_Vessel'.</summary>
		[TypeContainedAttribute(typeof(CrewLineupEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewLineupEntity> CrwLineUps
		{
			// This property is named CrwLineUps but holds CrewLineupEntity. Renaming the property
			// does not change which relation it binds to.
			get { return GetOrCreateEntityCollection<CrewLineupEntity, CrewLineupEntityFactory>("Vessel", true, false, ref _crwLineUps); }
		}
		/// <summary> Gets the collection of all related entities of type 'CrewMedicalHistoryEntity' which are related to this entity through the (optional) relation 'FK_CrewMedicalHistory_Vessel'.</summary>
		[TypeContainedAttribute(typeof(CrewMedicalHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMedicalHistoryEntity> CrewMedicalHistories
		{
			get { return GetOrCreateEntityCollection<CrewMedicalHistoryEntity, CrewMedicalHistoryEntityFactory>("Vessel", true, false, ref _crewMedicalHistories); }
		}
		/// <summary> Gets the collection of all related entities of type 'CrewMemoEntity' which are related to this entity through the (optional) relation 'FK_CrewMemo_Vessel'.</summary>
		[TypeContainedAttribute(typeof(CrewMemoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMemoEntity> CrewMemos
		{
			get { return GetOrCreateEntityCollection<CrewMemoEntity, CrewMemoEntityFactory>("Vessel", true, false, ref _crewMemos); }
		}
		/// <summary> Gets the collection of all related entities of type 'CrewMobCheckListVesselTemplateMappingEntity' which are related to this entity through the (optional) relation 'FK_CrewMobCheckListVesselTemplateMapping_Vessel'.</summary>
		[TypeContainedAttribute(typeof(CrewMobCheckListVesselTemplateMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMobCheckListVesselTemplateMappingEntity> CrewMobCheckListVesselTemplateMappings
		{
			get { return GetOrCreateEntityCollection<CrewMobCheckListVesselTemplateMappingEntity, CrewMobCheckListVesselTemplateMappingEntityFactory>("Vessel", true, false, ref _crewMobCheckListVesselTemplateMappings); }
		}
		/// <summary> Gets the collection of all related entities of type 'CrewOptimiserResponseBerthEntity' which are related to this entity through the (optional) relation 'FK_CrewOptimiserResponseBerth_Vessel'.</summary>
		[TypeContainedAttribute(typeof(CrewOptimiserResponseBerthEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewOptimiserResponseBerthEntity> CrewOptimiserResponseBerths
		{
			get { return GetOrCreateEntityCollection<CrewOptimiserResponseBerthEntity, CrewOptimiserResponseBerthEntityFactory>("Vessel", true, false, ref _crewOptimiserResponseBerths); }
		}
		/// <summary> Gets the collection of all related entities of type 'CrewPersonalDetailEntity' which are related to this entity through the (optional) relation 'FK_CrewPersonalDetail_Vessel'.</summary>
		[TypeContainedAttribute(typeof(CrewPersonalDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity> CrewPersonalDetails
		{
			get { return GetOrCreateEntityCollection<CrewPersonalDetailEntity, CrewPersonalDetailEntityFactory>("Vessel", true, false, ref _crewPersonalDetails); }
		}
		/// <summary> Gets the collection of all related entities of type 'CrewPlanningDataEntity' which are related to this entity through the (optional) relation 'FK_CrwPlanningData_Vessel'.</summary>
		[TypeContainedAttribute(typeof(CrewPlanningDataEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningDataEntity> CrwplanningDatas
		{
			// The collection is cached in _crwplanningDatas, and later reads return that same
			// instance rather than a new collection.
			get { return GetOrCreateEntityCollection<CrewPlanningDataEntity, CrewPlanningDataEntityFactory>("Vessel", true, false, ref _crwplanningDatas); }
		}
		/// <summary> Gets the collection of all related entities of type 'CrewPlanningPoolVesselRuleEntity' which are related to this entity through the (optional) relation 'FK_CrwPlanningPoolVesselRule_Vessel'.</summary>
		[TypeContainedAttribute(typeof(CrewPlanningPoolVesselRuleEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningPoolVesselRuleEntity> CrewPlanningPoolVesselRules
		{
			get { return GetOrCreateEntityCollection<CrewPlanningPoolVesselRuleEntity, CrewPlanningPoolVesselRuleEntityFactory>("Vessel", true, false, ref _crewPlanningPoolVesselRules); }
		}
		/// <summary> Gets the collection of all related entities of type 'CrewPoolVesBerthUserAssignmentEntity' which are related to this entity through the (optional) relation 'FK_CrewPoolVesBerthUserAssignment_Vessel'.</summary>
		[TypeContainedAttribute(typeof(CrewPoolVesBerthUserAssignmentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPoolVesBerthUserAssignmentEntity> CrewPoolVesBerthUserAssignments
		{
			get { return GetOrCreateEntityCollection<CrewPoolVesBerthUserAssignmentEntity, CrewPoolVesBerthUserAssignmentEntityFactory>("Vessel", true, false, ref _crewPoolVesBerthUserAssignments); }
		}
		/// <summary> Gets the collection of all related entities of type 'CrewPreviousExperienceEntity' which are related to this entity through the (optional) relation 'FK_CrewPreviousExperience_Vessel'.</summary>
		[TypeContainedAttribute(typeof(CrewPreviousExperienceEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPreviousExperienceEntity> CrewPreviousExperience
		{
			get { return GetOrCreateEntityCollection<CrewPreviousExperienceEntity, CrewPreviousExperienceEntityFactory>("Vessel", true, false, ref _crewPreviousExperience); }
		}
		/// <summary> Gets the collection of all related entities of type 'CrewProcessedEntity' which are related to this entity through the (optional) relation 'FK_CrewProcessed_Vessel'.</summary>
		[TypeContainedAttribute(typeof(CrewProcessedEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewProcessedEntity> CrewProcesseds
		{
			// This is the first of two relations to CrewProcessedEntity; it binds through the
			// "Vessel" navigator. The second relation follows below.
			get { return GetOrCreateEntityCollection<CrewProcessedEntity, CrewProcessedEntityFactory>("Vessel", true, false, ref _crewProcesseds); }
		}
		/// <summary> Gets the collection of all related entities of type 'CrewProcessedEntity' which are related to this entity through the (optional) relation 'FK_CrewProcessed_CrewProcessedVessel'.</summary>
		[TypeContainedAttribute(typeof(CrewProcessedEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewProcessedEntity> CrewProcesseds1
		{
			// This is the second relation between CrewProcessedEntity and this entity. The string
			// "Vessel1" names the navigator on the related side for that relation, so each
			// collection is bound to its own foreign key. Using "Vessel" here would tie this
			// collection to the same relation as CrewProcesseds and merge the two sets of rows.
			get { return GetOrCreateEntityCollection<CrewProcessedEntity, CrewProcessedEntityFactory>("Vessel1", true, false, ref _crewProcesseds1); }
		}
		/// <summary> Gets the collection of all related entities of type 'CrewRequirementEntity' which are related to this entity through the (optional) relation 'FK_CrewRequirement_Vessel'.</summary>
		[TypeContainedAttribute(typeof(CrewRequirementEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequirementEntity> CrewRequirements
		{
			get { return GetOrCreateEntityCollection<CrewRequirementEntity, CrewRequirementEntityFactory>("Vessel", true, false, ref _crewRequirements); }
		}
		/// <summary> Gets the collection of all related entities of type 'CrewRestrictedFleetMappingEntity' which are related to this entity through the (optional) relation 'FK_CrewRestrictedFleetMapping_Vessel'.</summary>
		[TypeContainedAttribute(typeof(CrewRestrictedFleetMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRestrictedFleetMappingEntity> CrewRestrictedFleetMappings
		{
			get { return GetOrCreateEntityCollection<CrewRestrictedFleetMappingEntity, CrewRestrictedFleetMappingEntityFactory>("Vessel", true, false, ref _crewRestrictedFleetMappings); }
		}
		/// <summary> Gets the collection of all related entities of type 'CrewRunwayTemplateVesselMappingEntity' which are related to this entity through the (optional) relation 'FK_CrewRunwayTemplateVesselMapping_Vessel'.</summary>
		[TypeContainedAttribute(typeof(CrewRunwayTemplateVesselMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRunwayTemplateVesselMappingEntity> CrewRunwayTemplateVesselMappings
		{
			get { return GetOrCreateEntityCollection<CrewRunwayTemplateVesselMappingEntity, CrewRunwayTemplateVesselMappingEntityFactory>("Vessel", true, false, ref _crewRunwayTemplateVesselMappings); }
		}
		/// <summary> Gets the collection of all related entities of type 'CrewServiceDetailEntity' which are related to this entity through the (optional) relation 'FK_CrewServiceDetail_Vessel'.</summary>
		[TypeContainedAttribute(typeof(CrewServiceDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity> CrewServiceDetails
		{
			// This is the first of two relations to CrewServiceDetailEntity; it binds through
			// "Vessel". CrewServiceDetails1 covers the other relation.
			get { return GetOrCreateEntityCollection<CrewServiceDetailEntity, CrewServiceDetailEntityFactory>("Vessel", true, false, ref _crewServiceDetails); }
		}
		/// <summary> Gets the collection of all related entities of type 'CrewServiceDetailEntity' which are related to this entity through the (optional) relation 'FK_CrewServicedetail_VesselDirectJoin'.</summary>
		[TypeContainedAttribute(typeof(CrewServiceDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity> CrewServiceDetails1
		{
			// This is the second relation to CrewServiceDetailEntity, through
			// 'FK_CrewServicedetail_VesselDirectJoin'. It is matched through the "Vessel1"
			// navigator, while CrewServiceDetails uses "Vessel". The two collections can hold
			// different rows, so each name must stay with its own backing field.
			get { return GetOrCreateEntityCollection<CrewServiceDetailEntity, CrewServiceDetailEntityFactory>("Vessel1", true, false, ref _crewServiceDetails1); }
		}
		/// <summary> Gets the collection of all related entities of type 'CrewTrainingMatrixHeaderTemplateExclusionEntity' which are related to this entity through the (optional) relation 'FK_CrewTrainingMatrixHeaderTemplateExclusion_Vessel'.</summary>
		[TypeContainedAttribute(typeof(CrewTrainingMatrixHeaderTemplateExclusionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixHeaderTemplateExclusionEntity> CrewTrainingMatricesHeaderTemplateExclusion
		{
			get { return GetOrCreateEntityCollection<CrewTrainingMatrixHeaderTemplateExclusionEntity, CrewTrainingMatrixHeaderTemplateExclusionEntityFactory>("Vessel", true, false, ref _crewTrainingMatricesHeaderTemplateExclusion); }
		}
		/// <summary> Gets the collection of all related entities of type 'CrewTravelTrackerEntity' which are related to this entity through the (optional) relation 'FK_CrewTravelTracker_Vessel'.</summary>
		[TypeContainedAttribute(typeof(CrewTravelTrackerEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTravelTrackerEntity> CrewTravelTrackers
		{
			get { return GetOrCreateEntityCollection<CrewTravelTrackerEntity, CrewTravelTrackerEntityFactory>("Vessel", true, false, ref _crewTravelTrackers); }
		}
		/// <summary> Gets the collection of all related entities of type 'CrewVesselContractTemplatesMappingEntity' which are related to this entity through the (optional) relation 'FK_CrewVesselContractTemplatesMapping_Vessel'.</summary>
		[TypeContainedAttribute(typeof(CrewVesselContractTemplatesMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewVesselContractTemplatesMappingEntity> CrewVesselContractTemplatesMappings
		{
			get { return GetOrCreateEntityCollection<CrewVesselContractTemplatesMappingEntity, CrewVesselContractTemplatesMappingEntityFactory>("Vessel", true, false, ref _crewVesselContractTemplatesMappings); }
		}
		/// <summary> Gets the collection of all related entities of type 'CrewVesselListEntity' which are related to this entity through the (optional) relation 'FK_CrewVessel_Vessel'.</summary>
		[TypeContainedAttribute(typeof(CrewVesselListEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewVesselListEntity> CrewVesselList
		{
			// The property name is singular but it holds a collection. Like the others, it is
			// created once and cached in _crewVesselList.
			get { return GetOrCreateEntityCollection<CrewVesselListEntity, CrewVesselListEntityFactory>("Vessel", true, false, ref _crewVesselList); }
		}
	}
}
