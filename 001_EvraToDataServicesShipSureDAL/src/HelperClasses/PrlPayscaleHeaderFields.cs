using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PrlPayscaleHeaderEntity</summary>
	public class PrlPayscaleHeaderFields
	{
		/// <summary>Creates a new PrlPayscaleHeaderFields Class</summary>
		public PrlPayscaleHeaderFields()
		{
		}


		/// <summary>Gets the EntityField2 which represents the CrwId field</summary>
		public static EntityField2 CrwId
		{
			// Every read calls the factory again and nothing is cached in this class, so store the
			// returned field in a local when it is used several times in one query. The explicit
			// cast throws InvalidCastException if the factory ever returns something other than an
			// EntityField2.
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPayscaleHeaderFieldIndex.CrwId);}
		}
		/// <summary>Gets the EntityField2 which represents the CurId field</summary>
		public static EntityField2 CurId
		{
			// The property name and the PrlPayscaleHeaderFieldIndex member must match one to one.
			// Renaming one without the other would make this accessor point at a different column.
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPayscaleHeaderFieldIndex.CurId);}
		}
		/// <summary>Gets the EntityField2 which represents the PcmId field</summary>
		public static EntityField2 PcmId
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPayscaleHeaderFieldIndex.PcmId);}
		}
		/// <summary>Gets the EntityField2 which represents the PhaActive field</summary>
		public static EntityField2 PhaActive
		{
			// Filters on the active flag and on the validity dates below are built from these
			// separate field objects. Combine them in the predicate rather than expecting one
			// accessor to cover both.
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPayscaleHeaderFieldIndex.PhaActive);}
		}
		/// <summary>Gets the EntityField2 which represents the PhaAllowSeniorityRates field</summary>
		public static EntityField2 PhaAllowSeniorityRates
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPayscaleHeaderFieldIndex.PhaAllowSeniorityRates);}
		}
		/// <summary>Gets the EntityField2 which represents the PhaClient field</summary>
		public static EntityField2 PhaClient
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPayscaleHeaderFieldIndex.PhaClient);}
		}
		/// <summary>Gets the EntityField2 which represents the PhaCode field</summary>
		public static EntityField2 PhaCode
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPayscaleHeaderFieldIndex.PhaCode);}
		}
		/// <summary>Gets the EntityField2 which represents the PhaCreatedBy field</summary>
		public static EntityField2 PhaCreatedBy
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPayscaleHeaderFieldIndex.PhaCreatedBy);}
		}
		/// <summary>Gets the EntityField2 which represents the PhaCreatedOn field</summary>
		public static EntityField2 PhaCreatedOn
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPayscaleHeaderFieldIndex.PhaCreatedOn);}
		}
		/// <summary>Gets the EntityField2 which represents the PhaDescription field</summary>
		public static EntityField2 PhaDescription
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPayscaleHeaderFieldIndex.PhaDescription);}
		}
		/// <summary>Gets the EntityField2 which represents the PhaEndDate field</summary>
		public static EntityField2 PhaEndDate
		{
			// The end date is exposed separately from the start date at line 96. A date-range
			// filter needs both accessors, compared in the order the caller chooses.
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPayscaleHeaderFieldIndex.PhaEndDate);}
		}
		/// <summary>Gets the EntityField2 which represents the PhaId field</summary>
		public static EntityField2 PhaId
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPayscaleHeaderFieldIndex.PhaId);}
		}
		/// <summary>Gets the EntityField2 which represents the PhaParentId field</summary>
		public static EntityField2 PhaParentId
		{
			// This refers to another header through its own identifier column. Any parent-child
			// walk over headers has to be written by the caller, because this class only hands out
			// the field.
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPayscaleHeaderFieldIndex.PhaParentId);}
		}
		/// <summary>Gets the EntityField2 which represents the PhaSeniorityType field</summary>
		public static EntityField2 PhaSeniorityType
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPayscaleHeaderFieldIndex.PhaSeniorityType);}
		}
		/// <summary>Gets the EntityField2 which represents the PhaSenorityInUse field</summary>
		public static EntityField2 PhaSenorityInUse
		{
			// The name is spelled exactly as the index member it reads. Changing only the property
			// spelling would break callers, and changing only the index would break this line.
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPayscaleHeaderFieldIndex.PhaSenorityInUse);}
		}
		/// <summary>Gets the EntityField2 which represents the PhaStartDate field</summary>
		public static EntityField2 PhaStartDate
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPayscaleHeaderFieldIndex.PhaStartDate);}
		}
		/// <summary>Gets the EntityField2 which represents the PhaUpdatedBy field</summary>
		public static EntityField2 PhaUpdatedBy
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPayscaleHeaderFieldIndex.PhaUpdatedBy);}
		}
		/// <summary>Gets the EntityField2 which represents the PhaUpdatedOn field</summary>
		public static EntityField2 PhaUpdatedOn
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPayscaleHeaderFieldIndex.PhaUpdatedOn);}
		}
		/// <summary>Gets the EntityField2 which represents the PpqId field</summary>
		public static EntityField2 PpqId
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPayscaleHeaderFieldIndex.PpqId);}
		}
		/// <summary>Gets the EntityField2 which represents the PteId field</summary>
		public static EntityField2 PteId
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPayscaleHeaderFieldIndex.PteId);}
		}
		/// <summary>Gets the EntityField2 which represents the Rowguid field</summary>
		public static EntityField2 Rowguid
		{
			// This accessor is built the same way as the key accessors. Whether the column is used
			// for matching is decided by the query that consumes it, not here.
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPayscaleHeaderFieldIndex.Rowguid);}
		}
		/// <summary>Gets the EntityField2 which represents the SeniorityPsnId field</summary>
		public static EntityField2 SeniorityPsnId
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPayscaleHeaderFieldIndex.SeniorityPsnId);}
		}
		/// <summary>Gets the EntityField2 which represents the TtyId field</summary>
		public static EntityField2 TtyId
		{
			// The field objects are created through the static factory, not through the public
			// constructor above. Creating a PrlPayscaleHeaderFields instance adds no state and is
			// never needed to reach these properties.
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPayscaleHeaderFieldIndex.TtyId);}
		}
		/// <summary>Gets the EntityField2 which represents the WatId field</summary>
		public static EntityField2 WatId
		{
			get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPayscaleHeaderFieldIndex.WatId);}
		}
	}
}
