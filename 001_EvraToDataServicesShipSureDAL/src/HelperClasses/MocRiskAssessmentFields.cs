/*
 * Supplies one static property per field of MocRiskAssessmentEntity, each handing back an
 * EntityField2 that EntityFieldFactory.Create builds from the matching MocRiskAssessmentFieldIndex
 * member. Code that queries this entity reads these properties to obtain field objects for LLBLGen
 * predicates, sort clauses or field lists. The class holds no fields of its own, so there is no
 * shared state and no order in which the properties must be read. Each read is an independent call
 * into the factory.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity MocRiskAssessmentEntity</summary>
	public class MocRiskAssessmentFields
	{
		/// <summary>Creates a new MocRiskAssessmentEntity.ModId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModId
		{
			// The index member passed to Create decides which column the result stands for, and
			// the property name plays no part, so the two must be kept in step when a getter is
			// copied or renamed.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocRiskAssessmentFieldIndex.ModId);}
		}
		/// <summary>Creates a new MocRiskAssessmentEntity.MrkCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MrkCreatedBy
		{
			// The explicit cast turns the factory's result into EntityField2; should Create return
			// any other type, the read itself throws InvalidCastException rather than failing
			// later inside a query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocRiskAssessmentFieldIndex.MrkCreatedBy);}
		}
		/// <summary>Creates a new MocRiskAssessmentEntity.MrkCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MrkCreatedOn
		{
			// No result is cached here: reading this property twice makes two separate calls to
			// Create, and whether those return distinct objects depends on EntityFieldFactory
			// alone.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocRiskAssessmentFieldIndex.MrkCreatedOn);}
		}
		/// <summary>Creates a new MocRiskAssessmentEntity.MrkDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MrkDeleted
		{
			// Being static with no backing storage, this getter needs no instance of the class and
			// no prior setup before it is read.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocRiskAssessmentFieldIndex.MrkDeleted);}
		}
		/// <summary>Creates a new MocRiskAssessmentEntity.MrkId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MrkId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocRiskAssessmentFieldIndex.MrkId);}
		}
		/// <summary>Creates a new MocRiskAssessmentEntity.MrkInterval field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MrkInterval
		{
			// A typical use places the returned field in a comparison with a value, which yields a
			// predicate that can be added to a filter for fetching MocRiskAssessmentEntity rows.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocRiskAssessmentFieldIndex.MrkInterval);}
		}
		/// <summary>Creates a new MocRiskAssessmentEntity.MrkLastAss field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MrkLastAss
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocRiskAssessmentFieldIndex.MrkLastAss);}
		}
		/// <summary>Creates a new MocRiskAssessmentEntity.MrkNextAss field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MrkNextAss
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocRiskAssessmentFieldIndex.MrkNextAss);}
		}
		/// <summary>Creates a new MocRiskAssessmentEntity.MrkOriginator field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MrkOriginator
		{
			// Like every getter here, this one takes no arguments and cannot vary its result by
			// caller, so any alias or per-query setting must be applied to the returned field
			// afterwards.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocRiskAssessmentFieldIndex.MrkOriginator);}
		}
		/// <summary>Creates a new MocRiskAssessmentEntity.MrkRefNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MrkRefNo
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocRiskAssessmentFieldIndex.MrkRefNo);}
		}
		/// <summary>Creates a new MocRiskAssessmentEntity.MrkSystemAreaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MrkSystemAreaId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocRiskAssessmentFieldIndex.MrkSystemAreaId);}
		}
		/// <summary>Creates a new MocRiskAssessmentEntity.MrkUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MrkUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocRiskAssessmentFieldIndex.MrkUpdatedBy);}
		}
		/// <summary>Creates a new MocRiskAssessmentEntity.MrkUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MrkUpdatedOn
		{
			// Changing a property's enum argument changes the column behind every query that uses
			// this property, so such an edit affects all callers at once.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocRiskAssessmentFieldIndex.MrkUpdatedOn);}
		}
		/// <summary>Creates a new MocRiskAssessmentEntity.MrkUpdatedSite field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MrkUpdatedSite
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocRiskAssessmentFieldIndex.MrkUpdatedSite);}
		}
		/// <summary>Creates a new MocRiskAssessmentEntity.MrkWorkActivityDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MrkWorkActivityDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocRiskAssessmentFieldIndex.MrkWorkActivityDescription);}
		}
		/// <summary>Creates a new MocRiskAssessmentEntity.MrkWorkActivityId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MrkWorkActivityId
		{
			// If this member were removed from MocRiskAssessmentFieldIndex, this getter would stop
			// compiling, which keeps the property list tied to the enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocRiskAssessmentFieldIndex.MrkWorkActivityId);}
		}
		/// <summary>Creates a new MocRiskAssessmentEntity.RagId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RagId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocRiskAssessmentFieldIndex.RagId);}
		}
		/// <summary>Creates a new MocRiskAssessmentEntity.RavId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RavId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocRiskAssessmentFieldIndex.RavId);}
		}
		/// <summary>Creates a new MocRiskAssessmentEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// A new field exposed through this class needs both a MocRiskAssessmentFieldIndex
			// member and a getter of this same shape.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MocRiskAssessmentFieldIndex.Rowguid);}
		}
	}
}
