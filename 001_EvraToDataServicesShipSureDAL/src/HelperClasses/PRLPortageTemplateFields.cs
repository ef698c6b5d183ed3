using EvraTo.DataServices.ShipSure;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PRLPortageTemplateEntity</summary>
	public class PRLPortageTemplateFields
	{
		/// <summary>Creates a new PRLPortageTemplateEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// This class mirrors PrlPersonalPayFields for the template entity. The same rule
			// applies: each get returns a new field object, so per-query settings on it stay
			// local.
			get	{ return (EntityField2)EntityFieldFactory.Create(PRLPortageTemplateFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new PRLPortageTemplateEntity.TpeActive field instance</summary>
		public static EntityField2 TpeActive
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PRLPortageTemplateFieldIndex.TpeActive);}
		}
		
		/// <summary>Creates a new PRLPortageTemplateEntity.TpeBalStart field instance</summary>
		public static EntityField2 TpeBalStart
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PRLPortageTemplateFieldIndex.TpeBalStart);}
		}
		
		/// <summary>Creates a new PRLPortageTemplateEntity.TpeBasicWsdisp field instance</summary>
		public static EntityField2 TpeBasicWsdisp
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PRLPortageTemplateFieldIndex.TpeBasicWsdisp);}
		}
		
		/// <summary>Creates a new PRLPortageTemplateEntity.TpeCreatedBy field instance</summary>
		public static EntityField2 TpeCreatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PRLPortageTemplateFieldIndex.TpeCreatedBy);}
		}
		
		/// <summary>Creates a new PRLPortageTemplateEntity.TpeCreatedOn field instance</summary>
		public static EntityField2 TpeCreatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PRLPortageTemplateFieldIndex.TpeCreatedOn);}
		}
		
		/// <summary>Creates a new PRLPortageTemplateEntity.TpeDeductDisp field instance</summary>
		public static EntityField2 TpeDeductDisp
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PRLPortageTemplateFieldIndex.TpeDeductDisp);}
		}
		
		/// <summary>Creates a new PRLPortageTemplateEntity.TpeDefault field instance</summary>
		public static EntityField2 TpeDefault
		{
			// When filtering on this flag, the result can hold zero, one or many rows. No shown
			// code guarantees a single match, so callers should handle each case.
			get	{ return (EntityField2)EntityFieldFactory.Create(PRLPortageTemplateFieldIndex.TpeDefault);}
		}
		
		/// <summary>Creates a new PRLPortageTemplateEntity.TpeDescription field instance</summary>
		public static EntityField2 TpeDescription
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PRLPortageTemplateFieldIndex.TpeDescription);}
		}
		
		/// <summary>Creates a new PRLPortageTemplateEntity.TpeEarnDisp field instance</summary>
		public static EntityField2 TpeEarnDisp
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PRLPortageTemplateFieldIndex.TpeEarnDisp);}
		}
		
		/// <summary>Creates a new PRLPortageTemplateEntity.TpeEarnSumDisp field instance</summary>
		public static EntityField2 TpeEarnSumDisp
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PRLPortageTemplateFieldIndex.TpeEarnSumDisp);}
		}
		
		/// <summary>Creates a new PRLPortageTemplateEntity.TpeEmpNameDisp field instance</summary>
		public static EntityField2 TpeEmpNameDisp
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PRLPortageTemplateFieldIndex.TpeEmpNameDisp);}
		}
		
		/// <summary>Creates a new PRLPortageTemplateEntity.TpeEndDisp field instance</summary>
		public static EntityField2 TpeEndDisp
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PRLPortageTemplateFieldIndex.TpeEndDisp);}
		}
		
		/// <summary>Creates a new PRLPortageTemplateEntity.TpeFinalDisp field instance</summary>
		public static EntityField2 TpeFinalDisp
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PRLPortageTemplateFieldIndex.TpeFinalDisp);}
		}
		
		/// <summary>Creates a new PRLPortageTemplateEntity.TpeId field instance</summary>
		public static EntityField2 TpeId
		{
			// Like every property here, this builds a new field object on each read. Hold one in a
			// variable if the same alias must be applied in several clauses.
			get	{ return (EntityField2)EntityFieldFactory.Create(PRLPortageTemplateFieldIndex.TpeId);}
		}
		
		/// <summary>Creates a new PRLPortageTemplateEntity.TpeLoadPayscale field instance</summary>
		public static EntityField2 TpeLoadPayscale
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PRLPortageTemplateFieldIndex.TpeLoadPayscale);}
		}
		
		/// <summary>Creates a new PRLPortageTemplateEntity.TpeObdaysDisp field instance</summary>
		public static EntityField2 TpeObdaysDisp
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PRLPortageTemplateFieldIndex.TpeObdaysDisp);}
		}
		
		/// <summary>Creates a new PRLPortageTemplateEntity.TpeOthrsDisp field instance</summary>
		public static EntityField2 TpeOthrsDisp
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PRLPortageTemplateFieldIndex.TpeOthrsDisp);}
		}
		
		/// <summary>Creates a new PRLPortageTemplateEntity.TpeOtrateDisp field instance</summary>
		public static EntityField2 TpeOtrateDisp
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PRLPortageTemplateFieldIndex.TpeOtrateDisp);}
		}
		
		/// <summary>Creates a new PRLPortageTemplateEntity.TpeRankDisp field instance</summary>
		public static EntityField2 TpeRankDisp
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PRLPortageTemplateFieldIndex.TpeRankDisp);}
		}
		
		/// <summary>Creates a new PRLPortageTemplateEntity.TpeShortCode field instance</summary>
		public static EntityField2 TpeShortCode
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PRLPortageTemplateFieldIndex.TpeShortCode);}
		}
		
		/// <summary>Creates a new PRLPortageTemplateEntity.TpeStartDisp field instance</summary>
		public static EntityField2 TpeStartDisp
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PRLPortageTemplateFieldIndex.TpeStartDisp);}
		}
		
		/// <summary>Creates a new PRLPortageTemplateEntity.TpeTravelDays field instance</summary>
		public static EntityField2 TpeTravelDays
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PRLPortageTemplateFieldIndex.TpeTravelDays);}
		}
		
		/// <summary>Creates a new PRLPortageTemplateEntity.TpeUpdatedBy field instance</summary>
		public static EntityField2 TpeUpdatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PRLPortageTemplateFieldIndex.TpeUpdatedBy);}
		}
		
		/// <summary>Creates a new PRLPortageTemplateEntity.TpeUpdatedOn field instance</summary>
		public static EntityField2 TpeUpdatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PRLPortageTemplateFieldIndex.TpeUpdatedOn);}
		}
	}
}
