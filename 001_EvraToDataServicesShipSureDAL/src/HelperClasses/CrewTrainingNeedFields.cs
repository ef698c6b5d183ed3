/*
 * Supplies LLBLGen Pro EntityField2 descriptors for the columns of CrewTrainingNeedEntity through
 * static getter-only properties. Each getter passes its own CrewTrainingNeedFieldIndex member to
 * EntityFieldFactory.Create and casts the result to EntityField2. Nothing is cached, so each read
 * reaches the factory again, and the class needs no instance. Some property names, such as Rowguid
 * and TstId, also appear in the other field classes, yet here each resolves only through
 * CrewTrainingNeedFieldIndex.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewTrainingNeedEntity</summary>
	public class CrewTrainingNeedFields
	{
		/// <summary>Creates a new CrewTrainingNeedEntity.AppId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppId
		{
			// The CrewTrainingNeedFieldIndex member, not the property name, selects the column;
			// changing the argument silently retargets AppId.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingNeedFieldIndex.AppId);}
		}
		/// <summary>Creates a new CrewTrainingNeedEntity.CahId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CahId
		{
			// Every read of CahId calls the factory anew, so store it in a local if the same field
			// is used repeatedly in one query.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingNeedFieldIndex.CahId);}
		}
		/// <summary>Creates a new CrewTrainingNeedEntity.CmpId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId
		{
			// The explicit cast raises InvalidCastException at run time should the factory return
			// a type other than EntityField2.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingNeedFieldIndex.CmpId);}
		}
		/// <summary>Creates a new CrewTrainingNeedEntity.CouDeliveryMode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CouDeliveryMode
		{
			// Any exception from the factory for this index surfaces only when CouDeliveryMode is
			// read.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingNeedFieldIndex.CouDeliveryMode);}
		}
		/// <summary>Creates a new CrewTrainingNeedEntity.CouId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CouId
		{
			// A null from the factory passes through the cast unchanged; this getter adds no
			// check.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingNeedFieldIndex.CouId);}
		}
		/// <summary>Creates a new CrewTrainingNeedEntity.CouValidationStatus field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CouValidationStatus
		{
			// The global:: qualification stops a nearer type or namespace of the same name from
			// shadowing these references.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingNeedFieldIndex.CouValidationStatus);}
		}
		/// <summary>Creates a new CrewTrainingNeedEntity.CrwId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId
		{
			// Static and getter-only, so callers read it as CrewTrainingNeedFields.CrwId and
			// cannot assign over it.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingNeedFieldIndex.CrwId);}
		}
		/// <summary>Creates a new CrewTrainingNeedEntity.DocId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocId
		{
			// The properties here run alphabetically; that order has no effect on which column
			// each one yields.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingNeedFieldIndex.DocId);}
		}
		/// <summary>Creates a new CrewTrainingNeedEntity.MandatoryRequirement field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MandatoryRequirement
		{
			// This name lacks the short prefix most neighbours carry, but it follows the same
			// factory-and-cast pattern.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingNeedFieldIndex.MandatoryRequirement);}
		}
		/// <summary>Creates a new CrewTrainingNeedEntity.ProId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProId
		{
			// Deleting the ProId index member stops this line compiling, which keeps the getter
			// and enum in step.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingNeedFieldIndex.ProId);}
		}
		/// <summary>Creates a new CrewTrainingNeedEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// This Rowguid resolves through CrewTrainingNeedFieldIndex, so it names a different
			// column from the Rowguid properties of the other field classes.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingNeedFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new CrewTrainingNeedEntity.SetId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetId
		{
			// No shared state is touched, so parallel reads of SetId contend on nothing inside
			// this class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingNeedFieldIndex.SetId);}
		}
		/// <summary>Creates a new CrewTrainingNeedEntity.TndActualTrainDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TndActualTrainDate
		{
			// TndActualTrainDate has its own index member, so it yields a column separate from the
			// other date properties.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingNeedFieldIndex.TndActualTrainDate);}
		}
		/// <summary>Creates a new CrewTrainingNeedEntity.TndCancelled field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TndCancelled
		{
			// Same shape as every other getter: one index member in, one cast result out, nothing
			// stored.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingNeedFieldIndex.TndCancelled);}
		}
		/// <summary>Creates a new CrewTrainingNeedEntity.TndCmUsrId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TndCmUsrId
		{
			// The name is used as the index member spells it; renaming only the property leaves
			// the column unchanged.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingNeedFieldIndex.TndCmUsrId);}
		}
	/// <summary>Creates a new CrewTrainingNeedEntity.TndCourseRecommended field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TndCourseRecommended
		{
			// Reading this property does not require any other property to have been read first;
			// there is no call order.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingNeedFieldIndex.TndCourseRecommended);}
		}
		/// <summary>Creates a new CrewTrainingNeedEntity.TndCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TndCreatedBy
		{
			// Hold the returned field in a variable when it is needed both to filter and to sort,
			// rather than reading it twice.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingNeedFieldIndex.TndCreatedBy);}
		}
		/// <summary>Creates a new CrewTrainingNeedEntity.TndCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TndCreatedOn
		{
			// An unexpected runtime type from the factory fails here with InvalidCastException,
			// not later inside a query.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingNeedFieldIndex.TndCreatedOn);}
		}
		/// <summary>Creates a new CrewTrainingNeedEntity.TndDesc field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TndDesc
		{
			// Adding a column to this entity needs a new CrewTrainingNeedFieldIndex member and a
			// getter written like this one.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingNeedFieldIndex.TndDesc);}
		}
		/// <summary>Creates a new CrewTrainingNeedEntity.TndId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TndId
		{
			// TndId resolves through this entity's own enum; the Id properties of other classes
			// use theirs.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingNeedFieldIndex.TndId);}
		}
		/// <summary>Creates a new CrewTrainingNeedEntity.TndIsAddedByVessel field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TndIsAddedByVessel
		{
			// The getter passes its result through without defaulting, so callers see exactly what
			// the factory produced.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingNeedFieldIndex.TndIsAddedByVessel);}
		}
		/// <summary>Creates a new CrewTrainingNeedEntity.TndRaisedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TndRaisedBy
		{
			// Static access means no CrewTrainingNeedFields object is needed to reach TndRaisedBy.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingNeedFieldIndex.TndRaisedBy);}
		}
		/// <summary>Creates a new CrewTrainingNeedEntity.TndRaisedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TndRaisedOn
		{
			// Matching property and index names is a convention here; the compiler checks only
			// that the member exists.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingNeedFieldIndex.TndRaisedOn);}
		}
		/// <summary>Creates a new CrewTrainingNeedEntity.TndSchTrainDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TndSchTrainDate
		{
			// Distinct from TndActualTrainDate: each reads its own index member, so swapping the
			// arguments would swap the columns.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingNeedFieldIndex.TndSchTrainDate);}
		}
		/// <summary>Creates a new CrewTrainingNeedEntity.TndTrainingComments field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TndTrainingComments
		{
			// Because the work happens inside the getter, a failing factory shows up at each read
			// of this property.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingNeedFieldIndex.TndTrainingComments);}
		}
		/// <summary>Creates a new CrewTrainingNeedEntity.TndUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TndUpdatedBy
		{
			// Concurrent callers share nothing through this getter; any thread concerns belong to
			// the factory.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingNeedFieldIndex.TndUpdatedBy);}
		}
		/// <summary>Creates a new CrewTrainingNeedEntity.TndUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TndUpdatedOn
		{
			// Getter-only, so no caller can replace the field this property returns.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingNeedFieldIndex.TndUpdatedOn);}
		}
		/// <summary>Creates a new CrewTrainingNeedEntity.TstId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TstId
		{
			// TstId here comes from CrewTrainingNeedFieldIndex, not CrewTrainingStatusFieldIndex,
			// so it names this entity's column even though CrewTrainingStatusFields has a property
			// of the same name.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewTrainingNeedFieldIndex.TstId);}
		}
	}
}
