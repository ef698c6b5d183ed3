/*
 * Provides static properties that each return an LLBLGen Pro EntityField2 for one member of
 * ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultFieldIndex. Every read calls
 * EntityFieldFactory.Create with that member and casts the result. No state is kept between calls
 * and no property depends on another, so they can be read in any order. Property names and index
 * members correspond one to one.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultEntity and its related entities.<br /><br />
	/// 
	/// </summary>
	public class ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultFields
	{
		/// <summary>Creates a new ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultEntity.TotalCountField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalCount
		{
			// TotalCount is returned as a field like the others. This class computes no totals and
			// reads no counts.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultFieldIndex.TotalCount); }
		}
		/// <summary>Creates a new ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultEntity.GltIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltId
		{
			// GltId here passes a member of this class's enum, not the recharge recovery one, so
			// the two GltId properties yield different fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultFieldIndex.GltId); }
		}
		/// <summary>Creates a new ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultEntity.GltVoucherField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltVoucher
		{
			// GltVoucher calls the factory on every access, so the class never caches its field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultFieldIndex.GltVoucher); }
		}
		/// <summary>Creates a new ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultEntity.JrnTypeField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JrnType
		{
			// JrnType passes its index member directly. The factory alone decides how that member
			// becomes a field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultFieldIndex.JrnType); }
		}
		/// <summary>Creates a new ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultEntity.AccIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId
		{
			// AccId comes from this class's enum and is separate from AccountId in the recharge
			// recovery class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultFieldIndex.AccId); }
		}
		/// <summary>Creates a new ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultEntity.ChdDescField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChdDesc
		{
			// If the factory returns a non-EntityField2 object for ChdDesc, the explicit cast
			// throws InvalidCastException.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultFieldIndex.ChdDesc); }
		}
		/// <summary>Creates a new ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultEntity.GltTextField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltText
		{
			// GltText needs no instance of the class because the getter is static.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultFieldIndex.GltText); }
		}
		/// <summary>Creates a new ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultEntity.CurIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId
		{
			// CurId here belongs to the Faunrecored enum and cannot stand in for any other class's
			// CurId.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultFieldIndex.CurId); }
		}
		/// <summary>Creates a new ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultEntity.GltAmountOrigField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltAmountOrig
		{
			// GltAmountOrig and GltAmountBase pass two different index members, so choosing the
			// wrong one targets the other amount field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultFieldIndex.GltAmountOrig); }
		}
		/// <summary>Creates a new ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultEntity.GltAmountBaseField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltAmountBase
		{
			// GltAmountBase goes through the same call and cast as GltAmountOrig but returns the
			// field for its own index member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultFieldIndex.GltAmountBase); }
		}
		/// <summary>Creates a new ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultEntity.GltDateTranField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltDateTran
		{
			// Any exception the factory raises for GltDateTran passes straight out of the getter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultFieldIndex.GltDateTran); }
		}
		/// <summary>Creates a new ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultEntity.DocumentCountField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocumentCount
		{
			// DocumentCount and DocumentId pass separate index members, so one cannot be used
			// where the other is meant.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultFieldIndex.DocumentCount); }
		}
		/// <summary>Creates a new ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultEntity.DocumentIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocumentId
		{
			// DocumentId's field is built by the factory and only cast here, with no null check.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultFieldIndex.DocumentId); }
		}
		/// <summary>Creates a new ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultEntity.CmpIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId
		{
			// CmpId in this class passes a member distinct from CmpName in the purchase order
			// class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultFieldIndex.CmpId); }
		}
		/// <summary>Creates a new ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultEntity.SupplierField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Supplier
		{
			// Supplier is read like every other property, with index member in and cast field out.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultFieldIndex.Supplier); }
		}
		/// <summary>Creates a new ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultEntity.OrderNoField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderNo
		{
			// OrderNo ends the class. Adding a field to this result needs both a property and the
			// index member it passes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultFieldIndex.OrderNo); }
		}
	}
}
