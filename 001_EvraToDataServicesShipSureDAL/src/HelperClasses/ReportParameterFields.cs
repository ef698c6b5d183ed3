/*
 * Gives typed access to each ReportParameterEntity column. Every static getter passes its matching
 * ReportParameterFieldIndex member to EntityFieldFactory.Create and casts the returned object to
 * EntityField2. The class keeps no state and no getter depends on another, so properties can be
 * read in any order and any number of times. Building the field is left wholly to the factory;
 * this class only ties each property name to an enum member.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ReportParameterEntity</summary>
	public class ReportParameterFields
	{
		/// <summary>Creates a new ReportParameterEntity.IctId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IctId
		{
			// The getters are declared in alphabetical order, but that order plays no part in
			// lookup. Only the ReportParameterFieldIndex member passed to Create decides which
			// column a getter describes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportParameterFieldIndex.IctId); }
		}

		/// <summary>Creates a new ReportParameterEntity.JsonParameters field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JsonParameters
		{
			// Each read calls EntityFieldFactory.Create again, since nothing is cached on the
			// class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportParameterFieldIndex.JsonParameters); }
		}
		
		/// <summary>Creates a new ReportParameterEntity.NcvId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NcvId
		{
			// The result of Create is cast to EntityField2. Any other runtime type raises
			// InvalidCastException on this read.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportParameterFieldIndex.NcvId); }
		}
		
		/// <summary>Creates a new ReportParameterEntity.PvmId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvmId
		{
			// A null from Create would pass through the cast unchanged and reach the caller as
			// null.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportParameterFieldIndex.PvmId); }
		}

		/// <summary>Creates a new ReportParameterEntity.RdtId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdtId
		{
			// To copy this getter for a new column, change both the property name and the enum
			// member. Leaving the old member returns the wrong column with no compile error.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportParameterFieldIndex.RdtId); }
		}
		
		/// <summary>Creates a new ReportParameterEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Every other field class also has a Rowguid, but this one passes
			// ReportParameterFieldIndex.Rowguid, so it refers to this entity's column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportParameterFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new ReportParameterEntity.RptControlName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RptControlName
		{
			// This is a static member of a non-static class. Callers reach it as
			// ReportParameterFields.RptControlName without creating an instance.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportParameterFieldIndex.RptControlName); }
		}

		/// <summary>Creates a new ReportParameterEntity.RptFetchImplementation field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RptFetchImplementation
		{
			// The getter does nothing beyond the factory call and the cast. Any change to how the
			// field is built belongs behind EntityFieldFactory, not here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportParameterFieldIndex.RptFetchImplementation); }
		}

		/// <summary>Creates a new ReportParameterEntity.RptFilterImplementation field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RptFilterImplementation
		{
			// Has the same shape as the fetch getter above; the two differ only in the enum member
			// they hand to the factory.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportParameterFieldIndex.RptFilterImplementation); }
		}

		/// <summary>Creates a new ReportParameterEntity.RptId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RptId
		{
			// RptId also appears on ReportFavouriteFields and RptAuditEventLogFields, but those
			// getters pass members of their own index enums.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportParameterFieldIndex.RptId); }
		}

		/// <summary>Creates a new ReportParameterEntity.RrpDefault field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RrpDefault
		{
			// No setter is declared, so callers can get the field object but cannot replace what
			// this property returns.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportParameterFieldIndex.RrpDefault); }
		}
		
		/// <summary>Creates a new ReportParameterEntity.RrpDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RrpDeleted
		{
			// Reading this property changes nothing inside this class. Any effect of the call
			// comes from the factory alone.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportParameterFieldIndex.RrpDeleted); }
		}

		/// <summary>Creates a new ReportParameterEntity.RrpDisplaySequence field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RrpDisplaySequence
		{
			// The explicit cast fixes the property's declared type as EntityField2, so callers get
			// that type without casting it themselves.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportParameterFieldIndex.RrpDisplaySequence); }
		}

		/// <summary>Creates a new ReportParameterEntity.RrpGenMultiSelect field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RrpGenMultiSelect
		{
			// Passes ReportParameterFieldIndex.RrpGenMultiSelect. Renaming only the property would
			// leave it pointing at the same column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportParameterFieldIndex.RrpGenMultiSelect); }
		}
		
		/// <summary>Creates a new ReportParameterEntity.RrpHidden field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RrpHidden
		{
			// Takes no arguments and reads no fields, so its result depends only on the constant
			// enum member and on the factory.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportParameterFieldIndex.RrpHidden); }
		}
		
		/// <summary>Creates a new ReportParameterEntity.RrpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RrpId
		{
			// RrpId, RptId and RrtId are separate getters, each with its own enum member, so they
			// cannot be swapped for one another.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportParameterFieldIndex.RrpId); }
		}

		/// <summary>Creates a new ReportParameterEntity.RrpIsNullable field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RrpIsNullable
		{
			// Does not look at any column value. It only returns the EntityField2 that the factory
			// builds for this index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportParameterFieldIndex.RrpIsNullable); }
		}

		/// <summary>Creates a new ReportParameterEntity.RrpParameterName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RrpParameterName
		{
			// Removing a getter here leaves its enum member untouched. Only this typed accessor
			// would disappear.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportParameterFieldIndex.RrpParameterName); }
		}

		/// <summary>Creates a new ReportParameterEntity.RrpSpparam field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RrpSpparam
		{
			// The property name RrpSpparam matches the enum member exactly, as it does for every
			// getter in this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportParameterFieldIndex.RrpSpparam); }
		}

		/// <summary>Creates a new ReportParameterEntity.RrpTitle field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RrpTitle
		{
			// Every getter writes EntityFieldFactory and EntityField2 with their full namespaces,
			// so the file needs no using directives.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportParameterFieldIndex.RrpTitle); }
		}
		
		/// <summary>Creates a new ReportParameterEntity.RrpUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RrpUpdatedBy
		{
			// RrpUpdatedBy and RrpUpdatedOn, here and next, differ only in the enum member they
			// pass. Both go through the same factory call and cast.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportParameterFieldIndex.RrpUpdatedBy); }
		}

		/// <summary>Creates a new ReportParameterEntity.RrpUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RrpUpdatedOn
		{
			// Holds no column metadata of its own. Whatever the EntityField2 contains comes from
			// the factory's handling of this index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportParameterFieldIndex.RrpUpdatedOn); }
		}
		
		/// <summary>Creates a new ReportParameterEntity.RrtId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RrtId
		{
			// This is the last getter in the class. A new column accessor added after it needs a
			// matching ReportParameterFieldIndex member to pass to Create.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportParameterFieldIndex.RrtId); }
		}
	}
}
