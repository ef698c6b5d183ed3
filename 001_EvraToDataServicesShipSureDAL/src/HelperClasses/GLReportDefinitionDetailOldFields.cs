/*
 * Gives static, read-only access to field objects for GLReportDefinitionDetailOldEntity, with one
 * property per member of GLReportDefinitionDetailOldFieldIndex of the same name. Each getter
 * passes its enum value to EntityFieldFactory.Create and casts the result to EntityField2.
 * EntityField2 is the LLBLGen Pro adapter field type used to build predicates, sort clauses and
 * projections. The class has no fields, so it keeps nothing between reads, any call order works,
 * and every read goes back to the factory. The enum value alone decides which field comes back, so
 * a property paired with the wrong member would quietly return another column's field.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity GLReportDefinitionDetailOldEntity</summary>
	public class GLReportDefinitionDetailOldFields
	{
		/// <summary>Creates a new GLReportDefinitionDetailOldEntity.AccId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId
		{
			// The explicit cast throws InvalidCastException if Create returns an object that is
			// not an EntityField2, and a null result passes through as null; every getter in this
			// class behaves the same. This AccId resolves through the detail index enum, so it
			// differs from GeneralLedgerTransactionDetailRecoveryFields.AccId even though the
			// names match.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionDetailOldFieldIndex.AccId); }
		}

		/// <summary>Creates a new GLReportDefinitionDetailOldEntity.RddAuxanalysis field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddAuxanalysis
		{
			// Names are written fully qualified, so this file compiles without using directives.
			// Renaming the enum member breaks compilation here, while renaming only the property
			// breaks its callers instead.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionDetailOldFieldIndex.RddAuxanalysis); }
		}

		/// <summary>Creates a new GLReportDefinitionDetailOldEntity.RddAuxfrom field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddAuxfrom
		{
			// RddAuxfrom and RddAuxto map to separate enum members with near names; swapping the
			// two in a caller still compiles but reads the other column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionDetailOldFieldIndex.RddAuxfrom); }
		}

		/// <summary>Creates a new GLReportDefinitionDetailOldEntity.RddAuxto field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddAuxto
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionDetailOldFieldIndex.RddAuxto); }
		}

		/// <summary>Creates a new GLReportDefinitionDetailOldEntity.RddAuxtype field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddAuxtype
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionDetailOldFieldIndex.RddAuxtype); }
		}

		/// <summary>Creates a new GLReportDefinitionDetailOldEntity.RddCol field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddCol
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionDetailOldFieldIndex.RddCol); }
		}

		/// <summary>Creates a new GLReportDefinitionDetailOldEntity.RddDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddDesc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionDetailOldFieldIndex.RddDesc); }
		}

		/// <summary>Creates a new GLReportDefinitionDetailOldEntity.RddDlineAfter field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddDlineAfter
		{
			// RddDlineAfter and RddLineAfter are distinct members despite their similar names, and
			// the compiler accepts either, so check the spelling when picking one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionDetailOldFieldIndex.RddDlineAfter); }
		}

		/// <summary>Creates a new GLReportDefinitionDetailOldEntity.RddDrcr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddDrcr
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionDetailOldFieldIndex.RddDrcr); }
		}

		/// <summary>Creates a new GLReportDefinitionDetailOldEntity.RddId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddId
		{
			// RddId resolves through the detail enum, while RdhId further down names a different
			// member of the same enum. Choose by the exact name, because both are plain
			// EntityField2 objects and nothing in the type tells them apart.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionDetailOldFieldIndex.RddId); }
		}

		/// <summary>Creates a new GLReportDefinitionDetailOldEntity.RddLevel field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddLevel
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionDetailOldFieldIndex.RddLevel); }
		}

		/// <summary>Creates a new GLReportDefinitionDetailOldEntity.RddLine field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddLine
		{
			// Because the getter calls the factory each time and keeps no reference, this class
			// cannot carry settings made on a returned field, such as an alias, over to the next
			// read; whether two reads share one object is up to EntityFieldFactory.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionDetailOldFieldIndex.RddLine); }
		}

		/// <summary>Creates a new GLReportDefinitionDetailOldEntity.RddLineAfter field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddLineAfter
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionDetailOldFieldIndex.RddLineAfter); }
		}

		/// <summary>Creates a new GLReportDefinitionDetailOldEntity.RddLineBefore field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddLineBefore
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionDetailOldFieldIndex.RddLineBefore); }
		}

		/// <summary>Creates a new GLReportDefinitionDetailOldEntity.RddLineType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddLineType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionDetailOldFieldIndex.RddLineType); }
		}

		/// <summary>Creates a new GLReportDefinitionDetailOldEntity.RddPageAfter field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddPageAfter
		{
			// RddPageBefore and RddPageAfter, like the Line and Space pairs, are separate indexes.
			// Their order in this class has no effect, since each getter names its member
			// explicitly.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionDetailOldFieldIndex.RddPageAfter); }
		}

		/// <summary>Creates a new GLReportDefinitionDetailOldEntity.RddPageBefore field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddPageBefore
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionDetailOldFieldIndex.RddPageBefore); }
		}

		/// <summary>Creates a new GLReportDefinitionDetailOldEntity.RddRepAccNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddRepAccNo
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionDetailOldFieldIndex.RddRepAccNo); }
		}

		/// <summary>Creates a new GLReportDefinitionDetailOldEntity.RddReversesign field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddReversesign
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionDetailOldFieldIndex.RddReversesign); }
		}

		/// <summary>Creates a new GLReportDefinitionDetailOldEntity.RddSpaceAfter field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddSpaceAfter
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionDetailOldFieldIndex.RddSpaceAfter); }
		}

		/// <summary>Creates a new GLReportDefinitionDetailOldEntity.RddSpaceBefore field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddSpaceBefore
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionDetailOldFieldIndex.RddSpaceBefore); }
		}

		/// <summary>Creates a new GLReportDefinitionDetailOldEntity.RddUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddUpdatedBy
		{
			// A caller that needs the same field many times, for example inside a loop building
			// predicates, can read the property once into a local, since each read repeats the
			// factory call and the cast.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionDetailOldFieldIndex.RddUpdatedBy); }
		}

		/// <summary>Creates a new GLReportDefinitionDetailOldEntity.RddUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionDetailOldFieldIndex.RddUpdatedOn); }
		}

		/// <summary>Creates a new GLReportDefinitionDetailOldEntity.RddYtdprofit field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddYtdprofit
		{
			// RddYtdprofit and RddYtdprofitCol map to two distinct enum members, so picking one
			// for the other compiles but targets a different column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionDetailOldFieldIndex.RddYtdprofit); }
		}

		/// <summary>Creates a new GLReportDefinitionDetailOldEntity.RddYtdprofitCol field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddYtdprofitCol
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionDetailOldFieldIndex.RddYtdprofitCol); }
		}

		/// <summary>Creates a new GLReportDefinitionDetailOldEntity.RdhId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdhId
		{
			// RdhId here is the detail entity's own field, built from
			// GLReportDefinitionDetailOldFieldIndex. GLReportDefinitionHeaderOldFields.RdhId goes
			// through the header enum instead, so when relating detail rows to header rows, take
			// each side from its own class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionDetailOldFieldIndex.RdhId); }
		}


		/// <summary>Creates a new GLReportDefinitionDetailOldEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid also exists in the header, master and recovery field classes. This one is
			// tied to the detail entity through its index enum, and mixing it up with another
			// class's Rowguid would compare columns of a different entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionDetailOldFieldIndex.Rowguid); }
		}
	}
}
