/*
 * Gives each column of JournalApprovalQuestionEntity a static property that returns an
 * EntityField2, built by passing the matching JournalApprovalQuestionFieldIndex value to
 * EntityFieldFactory.Create. Callers read these properties to name columns in LLBLGen Pro filters,
 * sort clauses and projections. The class keeps no state: it caches nothing, and every read calls
 * the factory again. The public constructor is empty, and no property needs an instance.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity JournalApprovalQuestionEntity and its subtypes</summary>
	public class JournalApprovalQuestionFields
	{
		/// <summary>Creates a new JournalApprovalQuestionEntity.JaqCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JaqCreatedBy
		{
			// The factory's return value is cast to EntityField2. If the factory ever returned a
			// field of another type, every read would throw InvalidCastException rather than yield
			// null.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JournalApprovalQuestionFieldIndex.JaqCreatedBy); }
		}
		/// <summary>Creates a new JournalApprovalQuestionEntity.JaqCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JaqCreatedOn
		{
			// Each getter pairs its property name with the index member of the same name. If a
			// pair were crossed, filters built from the property would silently target the other
			// column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JournalApprovalQuestionFieldIndex.JaqCreatedOn); }
		}
		/// <summary>Creates a new JournalApprovalQuestionEntity.JaqDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JaqDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JournalApprovalQuestionFieldIndex.JaqDescription); }
		}
		/// <summary>Creates a new JournalApprovalQuestionEntity.JaqId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JaqId
		{
			// A new Create call runs on each access. Two reads of JaqId therefore go through the
			// factory twice rather than sharing one stored field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JournalApprovalQuestionFieldIndex.JaqId); }
		}
		/// <summary>Creates a new JournalApprovalQuestionEntity.JaqIsActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JaqIsActive
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JournalApprovalQuestionFieldIndex.JaqIsActive); }
		}
		/// <summary>Creates a new JournalApprovalQuestionEntity.JaqIsQuestion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JaqIsQuestion
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JournalApprovalQuestionFieldIndex.JaqIsQuestion); }
		}
		/// <summary>Creates a new JournalApprovalQuestionEntity.JaqIsText field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JaqIsText
		{
			// This getter follows the same pattern as its neighbours. Only the
			// JournalApprovalQuestionFieldIndex member passed to the factory differs.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JournalApprovalQuestionFieldIndex.JaqIsText); }
		}
		/// <summary>Creates a new JournalApprovalQuestionEntity.JaqUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JaqUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JournalApprovalQuestionFieldIndex.JaqUpdatedBy); }
		}
		/// <summary>Creates a new JournalApprovalQuestionEntity.JaqUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JaqUpdatedOn
		{
			// Adding a column means adding a getter like this one, with an index member of the
			// same name in JournalApprovalQuestionFieldIndex; otherwise this class will not
			// compile.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JournalApprovalQuestionFieldIndex.JaqUpdatedOn); }
		}
		/// <summary>Creates a new JournalApprovalQuestionEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid uses the same factory path as the other columns.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JournalApprovalQuestionFieldIndex.Rowguid); }
		}
		
		/// <summary>CTor</summary>
		public JournalApprovalQuestionFields() { }
	}
}
