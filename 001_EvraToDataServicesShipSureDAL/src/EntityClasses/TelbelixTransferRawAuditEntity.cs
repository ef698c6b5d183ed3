using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'TelbelixTransferRawAudit'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class TelbelixTransferRawAuditEntity : CommonEntityBase
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Statics
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is parsed.</summary>
		static TelbelixTransferRawAuditEntity()
		{
			// The custom property tables are built once per type, before any instance exists, and
			// are then shared by every instance.
			SetupCustomPropertyHashtables();
		}
		#endregion
		
		
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static TelbelixTransferRawAuditRelations Relations { get { return new TelbelixTransferRawAuditRelations(); } }

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return TelbelixTransferRawAuditEntity.CustomProperties; } }

		/// <summary> The field custom properties for this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary> The field custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return TelbelixTransferRawAuditEntity.FieldsCustomProperties; } }

		/// <summary> The AccNameSun property of the Entity TelbelixTransferRawAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRawAudit"."accNameSun".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 500.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String AccNameSun
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawAuditFieldIndex.AccNameSun, true); }
			set	{ SetValue((int)TelbelixTransferRawAuditFieldIndex.AccNameSun, value); }
		}
		/// <summary> The AccountCode property of the Entity TelbelixTransferRawAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRawAudit"."accountCode".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String AccountCode
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawAuditFieldIndex.AccountCode, true); }
			set	{ SetValue((int)TelbelixTransferRawAuditFieldIndex.AccountCode, value); }
		}
		/// <summary> The AccPeriod property of the Entity TelbelixTransferRawAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRawAudit"."accPeriod".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String AccPeriod
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawAuditFieldIndex.AccPeriod, true); }
			set	{ SetValue((int)TelbelixTransferRawAuditFieldIndex.AccPeriod, value); }
		}
		/// <summary> The Amended property of the Entity TelbelixTransferRawAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRawAudit"."amended".<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallInt, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.Nullable<System.Int16> Amended
		{
			// Value-type fields read with false as the second argument, while string fields pass
			// true; the nullable casts accept a null column value.
			get { return (System.Nullable<System.Int16>)GetValue((int)TelbelixTransferRawAuditFieldIndex.Amended, false); }
			set	{ SetValue((int)TelbelixTransferRawAuditFieldIndex.Amended, value); }
		}
		/// <summary> The Amount property of the Entity TelbelixTransferRawAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRawAudit"."amount".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 38, 8, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.Nullable<System.Decimal> Amount
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)TelbelixTransferRawAuditFieldIndex.Amount, false); }
			set	{ SetValue((int)TelbelixTransferRawAuditFieldIndex.Amount, value); }
		}
		/// <summary> The BaseAmount property of the Entity TelbelixTransferRawAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRawAudit"."baseAmount".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 38, 8, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.Nullable<System.Decimal> BaseAmount
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)TelbelixTransferRawAuditFieldIndex.BaseAmount, false); }
			set	{ SetValue((int)TelbelixTransferRawAuditFieldIndex.BaseAmount, value); }
		}
		/// <summary> The BookingOffice property of the Entity TelbelixTransferRawAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRawAudit"."bookingOffice".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String BookingOffice
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawAuditFieldIndex.BookingOffice, true); }
			set	{ SetValue((int)TelbelixTransferRawAuditFieldIndex.BookingOffice, value); }
		}
		/// <summary> The ClientReference1 property of the Entity TelbelixTransferRawAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRawAudit"."clientReference1".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String ClientReference1
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawAuditFieldIndex.ClientReference1, true); }
			set	{ SetValue((int)TelbelixTransferRawAuditFieldIndex.ClientReference1, value); }
		}
		/// <summary> The ClientReference2 property of the Entity TelbelixTransferRawAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRawAudit"."clientReference2".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String ClientReference2
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawAuditFieldIndex.ClientReference2, true); }
			set	{ SetValue((int)TelbelixTransferRawAuditFieldIndex.ClientReference2, value); }
		}
		/// <summary> The ClientReference3 property of the Entity TelbelixTransferRawAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRawAudit"."clientReference3".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String ClientReference3
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawAuditFieldIndex.ClientReference3, true); }
			set	{ SetValue((int)TelbelixTransferRawAuditFieldIndex.ClientReference3, value); }
		}
		/// <summary> The CmpCoyId property of the Entity TelbelixTransferRawAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRawAudit"."cmpCoyId".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String CmpCoyId
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawAuditFieldIndex.CmpCoyId, true); }
			set	{ SetValue((int)TelbelixTransferRawAuditFieldIndex.CmpCoyId, value); }
		}
		/// <summary> The CmpId property of the Entity TelbelixTransferRawAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRawAudit"."cmpId".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawAuditFieldIndex.CmpId, true); }
			set	{ SetValue((int)TelbelixTransferRawAuditFieldIndex.CmpId, value); }
		}
		/// <summary> The CmpName property of the Entity TelbelixTransferRawAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRawAudit"."cmpName".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String CmpName
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawAuditFieldIndex.CmpName, true); }
			set	{ SetValue((int)TelbelixTransferRawAuditFieldIndex.CmpName, value); }
		}
		/// <summary> The CompanyCount property of the Entity TelbelixTransferRawAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRawAudit"."count".<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallInt, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.Nullable<System.Int16> CompanyCount
		{
			get { return (System.Nullable<System.Int16>)GetValue((int)TelbelixTransferRawAuditFieldIndex.CompanyCount, false); }
			set	{ SetValue((int)TelbelixTransferRawAuditFieldIndex.CompanyCount, value); }
		}
		/// <summary> The CompanyName property of the Entity TelbelixTransferRawAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRawAudit"."companyName".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String CompanyName
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawAuditFieldIndex.CompanyName, true); }
			set	{ SetValue((int)TelbelixTransferRawAuditFieldIndex.CompanyName, value); }
		}
		/// <summary> The CostCentre property of the Entity TelbelixTransferRawAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRawAudit"."costCentre".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String CostCentre
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawAuditFieldIndex.CostCentre, true); }
			set	{ SetValue((int)TelbelixTransferRawAuditFieldIndex.CostCentre, value); }
		}
		/// <summary> The CoyId property of the Entity TelbelixTransferRawAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRawAudit"."coyId".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawAuditFieldIndex.CoyId, true); }
			set	{ SetValue((int)TelbelixTransferRawAuditFieldIndex.CoyId, value); }
		}
		/// <summary> The Created property of the Entity TelbelixTransferRawAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRawAudit"."created".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.Nullable<System.DateTime> Created
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)TelbelixTransferRawAuditFieldIndex.Created, false); }
			set	{ SetValue((int)TelbelixTransferRawAuditFieldIndex.Created, value); }
		}
		/// <summary> The Currency property of the Entity TelbelixTransferRawAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRawAudit"."currency".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 5.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String Currency
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawAuditFieldIndex.Currency, true); }
			set	{ SetValue((int)TelbelixTransferRawAuditFieldIndex.Currency, value); }
		}
		/// <summary> The DC property of the Entity TelbelixTransferRawAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRawAudit"."dc".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 5.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String DC
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawAuditFieldIndex.DC, true); }
			set	{ SetValue((int)TelbelixTransferRawAuditFieldIndex.DC, value); }
		}
		/// <summary> The DocumentName property of the Entity TelbelixTransferRawAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRawAudit"."documentName".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String DocumentName
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawAuditFieldIndex.DocumentName, true); }
			set	{ SetValue((int)TelbelixTransferRawAuditFieldIndex.DocumentName, value); }
		}
		/// <summary> The Id property of the Entity TelbelixTransferRawAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRawAudit"."id".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 200.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String Id
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawAuditFieldIndex.Id, true); }
			set	{ SetValue((int)TelbelixTransferRawAuditFieldIndex.Id, value); }
		}
		/// <summary> The InvoiceDate property of the Entity TelbelixTransferRawAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRawAudit"."invoiceDate".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.Nullable<System.DateTime> InvoiceDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)TelbelixTransferRawAuditFieldIndex.InvoiceDate, false); }
			set	{ SetValue((int)TelbelixTransferRawAuditFieldIndex.InvoiceDate, value); }
		}
		/// <summary> The LineType property of the Entity TelbelixTransferRawAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRawAudit"."lineType".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String LineType
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawAuditFieldIndex.LineType, true); }
			set	{ SetValue((int)TelbelixTransferRawAuditFieldIndex.LineType, value); }
		}
		/// <summary> The ManagingOffice property of the Entity TelbelixTransferRawAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRawAudit"."managingOffice".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String ManagingOffice
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawAuditFieldIndex.ManagingOffice, true); }
			set	{ SetValue((int)TelbelixTransferRawAuditFieldIndex.ManagingOffice, value); }
		}
		/// <summary> The Narrative property of the Entity TelbelixTransferRawAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRawAudit"."narrative".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 300.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String Narrative
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawAuditFieldIndex.Narrative, true); }
			set	{ SetValue((int)TelbelixTransferRawAuditFieldIndex.Narrative, value); }
		}
		/// <summary> The Nationality property of the Entity TelbelixTransferRawAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRawAudit"."nationality".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String Nationality
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawAuditFieldIndex.Nationality, true); }
			set	{ SetValue((int)TelbelixTransferRawAuditFieldIndex.Nationality, value); }
		}
		/// <summary> The Pnrcode property of the Entity TelbelixTransferRawAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRawAudit"."pnrcode".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String Pnrcode
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawAuditFieldIndex.Pnrcode, true); }
			set	{ SetValue((int)TelbelixTransferRawAuditFieldIndex.Pnrcode, value); }
		}
		/// <summary> The Rank property of the Entity TelbelixTransferRawAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRawAudit"."rank".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String Rank
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawAuditFieldIndex.Rank, true); }
			set	{ SetValue((int)TelbelixTransferRawAuditFieldIndex.Rank, value); }
		}
		/// <summary> The Reason property of the Entity TelbelixTransferRawAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRawAudit"."reason".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 200.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String Reason
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawAuditFieldIndex.Reason, true); }
			set	{ SetValue((int)TelbelixTransferRawAuditFieldIndex.Reason, value); }
		}
		/// <summary> The Reference property of the Entity TelbelixTransferRawAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRawAudit"."reference".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String Reference
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawAuditFieldIndex.Reference, true); }
			set	{ SetValue((int)TelbelixTransferRawAuditFieldIndex.Reference, value); }
		}
		/// <summary> The Row property of the Entity TelbelixTransferRawAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRawAudit"."row".<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallInt, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.Nullable<System.Int16> Row
		{
			get { return (System.Nullable<System.Int16>)GetValue((int)TelbelixTransferRawAuditFieldIndex.Row, false); }
			set	{ SetValue((int)TelbelixTransferRawAuditFieldIndex.Row, value); }
		}
		/// <summary> The Status property of the Entity TelbelixTransferRawAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRawAudit"."status".<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallInt, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.Nullable<System.Int16> Status
		{
			get { return (System.Nullable<System.Int16>)GetValue((int)TelbelixTransferRawAuditFieldIndex.Status, false); }
			set	{ SetValue((int)TelbelixTransferRawAuditFieldIndex.Status, value); }
		}
		/// <summary> The TransferFileName property of the Entity TelbelixTransferRawAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRawAudit"."transferFileName".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String TransferFileName
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawAuditFieldIndex.TransferFileName, true); }
			set	{ SetValue((int)TelbelixTransferRawAuditFieldIndex.TransferFileName, value); }
		}
		/// <summary> The TravelDate property of the Entity TelbelixTransferRawAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRawAudit"."travelDate".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.Nullable<System.DateTime> TravelDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)TelbelixTransferRawAuditFieldIndex.TravelDate, false); }
			set	{ SetValue((int)TelbelixTransferRawAuditFieldIndex.TravelDate, value); }
		}
		/// <summary> The UpdateDate property of the Entity TelbelixTransferRawAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRawAudit"."updateDate".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.DateTime UpdateDate
		{
			// UpdateDate and Vsmtdate are declared as non-nullable DateTime although the column
			// allows null. Reading a null value through this cast throws instead of returning
			// null.
			get { return (System.DateTime)GetValue((int)TelbelixTransferRawAuditFieldIndex.UpdateDate, true); }
			set	{ SetValue((int)TelbelixTransferRawAuditFieldIndex.UpdateDate, value); }
		}
		/// <summary> The UpDateType property of the Entity TelbelixTransferRawAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRawAudit"."upDateType".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String UpDateType
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawAuditFieldIndex.UpDateType, true); }
			set	{ SetValue((int)TelbelixTransferRawAuditFieldIndex.UpDateType, value); }
		}
		/// <summary> The VesselAccount property of the Entity TelbelixTransferRawAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRawAudit"."vesselAccount".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String VesselAccount
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawAuditFieldIndex.VesselAccount, true); }
			set	{ SetValue((int)TelbelixTransferRawAuditFieldIndex.VesselAccount, value); }
		}
		/// <summary> The Voucher property of the Entity TelbelixTransferRawAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRawAudit"."voucher".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 600.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String Voucher
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawAuditFieldIndex.Voucher, true); }
			set	{ SetValue((int)TelbelixTransferRawAuditFieldIndex.Voucher, value); }
		}
		/// <summary> The Vsmtdate property of the Entity TelbelixTransferRawAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRawAudit"."vsmtdate".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.DateTime Vsmtdate
		{
			get { return (System.DateTime)GetValue((int)TelbelixTransferRawAuditFieldIndex.Vsmtdate, true); }
			set	{ SetValue((int)TelbelixTransferRawAuditFieldIndex.Vsmtdate, value); }
		}
		/// <summary> The VsmtfileName property of the Entity TelbelixTransferRawAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRawAudit"."vsmtfileName".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 30.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String VsmtfileName
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawAuditFieldIndex.VsmtfileName, true); }
			set	{ SetValue((int)TelbelixTransferRawAuditFieldIndex.VsmtfileName, value); }
		}


		/// <summary>Returns true if this entity is in an inheritance hierarchy, and is the root (base) entity of that hierarchy. If true, this entity
		/// is the root of a type hierarchy and can hold a true value for IsInHierarchyOfType(x), where x is any of the possible entity types in the
		/// hierarchy.<br/><br/>
		/// If false and IsInHierarchy is true, this entity is sub type of the root entity of the hierarchy. Use RootEntityType for retrieving the
		/// actual type of the root entity of this entity's hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Returns true if this entity is a subtype.</summary>
		/// <remarks>If true, the actual entity type of this instance is a subtype of the type specified in IsInHierarchyOfType</remarks>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the integer value representing the EntityType value for the actual entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TelbelixTransferRawAuditEntity; } }
		
		/// <summary> Initializes a new instance of the <see cref="TelbelixTransferRawAuditEntity"/> class.</summary>
		public TelbelixTransferRawAuditEntity() : base("TelbelixTransferRawAuditEntity")
		{
			// Every constructor goes through InitClassEmpty so that fields, validator and
			// injection are always set up the same way.
			InitClassEmpty(null, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="TelbelixTransferRawAuditEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public TelbelixTransferRawAuditEntity(IEntityFields2 fields) : base("TelbelixTransferRawAuditEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="TelbelixTransferRawAuditEntity"/> class, using a <see cref="IValidator"/> instance</summary>
		/// <param name="validator">The custom validator object for this TelbelixTransferRawAuditEntity</param>
		public TelbelixTransferRawAuditEntity(IValidator validator) : base("TelbelixTransferRawAuditEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="TelbelixTransferRawAuditEntity"/> class, using primary key field values.</summary>
		/// <param name="id">PK value for TelbelixTransferRawAudit which data should be fetched into this TelbelixTransferRawAudit object</param>
		public TelbelixTransferRawAuditEntity(System.String id) : base("TelbelixTransferRawAuditEntity")
		{
			InitClassEmpty(null, null);
			// The Id is set as a field value on a new, empty entity. Nothing is fetched here.
			this.Id = id;
		}
		
		/// <summary> Initializes a new instance of the <see cref="TelbelixTransferRawAuditEntity"/> class, using primary key field values.</summary>
		/// <param name="id">PK value for TelbelixTransferRawAudit which data should be fetched into this TelbelixTransferRawAudit object</param>
		/// <param name="validator">The custom validator object for this TelbelixTransferRawAuditEntity</param>
		public TelbelixTransferRawAuditEntity(System.String id, IValidator validator) : base("TelbelixTransferRawAuditEntity")
		{
			InitClassEmpty(validator, null);
			this.Id = id;
		}
		
		/// <summary> Private constructor, for (de)serialization, using SerializationInfo and StreamingContext.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected TelbelixTransferRawAuditEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast serialization optimization the field info fixup is skipped. For any other
			// optimization mode, deserialized fields must be re-bound to the shared field info
			// provider before use.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		


		/// <summary>Performs the functionality for 'SetRelatedEntityProperty'. Used by the property setters in this class.</summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					break;
			}
			// No related entity properties exist; only the extension hook is notified.
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}
		
		/// <summary>Gets the relations of this entity, which are of the type 'one to many', with the entity the relation is of type OneToMany</summary>
		/// <param name="fieldName">Name of the field which points to a specific entity type, from which we want the related entities.</param>
		/// <returns>RelationCollection with the relations of this entity</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity, which are of the type 'one to many', with the entity the relation is of type OneToMany
		/// For the entity with type: TelbelixTransferRawAudit, will always return an empty collection (IRelationCollection), as the entity has no 1:n relations.</summary>
		/// <param name="fieldName">Name of the field which points to a specific entity type, from which we want the related entities.</param>
		/// <returns>RelationCollection with the relations of this entity</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An empty collection is returned for every field name, including unknown ones,
			// because this entity has no relations.
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}
		


		/// <summary>Checks if a 'one way' relation is already satisfied. This method exists for the sole purpose of infinite recursion prevention.</summary>
		/// <param name="propertyName">Name of the foreign key property in the entity on which the check is to be performed</param>
		/// <remarks>Not 'drag&amp;droppable'.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// There are no one-way relations, so the base check always decides.
			return (numberOfOneWayRelations > 0) ? true : base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field mapped onto the foreign key field in this entity, which points to the entity to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which matches the specified entity. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity which is related to this entity as a property, which has to be unset.</param>
		/// <param name="fieldName">Name of field mapped onto the foreign key field in this entity, which points to the entity to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary> Collects the entities related to this entity which depend on this entity, 
		/// i.e. which would be deleted if this entity would be deleted as well. This routine is mainly used 
		/// by binary deserializers to get the list of entities to deserialize, after this entity.
		/// Should only return entities which are related through a n:1 relation from those entities to this
		/// entity, as this method is intended to be used to collect the related entities which are to be recursively serialized. When deserializing in the same
		/// order as returned by this method, be sure the entities depending on another entity are deserialized before the 
		/// entity they depend on.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2>	toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Collects the directly related entities which depend on this entity, 
		/// i.e. which would also be deleted if this entity would be deleted as well. This routine is used 
		/// by binary deserializers to get the list of entities to deserialize, after this entity.
		/// Should only return entities which are directly related through a 1:n relation from those entities to this
		/// entity, as this method is intended to be used to (recursively) search the related entities which are to be recursively serialized.
		/// When deserializing in the same order as returned by this method, 
		/// be sure the entities depending on another entity are deserialized before the entity they depend on.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2>	toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of all the entities returned by this entity. These are the entities which have relations with an underlying database
		/// field set to the primary key field(s) of this entity.<br/><br/>
		/// 
		/// </summary>
		/// <returns>List with entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>Serializes this entity to the passed SerializationInfo object. Used during serialization of an entity
		/// in the context of a (recursive) entity graph serialization. </summary>
		/// <param name="info">SerializationInfo object to serialize the data into</param>
		/// <param name="context">StreamingContext holding context info</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This block is empty; only base serialization writes data.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Gets all relations of this entity.</summary>
		/// <returns>List with all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new TelbelixTransferRawAuditRelations().GetAllRelations();
		}

		/// <summary> Creates the entity factory for this type.</summary>
		/// <returns>The entity factory for this entity type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache rather than a new instance per call.
			return EntityFactoryCache2.GetEntityFactory(typeof(TelbelixTransferRawAuditEntityFactory));
		}
		
		/// <summary> Adds the member entity collections queue. Used by deserializers. Not 'drag&amp;droppable'.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the member entity collections queue. Used by deserializers. Not 'drag&amp;droppable'.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Checks if any of the EntityCollections in this entity were previously requested but not returned
		///  from the database, due to a non-matching PredicateExpression.
		/// Returns true if there are any.
		/// Used for entity persistence.
		/// </summary>
		/// <returns>bool</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queue. Used by deserializers. Not 'drag&amp;droppable'.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>
		/// Collects for this entity the actual populated foreign key fields, as a dictionary. The key of the dictionary entries is the
		/// fieldname in the actual lowest entity type in the hierarchy this entity is part of. The value of the dictionary entries is the value of the
		/// foreign key field entity field which is reffered to by that fieldname. The dictionary is ment to save
		/// name and value of entity fields which the current entity instance has as a set of modified entity fields. (so also the fk fields which
		/// are populated at the moment). When deserializing, the dictionary can be restored with a new instance of the actual entity so that
		/// the fk fields which are set, will cause the intended 'same' relationship when restoring a complete entity graph.
		/// </summary>
		/// <returns>A dictionary object with the set fk fields. Key is the fieldname. Value is the value of that parameter.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}
		
		/// <summary>Performs the init class members. Update class members in User code region to perform dependency injection and/or perform other initialization.</summary>
		private void InitClassMembers()
		{
			// get dependency-injected services, and apply 
			this.PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty table. A field name missing here would have no entry
			// in FieldsCustomProperties, and a duplicate name would throw from Add inside the
			// static constructor, which would make the type unusable.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccNameSun", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccountCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccPeriod", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Amended", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Amount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BaseAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BookingOffice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientReference1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientReference2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientReference3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpCoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CompanyCount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CompanyName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CostCentre", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Created", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Currency", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DC", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocumentName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvoiceDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ManagingOffice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Narrative", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Nationality", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Pnrcode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Reason", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Reference", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Row", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Status", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TransferFileName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TravelDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdateDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpDateType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesselAccount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Voucher", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Vsmtdate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VsmtfileName", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this TelbelixTransferRawAuditEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing must run before Fields is assigned, and OnInitialized after the
			// members are set up. Hooks rely on this order.
			OnInitializing();
			// A supplied fields object is used as is; only a null one causes a fresh field set to
			// be created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after Fields and Validator are set, so injected services
			// can see both.
			InitClassMembers();
		
			OnInitialized();
		}

        #region Custom Changes

        /// <summary>
        /// Called when the entity has been initialized.
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        /// <summary>
        /// Raised when entity validation status changes.
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Validation status of this entity.
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // Assigning the same value is a no-op, so ValidationChanged fires only on a real
                // change between valid and invalid.
                if (_isValid == value) return;

                _isValid = value;

                // The null check avoids a NullReferenceException when there are no subscribers.
                if (ValidationChanged != null)
                {
                    ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary>
        /// Perform validation on this entity.
        /// </summary>
        public bool ValidateThis()
        {
            // Rules run in dictionary order and every rule is evaluated; there is no early exit on
            // the first failure. In the code shown no rule is ever added, so the loop does nothing
            // unless rules are registered elsewhere.
            foreach(var validationRule in _validationRules)
            {
                var result = validationRule.Value.Invoke();

                // A null or empty string from a rule means the rule passed, and that field's
                // existing error is neither set nor cleared.
                if (string.IsNullOrEmpty(result)) continue;

                // False replaces the field's earlier error rather than appending to it.
                SetEntityFieldError(validationRule.Key, result, false);
                // PropertyChanged is raised so that IDataErrorInfo consumers refresh that field's
                // error display.
                OnPropertyChanged(validationRule.Key);
            }


            // Validity comes from all recorded field errors, not just those set in this pass.
            // Errors set earlier, for example through SetRelatedEntityFieldError, also make the
            // entity invalid until they are cleared.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }


        /// <summary>
        /// Set audit fields for save.
        /// </summary>
        private void SetAuditFields()
        {
            //Audit fields
            var contextUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // Audit fields are found by name suffix, not by fixed properties, so any field ending
            // in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. None of this entity's
            // own fields match, so for this type the loop sets nothing.
            foreach (string fieldName in Fields.GetFieldNames())
            {
                // Created //
                if (IsNew)
                {
                    if (fieldName.EndsWith(("CreatedBy")))
                    {
                        // A null UserId leaves the field's existing value in place rather than
                        // overwriting it with null. GetCurrentUser is called twice, so both calls
                        // must return the same user.
                        if (contextUser.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith(("CreatedOn")))
                    {
                        // DateTime.Now is local server time, not UTC. Each matching field calls it
                        // separately, so CreatedOn and UpdatedOn on one save can differ by a tick.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                // Updated //
                if (fieldName.EndsWith(("UpdatedBy")))
                {
                    if (contextUser.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
                    }
                }

                if (fieldName.EndsWith(("UpdatedOn")))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }



        /// <summary>
        /// Override auditing. Records are audited by default.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Override base before save functionality.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // The base hook runs first, so its changes are in place before auditing, validation
            // and key generation.
            base.OnBeforeEntitySave();

            // Setting ByPassAutoAuditing skips only the stamping of audit fields. Validation and
            // key generation still run.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs after the audit fields are stamped. Rules can rely on CreatedOn and
            // UpdatedOn style fields already being filled, unless ByPassAutoAuditing is set.
            if (!ValidateThis())
            {

                StringBuilder errorBuilder = new StringBuilder();

                // DataErrorInfoErrorsPerField may be null even when ValidateThis returned false.
                // The guard keeps the exception message from failing to build in that case.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
                    {
                        errorBuilder.Append(Environment.NewLine);
                        errorBuilder.Append(error.Value);
                    }
                }

                // Throwing here aborts the save. The message lists one error per line, in the
                // order of DataErrorInfoErrorsPerField. With no recorded field errors the list
                // part is just a line break.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorBuilder.ToString(), this);
            }

            // Key generation runs after validation, so validation rules see a null Id on new
            // records. A rule that requires Id would therefore fail every new save before a key
            // could be generated.
            if (IsNew)
            {
                #region Primary Key autogeneration

                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        //Only applicable in the case of a single primary key.
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // Only a new entity whose single primary key is a string and still
                            // null gets a generated key. A composite key, a non-string key, or a
                            // key the caller already set is left untouched, so a caller-supplied
                            // Id always wins over generation.
                            var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides per entity whether this key format applies.
                            // When it returns false, the Id stays null and the save goes ahead
                            // with whatever the database does for a null key.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string generatedKey = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = generatedKey;
                            }
                        }
                    }
                }

                #endregion
            }

        }

        /// <summary>
        /// Set a field error on a related entity and notify all observers.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // The error is recorded without appending, replacing any previous error for that
            // field. It then counts toward IsValidEntity on the next ValidateThis.
            SetEntityFieldError(fieldname, result, false);
            // Raising PropertyChanged makes bound views re-read the field's error.
            OnPropertyChanged(fieldname);
        }

        #endregion
	}
}
