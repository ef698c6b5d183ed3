using System;
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewServiceDetail'.<br/><br/></summary>
	public partial class CrewServiceDetailEntity : CommonEntityBase
	{
		#region Class Property Declarations
		/// <summary> The prefetch path element generator for the prefetch path which navigates the relation(s): CrewServiceDetail -> Vessel</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVessel1 { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))),	(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Vessel1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel1", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }}

		/// <summary> The prefetch path element generator for the prefetch path which navigates the relation(s): CrewServiceDetail -> VesselManagementDetail</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselManagementDetail { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselManagementDetailEntityFactory))),	(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselManagementDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementDetailEntity, 0, null, null, null, null, "VesselManagementDetail", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }}

		/// <summary> The prefetch path element generator for the prefetch path which navigates the relation(s): CrewServiceDetail -> VesselManagementOfficeType</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselManagementOfficeType { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselManagementOfficeTypeEntityFactory))),	(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselManagementOfficeType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementOfficeTypeEntity, 0, null, null, null, null, "VesselManagementOfficeType", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }}

		/// <summary> The prefetch path element generator for the prefetch path which navigates the relation(s): CrewServiceDetail -> Vestype</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVestype { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VestypeEntityFactory))),	(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Vestype")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VestypeEntity, 0, null, null, null, null, "Vestype", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }}

		/// <summary> The prefetch path element generator for the prefetch path which navigates the relation(s): CrewServiceDetail -> CrewServiceDetail</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewServiceDetail { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceDetailEntityFactory))),	(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewServiceDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetail", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }}

		/// <summary> The prefetch path element generator for the prefetch path which navigates the relation(s): CrewServiceDetail -> CrewServiceDetail (transit)</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewServiceDetailTransit { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceDetailEntityFactory))),	(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewServiceDetailTransit")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetailTransit", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }}

		/// <inheritdoc/>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Returns the field custom properties for this entity if there are any defined. If there aren't, null is returned</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <inheritdoc/>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The CcdId property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Ccd_Id".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String CcdId
		{
			// Setting CcdId alone does not load or replace a related entity; the setter only
			// stores the key text for this row. The getter passes true, so an unset value comes
			// back as the field's default rather than failing in the cast. CHAR(50) is fixed
			// length in SQL Server, so values read back carry trailing spaces up to 50 characters
			// and should be trimmed before comparing them with keys held elsewhere.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.CcdId, true); }
			// The value is stored as given. CHAR(50) pads shorter text with spaces on save, and
			// text longer than 50 characters is not accepted by the column, so the whole save
			// fails rather than just this field.
			set	{ SetValue((int)CrewServiceDetailFieldIndex.CcdId, value); }
		}

		/// <summary>The CchId property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."CCH_Id".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String CchId
		{
			// CHAR(50), like every fixed-length key field in this class: read values may end in
			// padding spaces, so trim before matching them against unpadded strings.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.CchId, true); }
			// Text over 50 characters is refused by the column when the entity is saved, and the
			// whole save fails, not only this field.
			set	{ SetValue((int)CrewServiceDetailFieldIndex.CchId, value); }
		}

		/// <summary>The CoyId property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Coy_ID".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String CoyId
		{
			// The getter passes true, so an unset or NULL value yields the type default instead of
			// null. String-typed fields pass true here just as the non-nullable value types do.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.CoyId, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.CoyId, value); }
		}

		/// <summary>The CrwId property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Crw_Id".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, true, false</remarks>
		public virtual System.String CrwId
		{
			// CrwId is one half of the primary key together with SetId; neither field identifies a
			// row alone. Changing either after the row is fetched changes which record an update
			// or delete targets.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.CrwId, true); }
			// Assigning a new value to a primary-key field on a fetched entity makes later saves
			// address the row with the new key, so both key parts must stay consistent with each
			// other.
			set	{ SetValue((int)CrewServiceDetailFieldIndex.CrwId, value); }
		}

		/// <summary>The CsaId property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."CSA_Id".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String CsaId
		{
			// CHAR(50) key text; compare it with trimmed values, because the column pads shorter
			// values with spaces.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.CsaId, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.CsaId, value); }
		}

		/// <summary>The CsyId property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Csy_ID".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String CsyId
		{
			// CHAR(50) key text; the column pads it with spaces, so use trimmed comparisons.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.CsyId, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.CsyId, value); }
		}

		/// <summary>The LnpIdJoiner property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Lnp_Id_Joiner".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String LnpIdJoiner
		{
			// LnpIdJoiner and LnpIdLeaver are separate columns with the same shape. Swapping them
			// is not caught by their type, because both are CHAR(50) text.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.LnpIdJoiner, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.LnpIdJoiner, value); }
		}

		/// <summary>The LnpIdLeaver property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Lnp_Id_Leaver".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String LnpIdLeaver
		{
			// Holds the counterpart of LnpIdJoiner in its own column; a value set here does not
			// change the joiner field.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.LnpIdLeaver, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.LnpIdLeaver, value); }
		}

		/// <summary>The RnkId property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Rnk_Id".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String RnkId
		{
			// RnkId and RnkIdBudgeted are independent columns; setting one never updates the
			// other, so code that changes the rank must decide on both itself.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.RnkId, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.RnkId, value); }
		}

		/// <summary>The RnkIdBudgeted property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Rnk_Id_Budgeted".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String RnkIdBudgeted
		{
			// Kept apart from RnkId, so the two can differ for the same row, and readers should
			// not assume they match.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.RnkIdBudgeted, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.RnkIdBudgeted, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 37.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			// Rowguid is a non-nullable Guid mapped to a column that is neither key nor identity.
			// Because the getter passes true, a row whose value was never set reads as Guid.Empty
			// rather than null, and that value is indistinguishable from an explicitly stored
			// empty guid.
			get { return (System.Guid)GetValue((int)CrewServiceDetailFieldIndex.Rowguid, true); }
			// Unlike the key fields, this guid is not part of the primary key, so changing it does
			// not change which row is saved.
			set	{ SetValue((int)CrewServiceDetailFieldIndex.Rowguid, value); }
		}

		/// <summary>The SasId property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."SAS_Id".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, true, false, false</remarks>
		public virtual Nullable<System.Int32> SasId
		{
			// Nullable int: the getter passes false so a database NULL stays null instead of
			// becoming 0, keeping "no value" apart from a stored zero.
			get { return (Nullable<System.Int32>)GetValue((int)CrewServiceDetailFieldIndex.SasId, false); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SasId, value); }
		}

		/// <summary>The Set3rdPartyAgent property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_3rdPartyAgent".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 80.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String Set3rdPartyAgent
		{
			// CHAR(80), longer than the 50-character id columns; padding spaces come back on read
			// up to 80 characters.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.Set3rdPartyAgent, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.Set3rdPartyAgent, value); }
		}

		/// <summary>The SetActiveStatus property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_ActiveStatus".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.Boolean SetActiveStatus
		{
			// Non-nullable bit. The getter passes true because unboxing a null into System.Boolean
			// would throw; an unset value therefore reads as false, which looks the same as an
			// explicit false.
			get { return (System.Boolean)GetValue((int)CrewServiceDetailFieldIndex.SetActiveStatus, true); }
			// The column has no NULL state, so there is no way to record "unknown" here; only true
			// or false is stored.
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetActiveStatus, value); }
		}

		/// <summary>The SetCancelled property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_Cancelled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.Boolean SetCancelled
		{
			// Non-nullable bit read with a default: an unset value reads as false, which is the
			// same as "not cancelled", so a fresh entity is not cancelled unless set.
			get { return (System.Boolean)GetValue((int)CrewServiceDetailFieldIndex.SetCancelled, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetCancelled, value); }
		}

		/// <summary>The SetComment property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_Comment".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 300.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String SetComment
		{
			// CHAR(300): free text is padded with spaces to 300 characters on read, so trim before
			// display or length checks; text over 300 characters fails the save.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.SetComment, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetComment, value); }
		}

		/// <summary>The SetContDays property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_ContDays".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, true, false, false</remarks>
		public virtual Nullable<System.Int32> SetContDays
		{
			// Nullable int kept as null when the column is NULL; callers doing arithmetic must
			// handle null separately, since adding null to a number in C# yields null rather than
			// zero.
			get { return (Nullable<System.Int32>)GetValue((int)CrewServiceDetailFieldIndex.SetContDays, false); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetContDays, value); }
		}

		/// <summary>The SetContractCompany property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_ContractCompany".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 100.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String SetContractCompany
		{
			// CHAR(100) text; the column pads to 100 characters and rejects longer values.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.SetContractCompany, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetContractCompany, value); }
		}

		/// <summary>The SetContractLengthUnit property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_ContractLengthUnit".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String SetContractLengthUnit
		{
			// CHAR(10): a unit stored here comes back padded to 10 characters, so a comparison
			// with an unpadded literal fails unless the value is trimmed first.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.SetContractLengthUnit, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetContractLengthUnit, value); }
		}

		/// <summary>The SetContractType property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_ContractType".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 30.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String SetContractType
		{
			// CHAR(30) text, padded on read to 30 characters.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.SetContractType, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetContractType, value); }
		}

		/// <summary>The SetCoordOffice property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_CoordOffice".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 80.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String SetCoordOffice
		{
			// CHAR(80) text, padded on read to 80 characters.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.SetCoordOffice, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetCoordOffice, value); }
		}

		/// <summary>The SetCrwCmpId property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_Crw_Cmp_Id".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String SetCrwCmpId
		{
			// VARCHAR(50), not CHAR: unlike the neighbouring id fields it is stored without
			// padding, so mixing it with a CHAR id in a comparison needs trimming on the CHAR side
			// only.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.SetCrwCmpId, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetCrwCmpId, value); }
		}

		/// <summary>The SetDisportId property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_DisportId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String SetDisportId
		{
			// CHAR(50) id text; trim it before matching it against other ids.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.SetDisportId, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetDisportId, value); }
		}

		/// <summary>The SetDpclass property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_DPclass".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, true, false, false</remarks>
		public virtual Nullable<System.Int32> SetDpclass
		{
			// Nullable int; NULL stays null rather than 0.
			get { return (Nullable<System.Int32>)GetValue((int)CrewServiceDetailFieldIndex.SetDpclass, false); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetDpclass, value); }
		}

		/// <summary>The SetDpdays property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_DPDays".<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, true, false, false</remarks>
		public virtual Nullable<System.Int16> SetDpdays
		{
			// SMALLINT maps to Int16, whose range is -32768 to 32767; a day count above 32767
			// cannot be stored. Arithmetic on two Int16 values in C# yields an int, so results
			// must be cast back before assignment.
			get { return (Nullable<System.Int16>)GetValue((int)CrewServiceDetailFieldIndex.SetDpdays, false); }
			// Only Int16 values are accepted, so an int computed elsewhere needs an explicit cast,
			// and a cast of a value above 32767 in an unchecked context wraps, so 32768 would be
			// stored as -32768.
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetDpdays, value); }
		}

		/// <summary>The SetDplocation property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_DPLocation".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String SetDplocation
		{
			// CHAR(50) text, padded on read.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.SetDplocation, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetDplocation, value); }
		}

		/// <summary>The SetDptype property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_DPtype".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, true, false, false</remarks>
		public virtual Nullable<System.Int32> SetDptype
		{
			// Nullable int; a NULL column keeps the value null.
			get { return (Nullable<System.Int32>)GetValue((int)CrewServiceDetailFieldIndex.SetDptype, false); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetDptype, value); }
		}

		/// <summary>The SetEndDate property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_End_Date".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, true, false, false</remarks>
		public virtual Nullable<System.DateTime> SetEndDate
		{
			// SQL Server datetime holds three decimal places but rounds them to steps of about
			// 3.33 ms (.000, .003, .007), so a value read back may differ slightly from the one
			// set, and exact equality against a C# DateTime can fail. Null means no end is
			// recorded.
			get { return (Nullable<System.DateTime>)GetValue((int)CrewServiceDetailFieldIndex.SetEndDate, false); }
			// SQL Server datetime cannot hold DateTime.MinValue, so assign null rather than
			// default(DateTime) to clear the end; the minimum value makes the save fail.
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetEndDate, value); }
		}

		/// <summary>The SetExtension property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_Extension".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, true, false, false</remarks>
		public virtual Nullable<System.Int32> SetExtension
		{
			// Nullable int; its unit is held separately in SetExtensionUnit, and no conversion
			// between them happens in this class.
			get { return (Nullable<System.Int32>)GetValue((int)CrewServiceDetailFieldIndex.SetExtension, false); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetExtension, value); }
		}

		/// <summary>The SetExtensionUnit property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_ExtensionUnit".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String SetExtensionUnit
		{
			// CHAR(10) unit text, padded on read; pair it with SetExtension when interpreting that
			// number.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.SetExtensionUnit, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetExtensionUnit, value); }
		}

		/// <summary>The SetExternalRecordId property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_ExternalRecordId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String SetExternalRecordId
		{
			// VARCHAR(50), stored without padding, unlike SetIdexternal, which is CHAR(50) and is
			// padded.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.SetExternalRecordId, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetExternalRecordId, value); }
		}

		/// <summary>The SetId property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_Id".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, true, false</remarks>
		public virtual System.String SetId
		{
			// SetId is the other half of the composite primary key with CrwId; a row is only
			// identified by the pair.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.SetId, true); }
			// Changing this key part on a fetched entity redirects later updates to a different
			// row, so keep CrwId and SetId set together.
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetId, value); }
		}

		/// <summary>The SetIdexternal property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_Idexternal".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String SetIdexternal
		{
			// CHAR(50) and padded, unlike SetExternalRecordId, which is VARCHAR; the two are
			// separate columns and neither is filled from the other.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.SetIdexternal, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetIdexternal, value); }
		}

		/// <summary>The SetIdRelieving property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_IDRelieving".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String SetIdRelieving
		{
			// CHAR(50) id stored as plain text; setting it does not attach any related entity to
			// this one.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.SetIdRelieving, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetIdRelieving, value); }
		}

		/// <summary>The SetIdTransit property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_IDTransit".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String SetIdTransit
		{
			// This column holds the id that the CrewServiceDetailTransit prefetch path follows;
			// reads come back padded to 50 characters.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.SetIdTransit, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetIdTransit, value); }
		}

		/// <summary>The SetInvoiceTo property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_InvoiceTo".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String SetInvoiceTo
		{
			// NVARCHAR(100): stores Unicode text without padding, unlike the CHAR columns, which
			// may lose characters outside the database code page.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.SetInvoiceTo, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetInvoiceTo, value); }
		}

		/// <summary>The SetIsRankChangedOnBoard property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_IsRankChangedOnBoard".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, true, false, false</remarks>
		public virtual Nullable<System.Boolean> SetIsRankChangedOnBoard
		{
			// Nullable bit: the getter passes false, so three states are possible, true, false and
			// null, and callers must not treat null as false by accident.
			get { return (Nullable<System.Boolean>)GetValue((int)CrewServiceDetailFieldIndex.SetIsRankChangedOnBoard, false); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetIsRankChangedOnBoard, value); }
		}

		/// <summary>The SetLastvessel property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_LASTVESSEL".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, true, false, false</remarks>
		public virtual Nullable<System.Boolean> SetLastvessel
		{
			// Nullable bit with three states; a test like value == true is false for null as well
			// as for false.
			get { return (Nullable<System.Boolean>)GetValue((int)CrewServiceDetailFieldIndex.SetLastvessel, false); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetLastvessel, value); }
		}

		/// <summary>The SetLeaveAccrued property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_LeaveAccrued".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 10, 2, 0.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, true, false, false</remarks>
		public virtual Nullable<System.Decimal> SetLeaveAccrued
		{
			// DECIMAL(10,2) holds at most 99,999,999.99; a value with more than two decimals is
			// rounded by the database, so 1.005 is saved with two decimals only, and a value too
			// large fails the save.
			get { return (Nullable<System.Decimal>)GetValue((int)CrewServiceDetailFieldIndex.SetLeaveAccrued, false); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetLeaveAccrued, value); }
		}

		/// <summary>The SetLeaveAdjust property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_LeaveAdjust".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 10, 2, 0.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, true, false, false</remarks>
		public virtual Nullable<System.Decimal> SetLeaveAdjust
		{
			// DECIMAL(10,2), same limits as SetLeaveAccrued; the adjustment is a separate column
			// and is not added to the accrued value by this class.
			get { return (Nullable<System.Decimal>)GetValue((int)CrewServiceDetailFieldIndex.SetLeaveAdjust, false); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetLeaveAdjust, value); }
		}

		/// <summary>The SetLeaveAdjustNote property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_LeaveAdjustNote".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 300.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String SetLeaveAdjustNote
		{
			// CHAR(300) note, padded on read; text longer than 300 characters fails the save.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.SetLeaveAdjustNote, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetLeaveAdjustNote, value); }
		}

		/// <summary>The SetLeaveCalc property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_LeaveCalc".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, true, false, false</remarks>
		public virtual Nullable<System.Boolean> SetLeaveCalc
		{
			// Nullable bit with three states; null is not the same as false.
			get { return (Nullable<System.Boolean>)GetValue((int)CrewServiceDetailFieldIndex.SetLeaveCalc, false); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetLeaveCalc, value); }
		}

		/// <summary>The SetLeaveRatio property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_LeaveRatio".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 5, 3, 0.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, true, false, false</remarks>
		public virtual Nullable<System.Decimal> SetLeaveRatio
		{
			// DECIMAL(5,3) allows at most two digits before the point, so values range up to
			// 99.999; for example 0.125 fits, but 100 fails the save and 0.1234 is rounded to
			// three decimals.
			get { return (Nullable<System.Decimal>)GetValue((int)CrewServiceDetailFieldIndex.SetLeaveRatio, false); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetLeaveRatio, value); }
		}

		/// <summary>The SetLfpd property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_LFPD".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, true, false, false</remarks>
		public virtual Nullable<System.DateTime> SetLfpd
		{
			// Nullable datetime with SQL Server datetime precision of about 3.33 ms; null means no
			// value is stored.
			get { return (Nullable<System.DateTime>)GetValue((int)CrewServiceDetailFieldIndex.SetLfpd, false); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetLfpd, value); }
		}

		/// <summary>The SetLoadPortId property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_LoadPortId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String SetLoadPortId
		{
			// CHAR(50) id, padded on read.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.SetLoadPortId, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetLoadPortId, value); }
		}

		/// <summary>The SetLocation property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_Location".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String SetLocation
		{
			// CHAR(50) text, padded on read.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.SetLocation, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetLocation, value); }
		}

		/// <summary>The SetMonthsOnboard property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_MonthsOnboard".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, true, false, false</remarks>
		public virtual Nullable<System.Int32> SetMonthsOnboard
		{
			// Nullable int count; null stays null rather than 0.
			get { return (Nullable<System.Int32>)GetValue((int)CrewServiceDetailFieldIndex.SetMonthsOnboard, false); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetMonthsOnboard, value); }
		}

		/// <summary>The SetNid property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_Nid".<br/>Table field type characteristics (type, precision, scale, length): BigInt, 19, 0, 0.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, true, false, false</remarks>
		public virtual Nullable<System.Int64> SetNid
		{
			// BIGINT maps to Int64; nullable, so a NULL stays null and does not turn into 0.
			get { return (Nullable<System.Int64>)GetValue((int)CrewServiceDetailFieldIndex.SetNid, false); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetNid, value); }
		}

		/// <summary>The SetOfficeSignOffBy property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_OfficeSignOffBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 300.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String SetOfficeSignOffBy
		{
			// NVARCHAR(300) Unicode text, stored without padding.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.SetOfficeSignOffBy, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetOfficeSignOffBy, value); }
		}

		/// <summary>The SetOfficeSignOffDate property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_OfficeSignOffDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, true, false, false</remarks>
		public virtual Nullable<System.DateTime> SetOfficeSignOffDate
		{
			// Nullable datetime; clear it with null, since DateTime.MinValue lies outside the
			// range SQL Server datetime can hold.
			get { return (Nullable<System.DateTime>)GetValue((int)CrewServiceDetailFieldIndex.SetOfficeSignOffDate, false); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetOfficeSignOffDate, value); }
		}

		/// <summary>The SetOverlapDays property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_OverlapDays".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, true, false, false</remarks>
		public virtual Nullable<System.Int32> SetOverlapDays
		{
			// Nullable int day count; null differs from 0 overlap days.
			get { return (Nullable<System.Int32>)GetValue((int)CrewServiceDetailFieldIndex.SetOverlapDays, false); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetOverlapDays, value); }
		}

		/// <summary>The SetOverlapId property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_OverlapId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String SetOverlapId
		{
			// CHAR(50) id text, padded on read.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.SetOverlapId, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetOverlapId, value); }
		}

		/// <summary>The SetPaidUpFully property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_PaidUpFully".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.Boolean SetPaidUpFully
		{
			// Non-nullable bit read with a default, so an unset value reads as false; it is kept
			// apart from SetPaidUpToDate, and neither field is derived from the other here.
			get { return (System.Boolean)GetValue((int)CrewServiceDetailFieldIndex.SetPaidUpFully, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetPaidUpFully, value); }
		}

		/// <summary>The SetPaidUpToDate property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_PaidUpToDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, true, false, false</remarks>
		public virtual Nullable<System.DateTime> SetPaidUpToDate
		{
			// Nullable datetime; null means no paid-up date is stored, independent of
			// SetPaidUpFully.
			get { return (Nullable<System.DateTime>)GetValue((int)CrewServiceDetailFieldIndex.SetPaidUpToDate, false); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetPaidUpToDate, value); }
		}

		/// <summary>The SetPayable property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_Payable".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.Boolean SetPayable
		{
			// Non-nullable bit; a never-set value reads as false, which looks the same as an
			// explicit false.
			get { return (System.Boolean)GetValue((int)CrewServiceDetailFieldIndex.SetPayable, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetPayable, value); }
		}

		/// <summary>The SetPayRunTo property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_PayRunTo".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, true, false, false</remarks>
		public virtual Nullable<System.DateTime> SetPayRunTo
		{
			// Nullable datetime with about 3.33 ms precision once stored.
			get { return (Nullable<System.DateTime>)GetValue((int)CrewServiceDetailFieldIndex.SetPayRunTo, false); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetPayRunTo, value); }
		}

		/// <summary>The SetPlanningSearchType property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_Planning_Search_Type".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, true, false, false</remarks>
		public virtual Nullable<System.Int32> SetPlanningSearchType
		{
			// The column is TINYINT, which holds 0 to 255, but the property is Int32; the C# type
			// accepts values outside that range, and such values fail when the entity is saved
			// rather than when they are set.
			get { return (Nullable<System.Int32>)GetValue((int)CrewServiceDetailFieldIndex.SetPlanningSearchType, false); }
			// Nothing here checks the range, so a value like 256 or -1 is accepted by the setter
			// and only rejected by the database on save.
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetPlanningSearchType, value); }
		}

		/// <summary>The SetPreviousExp property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_PreviousExp".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.Boolean SetPreviousExp
		{
			// Non-nullable bit; unset reads as false.
			get { return (System.Boolean)GetValue((int)CrewServiceDetailFieldIndex.SetPreviousExp, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetPreviousExp, value); }
		}

		/// <summary>The SetRelieverId property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_RelieverId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String SetRelieverId
		{
			// CHAR(50) id text, padded on read.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.SetRelieverId, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetRelieverId, value); }
		}

		/// <summary>The SetRequestedEndDate property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_RequestedEndDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, true, false, false</remarks>
		public virtual Nullable<System.DateTime> SetRequestedEndDate
		{
			// Nullable datetime; it is a separate column from SetEndDate and is not copied into it
			// by this class.
			get { return (Nullable<System.DateTime>)GetValue((int)CrewServiceDetailFieldIndex.SetRequestedEndDate, false); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetRequestedEndDate, value); }
		}

		/// <summary>The SetSeaDays property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_SeaDays".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, true, false, false</remarks>
		public virtual Nullable<System.Int32> SetSeaDays
		{
			// Nullable int day count.
			get { return (Nullable<System.Int32>)GetValue((int)CrewServiceDetailFieldIndex.SetSeaDays, false); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetSeaDays, value); }
		}

		/// <summary>The SetSeconded property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_SECONDED".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.Boolean SetSeconded
		{
			// Non-nullable bit; unset reads as false.
			get { return (System.Boolean)GetValue((int)CrewServiceDetailFieldIndex.SetSeconded, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetSeconded, value); }
		}

		/// <summary>The SetSignOnLoc property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_SignOnLoc".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String SetSignOnLoc
		{
			// CHAR(50) text, padded on read.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.SetSignOnLoc, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetSignOnLoc, value); }
		}

		/// <summary>The SetSmo property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_SMO".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String SetSmo
		{
			// CHAR(50) text, padded on read.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.SetSmo, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetSmo, value); }
		}

		/// <summary>The SetSrvCompanyName property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_SrvCompanyName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String SetSrvCompanyName
		{
			// NVARCHAR(100) Unicode text, unpadded, unlike SetContractCompany, which is CHAR(100)
			// and padded.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.SetSrvCompanyName, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetSrvCompanyName, value); }
		}

		/// <summary>The SetStartDate property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_Start_Date".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, true, false, false</remarks>
		public virtual Nullable<System.DateTime> SetStartDate
		{
			// Nullable datetime; null means no start is stored, and nothing in this class checks
			// that the start falls before SetEndDate.
			get { return (Nullable<System.DateTime>)GetValue((int)CrewServiceDetailFieldIndex.SetStartDate, false); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetStartDate, value); }
		}

		/// <summary>The SetSupplierId property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_SupplierId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String SetSupplierId
		{
			// CHAR(50) id text, padded on read.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.SetSupplierId, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetSupplierId, value); }
		}

		/// <summary>The SetTravelHome property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_TravelHome".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, true, false, false</remarks>
		public virtual Nullable<System.Int32> SetTravelHome
		{
			// Nullable int; null stays null.
			get { return (Nullable<System.Int32>)GetValue((int)CrewServiceDetailFieldIndex.SetTravelHome, false); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetTravelHome, value); }
		}

		/// <summary>The SetTravelOut property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_TravelOut".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, true, false, false</remarks>
		public virtual Nullable<System.Int32> SetTravelOut
		{
			// Nullable int; null stays null.
			get { return (Nullable<System.Int32>)GetValue((int)CrewServiceDetailFieldIndex.SetTravelOut, false); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetTravelOut, value); }
		}

		/// <summary>The SetUpdatedBy property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 300.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String SetUpdatedBy
		{
			// NVARCHAR(300) Unicode text, unpadded.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.SetUpdatedBy, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetUpdatedBy, value); }
		}

		/// <summary>The SetUpdatedOn property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.DateTime SetUpdatedOn
		{
			// Non-nullable datetime read with a default: if the value is unset, the getter returns
			// DateTime.MinValue, which SQL Server datetime cannot store, so a new entity must have
			// this set before saving.
			get { return (System.DateTime)GetValue((int)CrewServiceDetailFieldIndex.SetUpdatedOn, true); }
			// Assign a real date before save; default(DateTime) lies outside the datetime column
			// range and fails the insert or update.
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetUpdatedOn, value); }
		}

		/// <summary>The SetUtcupdatedOn property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_UTCUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, true, false, false</remarks>
		public virtual Nullable<System.DateTime> SetUtcupdatedOn
		{
			// Nullable, unlike SetUpdatedOn, and a separate column; setting one does not fill the
			// other.
			get { return (Nullable<System.DateTime>)GetValue((int)CrewServiceDetailFieldIndex.SetUtcupdatedOn, false); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetUtcupdatedOn, value); }
		}

		/// <summary>The SetValidated property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_VALIDATED".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, true, false, false</remarks>
		public virtual Nullable<System.Boolean> SetValidated
		{
			// Nullable bit with three states; null is not false.
			get { return (Nullable<System.Boolean>)GetValue((int)CrewServiceDetailFieldIndex.SetValidated, false); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetValidated, value); }
		}

		/// <summary>The SetVesClient property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_VesClient".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String SetVesClient
		{
			// CHAR(50) text, padded on read.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.SetVesClient, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetVesClient, value); }
		}

		/// <summary>The SetWagesEnd property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_WagesEnd".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, true, false, false</remarks>
		public virtual Nullable<System.DateTime> SetWagesEnd
		{
			// Nullable datetime; nothing in this class keeps it after SetWagesStart.
			get { return (Nullable<System.DateTime>)GetValue((int)CrewServiceDetailFieldIndex.SetWagesEnd, false); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetWagesEnd, value); }
		}

		/// <summary>The SetWagesStart property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_WagesStart".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, true, false, false</remarks>
		public virtual Nullable<System.DateTime> SetWagesStart
		{
			// Nullable datetime with SQL Server datetime precision.
			get { return (Nullable<System.DateTime>)GetValue((int)CrewServiceDetailFieldIndex.SetWagesStart, false); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetWagesStart, value); }
		}

		/// <summary>The SetWageStartLook property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Set_WageStartLook".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, true, false, false</remarks>
		public virtual Nullable<System.Boolean> SetWageStartLook
		{
			// Nullable bit with three states.
			get { return (Nullable<System.Boolean>)GetValue((int)CrewServiceDetailFieldIndex.SetWageStartLook, false); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SetWageStartLook, value); }
		}

		/// <summary>The SgtId property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."SGT_Id".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String SgtId
		{
			// CHAR(50) id text, padded on read.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.SgtId, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SgtId, value); }
		}

		/// <summary>The StsId property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."STS_Id".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String StsId
		{
			// CHAR(50) id text, padded on read.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.StsId, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.StsId, value); }
		}

		/// <summary>The StxId property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."STX_Id".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String StxId
		{
			// CHAR(50) id text, padded on read.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.StxId, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.StxId, value); }
		}

		/// <summary>The SvlId property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."SVL_Id".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String SvlId
		{
			// CHAR(50) id text, padded on read.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.SvlId, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.SvlId, value); }
		}

		/// <summary>The VesId property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Ves_ID".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String VesId
		{
			// The Vessel1 prefetch path follows a relation from this entity; setting VesId changes
			// only the stored key text, not a Vessel entity already loaded through that path.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.VesId, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.VesId, value); }
		}

		/// <summary>The VesIdInvoice property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Ves_Id_Invoice".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String VesIdInvoice
		{
			// A separate vessel id column from VesId; the two may differ, and setting one leaves
			// the other unchanged.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.VesIdInvoice, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.VesIdInvoice, value); }
		}

		/// <summary>The WelnerenId property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."WELNEREN_ID".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String WelnerenId
		{
			// Key text behind the VesselManagementDetail many-to-one prefetch path; changing it
			// does not replace an already fetched related entity.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.WelnerenId, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.WelnerenId, value); }
		}

		/// <summary>The VmoId property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."VMO_ID".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String VmoId
		{
			// Key text behind the VesselManagementOfficeType prefetch path; values read back are
			// padded to 50 characters.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.VmoId, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.VmoId, value); }
		}

		/// <summary>The VtyId property of the Entity CrewServiceDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TtlSa"."Vty_ID".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is main timestamp, is nullable, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String VtyId
		{
			// Key text behind the Vestype prefetch path; values read back are padded to 50
			// characters.
			get { return (System.String)GetValue((int)CrewServiceDetailFieldIndex.VtyId, true); }
			set	{ SetValue((int)CrewServiceDetailFieldIndex.VtyId, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'FnOcrRecoveryEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(FnOcrRecoveryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnOcrRecoveryEntity> FnOcrRecoveries { get { return GetOrCreateEntityCollection<FnOcrRecoveryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FnOcrRecoveryEntityFactory>("CrewServiceDetail", true, false, ref _fnOcrRecoveries); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'CloudEntityScannedForCrewEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CloudEntityScannedForCrewEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CloudEntityScannedForCrewEntity> CloudEntityScannedForCrews { get { return GetOrCreateEntityCollection<CloudEntityScannedForCrewEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CloudEntityScannedForCrewEntityFactory>("CrewServiceDetail", true, false, ref _cloudEntityScannedForCrews); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewAppraisalEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewAppraisalEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity> CrewAppraisals { get { return GetOrCreateEntityCollection<CrewAppraisalEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalEntityFactory>("CrewServiceDetail", true, false, ref _crewAppraisals); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewApprovalMemoEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewApprovalMemoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewApprovalMemoEntity> CrewApprovalMemos { get { return GetOrCreateEntityCollection<CrewApprovalMemoEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewApprovalMemoEntityFactory>("CrewServiceDetail", true, false, ref _crewApprovalMemos); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewAssignmentEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewAssignmentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAssignmentEntity> CrewAssignments { get { return GetOrCreateEntityCollection<CrewAssignmentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAssignmentEntityFactory>("CrewServiceDetail", true, false, ref _crewAssignments); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewAssignmentNotificationEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewAssignmentNotificationEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAssignmentNotificationEntity> CrewAssignmentNotifications { get { return GetOrCreateEntityCollection<CrewAssignmentNotificationEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAssignmentNotificationEntityFactory>("CrewServiceDetail", true, false, ref _crewAssignmentNotifications); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewAttributeValueEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewAttributeValueEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAttributeValueEntity> CrewAttributeValues { get { return GetOrCreateEntityCollection<CrewAttributeValueEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAttributeValueEntityFactory>("CrewServiceDetail", true, false, ref _crewAttributeValues); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewCentralisedRequestEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewCentralisedRequestEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCentralisedRequestEntity> CrewCentralisedRequests { get { return GetOrCreateEntityCollection<CrewCentralisedRequestEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewCentralisedRequestEntityFactory>("CrewServiceDetail", true, false, ref _crewCentralisedRequests); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewContractDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewContractDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractDetailEntity> CrewContractDetails { get { return GetOrCreateEntityCollection<CrewContractDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewContractDetailEntityFactory>("CrewServiceDetail", true, false, ref _crewContractDetails); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewContractServiceMapEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewContractServiceMapEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractServiceMapEntity> CrewContractServiceMaps { get { return GetOrCreateEntityCollection<CrewContractServiceMapEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewContractServiceMapEntityFactory>("CrewServiceDetail", true, false, ref _crewContractServiceMaps); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewDebriefingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewDebriefingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDebriefingEntity> CrewDebriefings { get { return GetOrCreateEntityCollection<CrewDebriefingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDebriefingEntityFactory>("CrewServiceDetail", true, false, ref _crewDebriefings); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewMedicalHistoryEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewMedicalHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMedicalHistoryEntity> CrewMedicalHistories { get { return GetOrCreateEntityCollection<CrewMedicalHistoryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewMedicalHistoryEntityFactory>("CrewServiceDetail", true, false, ref _crewMedicalHistories); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewMisconductEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewMisconductEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMisconductEntity> CrewMisconducts { get { return GetOrCreateEntityCollection<CrewMisconductEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewMisconductEntityFactory>("CrewServiceDetail", true, false, ref _crewMisconducts); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewMobilisationCheckListHeaderEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewMobilisationCheckListHeaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMobilisationCheckListHeaderEntity> CrewMobilisationCheckListHeaders { get { return GetOrCreateEntityCollection<CrewMobilisationCheckListHeaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewMobilisationCheckListHeaderEntityFactory>("CrewServiceDetail", true, false, ref _crewMobilisationCheckListHeaders); } }
		#endregion

		#region Custom Entity code

		#endregion
	}
}
