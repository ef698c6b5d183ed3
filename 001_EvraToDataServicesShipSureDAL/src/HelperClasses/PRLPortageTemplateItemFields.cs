using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PRLPortageTemplateItemEntity</summary>
	public class PRLPortageTemplateItemFields
	{
		/// <summary>Creates a new PsnId field instance</summary>
		public static EntityField2 PsnId { get { return (EntityField2)EntityFieldFactory.Create(PRLPortageTemplateItemFieldIndex.PsnId);}}
		
		/// <summary>Creates a new PtiAllowNulls field instance</summary>
		public static EntityField2 PtiAllowNulls { get { return (EntityField2)EntityFieldFactory.Create(PRLPortageTemplateItemFieldIndex.PtiAllowNulls);}}
		
		/// <summary>Creates a new PtiCancelled field instance</summary>
		public static EntityField2 PtiCancelled { get { return (EntityField2)EntityFieldFactory.Create(PRLPortageTemplateItemFieldIndex.PtiCancelled);}}
		
		/// <summary>Creates a new PtiCreatedBy field instance</summary>
		public static EntityField2 PtiCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(PRLPortageTemplateItemFieldIndex.PtiCreatedBy);}}
		
		/// <summary>Creates a new PtiCreatedOn field instance</summary>
		public static EntityField2 PtiCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(PRLPortageTemplateItemFieldIndex.PtiCreatedOn);}}
		
		/// <summary>Creates a new PtiDateBased field instance</summary>
		public static EntityField2 PtiDateBased { get { return (EntityField2)EntityFieldFactory.Create(PRLPortageTemplateItemFieldIndex.PtiDateBased);}}
		
		/// <summary>Creates a new PtiEarnings field instance</summary>
		public static EntityField2 PtiEarnings { get { return (EntityField2)EntityFieldFactory.Create(PRLPortageTemplateItemFieldIndex.PtiEarnings);}}
		
		/// <summary>Creates a new PtiId field instance</summary>
		public static EntityField2 PtiId { get { return (EntityField2)EntityFieldFactory.Create(PRLPortageTemplateItemFieldIndex.PtiId);}}
		
		/// <summary>Creates a new PtiOverrideDesc field instance</summary>
		public static EntityField2 PtiOverrideDesc { get { return (EntityField2)EntityFieldFactory.Create(PRLPortageTemplateItemFieldIndex.PtiOverrideDesc);}}
		
		/// <summary>Creates a new PtiRepseq field instance</summary>
		public static EntityField2 PtiRepseq { get { return (EntityField2)EntityFieldFactory.Create(PRLPortageTemplateItemFieldIndex.PtiRepseq);}}
		
		/// <summary>Creates a new PtiSeq field instance</summary>
		public static EntityField2 PtiSeq { get { return (EntityField2)EntityFieldFactory.Create(PRLPortageTemplateItemFieldIndex.PtiSeq);}}
		
		/// <summary>Creates a new PtiUpdateble field instance</summary>
		public static EntityField2 PtiUpdateble { get { return (EntityField2)EntityFieldFactory.Create(PRLPortageTemplateItemFieldIndex.PtiUpdateble);}}
		
		/// <summary>Creates a new PtiUpdatedBy field instance</summary>
		public static EntityField2 PtiUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(PRLPortageTemplateItemFieldIndex.PtiUpdatedBy);}}
		
		/// <summary>Creates a new PtiUpdatedOn field instance</summary>
		public static EntityField2 PtiUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PRLPortageTemplateItemFieldIndex.PtiUpdatedOn);}}
		
		/// <summary>Creates a new Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(PRLPortageTemplateItemFieldIndex.Rowguid);}}
		
		/// <summary>Creates a new TpeId field instance</summary>
		public static EntityField2 TpeId { get { return (EntityField2)EntityFieldFactory.Create(PRLPortageTemplateItemFieldIndex.TpeId);}}
	}
}
