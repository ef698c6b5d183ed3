using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ViXCompServEntity</summary>
	public class ViXCompServFields
	{
		/// <summary>Creates a new ViXCompServEntity.CmpId field instance</summary>
		public static EntityField2 CmpId
		{
			// Each read calls the factory again, so every access returns a new field object; cache
			// it in a local when one query uses it in several places.
			get { return (EntityField2)EntityFieldFactory.Create(ViXCompServFieldIndex.CmpId);}
		}
		
		/// <summary>Creates a new ViXCompServEntity.CmsAddedby field instance</summary>
		public static EntityField2 CmsAddedby
		{
			// The cast to EntityField2 relies on the factory producing the adapter-style field for
			// this index; a field of another kind would throw InvalidCastException here.
			get { return (EntityField2)EntityFieldFactory.Create(ViXCompServFieldIndex.CmsAddedby);}
		}
		
		/// <summary>Creates a new ViXCompServEntity.CmsBlocked field instance</summary>
		public static EntityField2 CmsBlocked
		{
			get { return (EntityField2)EntityFieldFactory.Create(ViXCompServFieldIndex.CmsBlocked);}
		}
		
		/// <summary>Creates a new ViXCompServEntity.CmsDeleted field instance</summary>
		public static EntityField2 CmsDeleted
		{
			get { return (EntityField2)EntityFieldFactory.Create(ViXCompServFieldIndex.CmsDeleted);}
		}
		
		/// <summary>Creates a new ViXCompServEntity.CmsId field instance</summary>
		public static EntityField2 CmsId
		{
			// The index enum value, not the property name, selects the column, so renaming this
			// property leaves the mapped column unchanged.
			get { return (EntityField2)EntityFieldFactory.Create(ViXCompServFieldIndex.CmsId);}
		}
		
		/// <summary>Creates a new ViXCompServEntity.CmsUpdatedBy field instance</summary>
		public static EntityField2 CmsUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(ViXCompServFieldIndex.CmsUpdatedBy);}
		}
		
		/// <summary>Creates a new ViXCompServEntity.CmsUpdatedOn field instance</summary>
		public static EntityField2 CmsUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(ViXCompServFieldIndex.CmsUpdatedOn);}
		}
		
		/// <summary>Creates a new ViXCompServEntity.CmtId field instance</summary>
		public static EntityField2 CmtId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ViXCompServFieldIndex.CmtId);}
		}
		
		/// <summary>Creates a new ViXCompServEntity.EndDate field instance</summary>
		public static EntityField2 EndDate
		{
			// Because each call builds a fresh instance, setting an alias or expression on the
			// returned field affects only that instance, not later reads of EndDate.
			get { return (EntityField2)EntityFieldFactory.Create(ViXCompServFieldIndex.EndDate);}
		}
		
		/// <summary>Creates a new ViXCompServEntity.ExistingInSs field instance</summary>
		public static EntityField2 ExistingInSs
		{
			get { return (EntityField2)EntityFieldFactory.Create(ViXCompServFieldIndex.ExistingInSs);}
		}
		
		/// <summary>Creates a new ViXCompServEntity.Remarks field instance</summary>
		public static EntityField2 Remarks
		{
			get { return (EntityField2)EntityFieldFactory.Create(ViXCompServFieldIndex.Remarks);}
		}
		
		/// <summary>Creates a new ViXCompServEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Rowguid is one of several fields here that share a name with a field on other
			// entities; the FieldIndex enum used decides which entity's column is meant.
			get { return (EntityField2)EntityFieldFactory.Create(ViXCompServFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new ViXCompServEntity.StartDate field instance</summary>
		public static EntityField2 StartDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ViXCompServFieldIndex.StartDate);}
		}
		
		/// <summary>Creates a new ViXCompServEntity.Status field instance</summary>
		public static EntityField2 Status
		{
			// Reading this property has no side effects beyond allocating a field object, so it
			// can be called freely while composing filters or sort clauses.
			get { return (EntityField2)EntityFieldFactory.Create(ViXCompServFieldIndex.Status);}
		}
		
		/// <summary>Creates a new ViXCompServEntity.VcId field instance</summary>
		public static EntityField2 VcId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ViXCompServFieldIndex.VcId);}
		}
	}
}
