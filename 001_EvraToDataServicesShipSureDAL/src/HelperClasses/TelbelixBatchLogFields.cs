/*
 * Exposes each field of TelbelixBatchLogEntity as a static EntityField2 property, so query code
 * can write TelbelixBatchLogFields.Amount instead of passing a raw index around. Every getter
 * hands its TelbelixBatchLogFieldIndex member to EntityFieldFactory.Create and casts the result to
 * EntityField2. The class keeps no state of its own, so the properties can be read in any order,
 * and its only links are to that enum and that factory. The fields it returns are the objects
 * LLBLGen Pro's adapter API takes when building filters, sort clauses and projections.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	
	/// <summary>Field Creation Class for entity TelbelixBatchLogEntity</summary>
	public class TelbelixBatchLogFields
	{
		/// <summary>
		/// The class is not declared static, so it can be instantiated, but it has no instance
		/// members; every property is read through the type name, as in
		/// TelbelixBatchLogFields.AccNameSun.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccNameSun
		{
			// There is no backing field, so each read of the property is a fresh call to
			// EntityFieldFactory.Create with the same enum value. Whether two reads yield the same
			// object is decided by the factory, not here, so code should not rely on reference
			// equality between them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixBatchLogFieldIndex.AccNameSun);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountCode
		{
			// The cast is explicit, so it compiles whatever Create is declared to return. If the
			// factory produced a field object of another kind, InvalidCastException would be
			// thrown when the property is read, before any query is built from it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixBatchLogFieldIndex.AccountCode);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccPeriod
		{
			// Each property passes the enum member with exactly its own name, so this property
			// list and TelbelixBatchLogFieldIndex have to stay in step. A property pointing at a
			// neighbouring member would still compile and would quietly address the wrong field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixBatchLogFieldIndex.AccPeriod);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Amended
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixBatchLogFieldIndex.Amended);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Amount
		{
			// Amount and BaseAmount are separate indexes that return the same type, so the
			// compiler does not catch a swap between them in a filter or projection; only the enum
			// value tells them apart.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixBatchLogFieldIndex.Amount);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BaseAmount
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixBatchLogFieldIndex.BaseAmount);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BookingOffice
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixBatchLogFieldIndex.BookingOffice);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClientReference1
		{
			// ClientReference1, ClientReference2 and ClientReference3 differ only in their numeric
			// suffix, which is part of the enum member name, so each resolves to its own field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixBatchLogFieldIndex.ClientReference1);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClientReference2
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixBatchLogFieldIndex.ClientReference2);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClientReference3
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixBatchLogFieldIndex.ClientReference3);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpCoyId
		{
			// CmpCoyId and CmpId are distinct members; their shared prefix does not link them in
			// any way inside this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixBatchLogFieldIndex.CmpCoyId);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixBatchLogFieldIndex.CmpId);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixBatchLogFieldIndex.CmpName);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CompanyCount
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixBatchLogFieldIndex.CompanyCount);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CompanyName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixBatchLogFieldIndex.CompanyName);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CostCentre
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixBatchLogFieldIndex.CostCentre);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Created
		{
			// Nothing here sets a data type, length or nullability on the returned field, so all
			// such details for Created, as for every other property, come from whatever
			// EntityFieldFactory.Create attaches for that index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixBatchLogFieldIndex.Created);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Currency
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixBatchLogFieldIndex.Currency);}
		}
		/// <summary>
		/// DC is kept under its two-letter name because it follows the TelbelixBatchLogFieldIndex
		/// member of the same name; renaming one without the other breaks the build.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DC
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixBatchLogFieldIndex.DC);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocumentName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixBatchLogFieldIndex.DocumentName);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Glaccount1
		{
			// Glaccount1 and Glaccount2 follow the same numbered pattern as the client references:
			// two independent indexes with no shared state.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixBatchLogFieldIndex.Glaccount1);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Glaccount2
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixBatchLogFieldIndex.Glaccount2);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Id
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixBatchLogFieldIndex.Id);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhVoucher
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixBatchLogFieldIndex.InhVoucher);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoiceDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixBatchLogFieldIndex.InvoiceDate);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixBatchLogFieldIndex.LineType);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManagingOffice
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixBatchLogFieldIndex.ManagingOffice);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Narrative
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixBatchLogFieldIndex.Narrative);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Nationality
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixBatchLogFieldIndex.Nationality);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Pnrcode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixBatchLogFieldIndex.Pnrcode);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rank
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixBatchLogFieldIndex.Rank);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Reason
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixBatchLogFieldIndex.Reason);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Reference
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixBatchLogFieldIndex.Reference);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Row
		{
			// The properties are listed in case-insensitive alphabetical order of their names
			// (Reference, Row, Status). Their position has no effect, because each getter names
			// its enum member explicitly rather than relying on where it sits.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixBatchLogFieldIndex.Row);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Status
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixBatchLogFieldIndex.Status);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TravelDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixBatchLogFieldIndex.TravelDate);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselAccount
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixBatchLogFieldIndex.VesselAccount);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Voucher
		{
			// Voucher and InhVoucher are separate indexes, so a lookup by voucher has to pick the
			// property that matches the field it actually means to filter on.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixBatchLogFieldIndex.Voucher);}
		}
		/// <summary>
		/// Vsmtdate and VsmtfileName also exist on TelbelixTransferLogFields, but each class resolves
		/// them through its own index enum, so a field taken from one class cannot be used to
		/// address the other entity.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Vsmtdate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixBatchLogFieldIndex.Vsmtdate);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VsmtfileName
		{
			// A new TelbelixBatchLogFieldIndex member gets no property here automatically; it can
			// only be reached through this class once it has its own getter in the same
			// Create-and-cast form.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixBatchLogFieldIndex.VsmtfileName);}
		}	
	}
}
