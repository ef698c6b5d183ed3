using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MocAttributeLookup'.</summary>
	[Serializable]
	public class MocAttributeLookupEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocAuditEventLogEntity> _mocAuditEventLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocChecklistDetailEntity> _mocChecklistDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity> _mocDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity> _mocDetails_;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity> _mocDetails__;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity> _mocDetails___;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity> _mocDetails____;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity> _mocDetailsCategory;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity> _mocDetailsType;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDocumentEntity> _mocDocuments;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalateDetailEntity> _mOCEscalateDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalateDetailEntity> _mOCEscalateDetail;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalationTaskDetailEntity> _mOCEscalationTaskDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocSpecificAttributeEntity> _mocSpecificAttributes;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocTaskBreakDownEntity> _mocTaskBreakDowns;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocTaskBreakDownEntity> _mocTaskBreakDowns_;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskDocumentChecklistEntity> _mOCTaskDocumentChecklists;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskDocumentChecklistEntity> _moctaskDocumentChecklists_;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskPermitEntity> _mOCTaskPermits;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		#region Statics
		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name MocAuditEventLogs</summary>
			public static readonly string MocAuditEventLogs = "MocAuditEventLogs";
			/// <summary>Member name MocChecklistDetails</summary>
			public static readonly string MocChecklistDetails = "MocChecklistDetails";
			/// <summary>Member name MocDetails</summary>
			public static readonly string MocDetails = "MocDetails";
			/// <summary>Member name MocDetails_</summary>
			public static readonly string MocDetails_ = "MocDetails_";
			/// <summary>Member name MocDetails__</summary>
			public static readonly string MocDetails__ = "MocDetails__";
			/// <summary>Member name MocDetails___</summary>
			public static readonly string MocDetails___ = "MocDetails___";
			/// <summary>Member name MocDetails____</summary>
			public static readonly string MocDetails____ = "MocDetails____";
			/// <summary>Member name MocDetailsCategory</summary>
			public static readonly string MocDetailsCategory = "MocDetailsCategory";
			/// <summary>Member name MocDetailsType</summary>
			public static readonly string MocDetailsType = "MocDetailsType";
			/// <summary>Member name MocDocuments</summary>
			public static readonly string MocDocuments = "MocDocuments";
			/// <summary>Member name MOCEscalateDetails</summary>
			public static readonly string MOCEscalateDetails = "MOCEscalateDetails";
			/// <summary>Member name MOCEscalateDetail</summary>
			public static readonly string MOCEscalateDetail = "MOCEscalateDetail";
			/// <summary>Member name MOCEscalationTaskDetails</summary>
			public static readonly string MOCEscalationTaskDetails = "MOCEscalationTaskDetails";
			/// <summary>Member name MocSpecificAttributes</summary>
			public static readonly string MocSpecificAttributes = "MocSpecificAttributes";
			/// <summary>Member name MocTaskBreakDowns</summary>
			public static readonly string MocTaskBreakDowns = "MocTaskBreakDowns";
			/// <summary>Member name MocTaskBreakDowns_</summary>
			public static readonly string MocTaskBreakDowns_ = "MocTaskBreakDowns_";
			/// <summary>Member name MOCTaskDocumentChecklists</summary>
			public static readonly string MOCTaskDocumentChecklists = "MOCTaskDocumentChecklists";
			/// <summary>Member name MoctaskDocumentChecklists_</summary>
			public static readonly string MoctaskDocumentChecklists_ = "MoctaskDocumentChecklists_";
			/// <summary>Member name MOCTaskPermits</summary>
			public static readonly string MOCTaskPermits = "MOCTaskPermits";
		}
		#endregion

		#region EntityRelations

		/// <summary>Gets a list of the related entities this entity depends on.</summary>
		/// <returns>List of depending related entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity depends on no related entity for its own key, so nothing has to be saved
			// before it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of the related entities which depend on this entity.</summary>
		/// <returns>List of dependent related entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The related collections are not reported as dependent entities here. A recursive
			// save does not reach them through this list.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List of all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is created on each call, so the list returned is not shared
			// between calls.
			return new MocAttributeLookupRelations().GetAllRelations();
		}


		/// <summary>Creates a predicate bucket to fetch the related entities of type 'MocAuditEventLogEntity' of this entity.</summary>
        /// <returns>A predicate bucket filtering on this entity's key.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoMocAuditEventLogs()
		{
			// Each of these buckets filters the related table on its foreign key column being
			// equal to this entity's MoaId. The MoaId key must be set before the bucket is built,
			// because its value is captured at that moment.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocAuditEventLogFields.MoaId, null, ComparisonOperator.Equal, MoaId));
			
			return bucket;
		}
		
		/// <summary>Creates a predicate bucket to fetch the related entities of type 'MocChecklistDetailEntity' of this entity.</summary>
        /// <returns>A predicate bucket filtering on this entity's key.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoMocChecklistDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocChecklistDetailFields.MoaId, null, ComparisonOperator.Equal, MoaId));
			
			return bucket;
		}
		
		/// <summary>Creates a predicate bucket to fetch the related entities of type 'MocDetailEntity' of this entity.</summary>
        /// <returns>A predicate bucket filtering on this entity's key.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoMocDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocDetailFields.MoaId, null, ComparisonOperator.Equal, MoaId));
			
			return bucket;
		}
		
		/// <summary>Creates a predicate bucket to fetch the related entities of type 'MocDetailEntity' by impact of this entity.</summary>
        /// <returns>A predicate bucket filtering on this entity's key.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoMocDetails_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// This filters MocDetail on MoaIdImpact rather than MoaId. The underscore variants
			// below each use their own column, so one lookup row can be referenced from several
			// roles of the same detail.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocDetailFields.MoaIdImpact, null, ComparisonOperator.Equal, MoaId));
			
			return bucket;
		}
		
		/// <summary>Creates a predicate bucket to fetch the related entities of type 'MocDetailEntity' by off-hire period of this entity.</summary>
        /// <returns>A predicate bucket filtering on this entity's key.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoMocDetails__()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocDetailFields.MoaIdOffHirePeriod, null, ComparisonOperator.Equal, MoaId));
			
			return bucket;
		}
		
		/// <summary>Creates a predicate bucket to fetch the related entities of type 'MocDetailEntity' by planned-for of this entity.</summary>
        /// <returns>A predicate bucket filtering on this entity's key.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoMocDetails___()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocDetailFields.MoaIdPlannedFor, null, ComparisonOperator.Equal, MoaId));
			
			return bucket;
		}
		
		/// <summary>Creates a predicate bucket to fetch the related entities of type 'MocDetailEntity' by priority of this entity.</summary>
        /// <returns>A predicate bucket filtering on this entity's key.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoMocDetails____()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocDetailFields.MoaIdPriority, null, ComparisonOperator.Equal, MoaId));
			
			return bucket;
		}
		
		/// <summary>Creates a predicate bucket to fetch the related entities of type 'MocDetailEntity' by category of this entity.</summary>
        /// <returns>A predicate bucket filtering on this entity's key.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoMocDetailsCategory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocDetailFields.MoaIdCategory, null, ComparisonOperator.Equal, MoaId));
			
			return bucket;
		}
		
		/// <summary>Creates a predicate bucket to fetch the related entities of type 'MocDetailEntity' by type of this entity.</summary>
        /// <returns>A predicate bucket filtering on this entity's key.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoMocDetailsType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocDetailFields.MoaIdType, null, ComparisonOperator.Equal, MoaId));
			
			return bucket;
		}

		/// <summary>Creates a predicate bucket to fetch the related entities of type 'MocDocumentEntity' of this entity.</summary>
        /// <returns>A predicate bucket filtering on this entity's key.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoMocDocuments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocDocumentFields.MoaId, null, ComparisonOperator.Equal, MoaId));
			
			return bucket;
		}

		/// <summary>Creates a predicate bucket to fetch the related entities of type 'MOCEscalateDetailEntity' of this entity.</summary>
        /// <returns>A predicate bucket filtering on this entity's key.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoMOCEscalateDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MOCEscalateDetailFields.MoaId, null, ComparisonOperator.Equal, MoaId));
			
			return bucket;
		}
		
		/// <summary>Creates a predicate bucket to fetch the related entities of type 'MOCEscalateDetailEntity' by escalation type of this entity.</summary>
        /// <returns>A predicate bucket filtering on this entity's key.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoMOCEscalateDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// This filters on the escalation type column, unlike
			// GetRelationInfoMOCEscalateDetails, which filters on MoaId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MOCEscalateDetailFields.MoaIdEscalationType, null, ComparisonOperator.Equal, MoaId));
			
			return bucket;
		}

		/// <summary>Creates a predicate bucket to fetch the related entities of type 'MOCEscalationTaskDetailEntity' of this entity.</summary>
        /// <returns>A predicate bucket filtering on this entity's key.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoMOCEscalationTaskDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// Escalation task details are linked only through their status column, so this returns
			// the tasks whose status is this lookup value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MOCEscalationTaskDetailFields.MoaIdStatus, null, ComparisonOperator.Equal, MoaId));
			
			return bucket;
		}

		/// <summary>Creates a predicate bucket to fetch the related entities of type 'MocSpecificAttributeEntity' of this entity.</summary>
        /// <returns>A predicate bucket filtering on this entity's key.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoMocSpecificAttributes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocSpecificAttributeFields.MoaId, null, ComparisonOperator.Equal, MoaId));
			
			return bucket;
		}
		
		/// <summary>Creates a predicate bucket to fetch the related entities of type 'MocTaskBreakDownEntity' by staff type of this entity.</summary>
        /// <returns>A predicate bucket filtering on this entity's key.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoMocTaskBreakDowns()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// Task breakdowns are matched on staff type here and on status in the next method. No
			// relation links them through plain MoaId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocTaskBreakDownFields.MoaIdStaffType, null, ComparisonOperator.Equal, MoaId));
			
			return bucket;
		}
		
		/// <summary>Creates a predicate bucket to fetch the related entities of type 'MocTaskBreakDownEntity' by status of this entity.</summary>
        /// <returns>A predicate bucket filtering on this entity's key.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoMocTaskBreakDowns_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocTaskBreakDownFields.MoaIdStatus, null, ComparisonOperator.Equal, MoaId));
			
			return bucket;
		}

		/// <summary>Creates a predicate bucket to fetch the related entities of type 'MOCTaskDocumentChecklistEntity' by checklist of this entity.</summary>
        /// <returns>A predicate bucket filtering on this entity's key.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoMOCTaskDocumentChecklists()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MOCTaskDocumentChecklistFields.MoaIdChecklist, null, ComparisonOperator.Equal, MoaId));
			
			return bucket;
		}
		
		/// <summary>Creates a predicate bucket to fetch the related entities of type 'MOCTaskDocumentChecklistEntity' by checklist status of this entity.</summary>
        /// <returns>A predicate bucket filtering on this entity's key.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoMoctaskDocumentChecklists_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MOCTaskDocumentChecklistFields.MoaIdChecklistStatus, null, ComparisonOperator.Equal, MoaId));
			
			return bucket;
		}

		/// <summary>Creates a predicate bucket to fetch the related entities of type 'MOCTaskPermitEntity' of this entity.</summary>
        /// <returns>A predicate bucket filtering on this entity's key.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoMOCTaskPermits()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MOCTaskPermitFields.MoaId, null, ComparisonOperator.Equal, MoaId));
			
			return bucket;
		}
	
	
		#endregion
	
		#region Custom Entity code
	
		#region Class Constants
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static MocAttributeLookupRelations Relations
		{
			// A new relations object is returned on every read. Callers that use it often may want
			// to keep their own reference.
			get	{ return new MocAttributeLookupRelations();	}
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static MocAttributeLookupEntity()
		{
			// Runs once per AppDomain, before the first instance is created or any static member
			// is used. It fills the shared custom-property dictionaries that all instances read.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public MocAttributeLookupEntity() : base("MocAttributeLookupEntity")
		{
			// No data is fetched. The entity starts with newly created, empty fields and no
			// validator.
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public MocAttributeLookupEntity(IEntityFields2 fields) : base("MocAttributeLookupEntity")
		{
			// The given fields object is used as is. When null is passed, new fields are created.
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this MocAttributeLookupEntity</param>
		public MocAttributeLookupEntity(IValidator validator) : base("MocAttributeLookupEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="moaId">PK value for MocAttributeLookup which data should be fetched into this MocAttributeLookup object</param>
		public MocAttributeLookupEntity(string moaId) : base("MocAttributeLookupEntity")
		{
			InitClassEmpty(null, null);
			// Only the primary key value is assigned; nothing is loaded from the database. Because
			// the key is now non-null, the save path will not generate one for this instance.
			this.MoaId = moaId;
		}

		/// <summary>CTor</summary>
		/// <param name="moaId">PK value for MocAttributeLookup which data should be fetched into this MocAttributeLookup object</param>
		/// <param name="validator">The custom validator object for this MocAttributeLookupEntity</param>
		public MocAttributeLookupEntity(string moaId, IValidator validator) : base("MocAttributeLookupEntity")
		{
			InitClassEmpty(validator, null);
			// Same as the key-only constructor, but with a validator installed before the key is
			// assigned.
			this.MoaId = moaId;
		}
		
		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MocAttributeLookupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast serialization optimization the related collections are not read here.
			// This must mirror the same condition in GetObjectData, or the stream would be read
			// out of step with how it was written.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The names read here must match those written in GetObjectData exactly. A
				// collection that was empty, or belonged to an entity marked for deletion, was
				// written as null, so the field comes back null and is created again on first
				// access.
				_mocAuditEventLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocAuditEventLogEntity>)info.GetValue("_mocAuditEventLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocAuditEventLogEntity>));
				_mocChecklistDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocChecklistDetailEntity>)info.GetValue("_mocChecklistDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocChecklistDetailEntity>));
				_mocDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity>)info.GetValue("_mocDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity>));
				_mocDetails_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity>)info.GetValue("_mocDetails_", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity>));
				_mocDetails__ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity>)info.GetValue("_mocDetails__", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity>));
				_mocDetails___ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity>)info.GetValue("_mocDetails___", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity>));
				_mocDetails____ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity>)info.GetValue("_mocDetails____", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity>));
				_mocDetailsCategory = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity>)info.GetValue("_mocDetailsCategory", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity>));
				_mocDetailsType = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity>)info.GetValue("_mocDetailsType", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity>));
				_mocDocuments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDocumentEntity>)info.GetValue("_mocDocuments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDocumentEntity>));
				_mOCEscalateDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalateDetailEntity>)info.GetValue("_mOCEscalateDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalateDetailEntity>));
				_mOCEscalateDetail = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalateDetailEntity>)info.GetValue("_mOCEscalateDetail", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalateDetailEntity>));
				_mOCEscalationTaskDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalationTaskDetailEntity>)info.GetValue("_mOCEscalationTaskDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalationTaskDetailEntity>));
				_mocSpecificAttributes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocSpecificAttributeEntity>)info.GetValue("_mocSpecificAttributes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocSpecificAttributeEntity>));
				_mocTaskBreakDowns = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocTaskBreakDownEntity>)info.GetValue("_mocTaskBreakDowns", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocTaskBreakDownEntity>));
				_mocTaskBreakDowns_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocTaskBreakDownEntity>)info.GetValue("_mocTaskBreakDowns_", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocTaskBreakDownEntity>));
				_mOCTaskDocumentChecklists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskDocumentChecklistEntity>)info.GetValue("_mOCTaskDocumentChecklists", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskDocumentChecklistEntity>));
				_moctaskDocumentChecklists_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskDocumentChecklistEntity>)info.GetValue("_moctaskDocumentChecklists_", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskDocumentChecklistEntity>));
				_mOCTaskPermits = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskPermitEntity>)info.GetValue("_mOCTaskPermits", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskPermitEntity>));
				// Called after all collections are restored, so the fix-up step sees the complete
				// object graph.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Called by prefetch logic to add one fetched entity to the matching collection. The
			// cast throws if the entity type does not match the property name. Unknown names go to
			// OnSetRelatedEntityProperty instead of being ignored.
			switch(propertyName)
			{
				case "MocAuditEventLogs":
					this.MocAuditEventLogs.Add((MocAuditEventLogEntity)entity);
					break;
				case "MocChecklistDetails":
					this.MocChecklistDetails.Add((MocChecklistDetailEntity)entity);
					break;
				case "MocDetails":
					this.MocDetails.Add((MocDetailEntity)entity);
					break;
				case "MocDetails_":
					this.MocDetails_.Add((MocDetailEntity)entity);
					break;
				case "MocDetails__":
					this.MocDetails__.Add((MocDetailEntity)entity);
					break;
				case "MocDetails___":
					this.MocDetails___.Add((MocDetailEntity)entity);
					break;
				case "MocDetails____":
					this.MocDetails____.Add((MocDetailEntity)entity);
					break;
				case "MocDetailsCategory":
					this.MocDetailsCategory.Add((MocDetailEntity)entity);
					break;
				case "MocDetailsType":
					this.MocDetailsType.Add((MocDetailEntity)entity);
					break;
				case "MocDocuments":
					this.MocDocuments.Add((MocDocumentEntity)entity);
					break;
				case "MOCEscalateDetails":
					this.MOCEscalateDetails.Add((MOCEscalateDetailEntity)entity);
					break;
				case "MOCEscalateDetail":
					this.MOCEscalateDetail.Add((MOCEscalateDetailEntity)entity);
					break;
				case "MOCEscalationTaskDetails":
					this.MOCEscalationTaskDetails.Add((MOCEscalationTaskDetailEntity)entity);
					break;
				case "MocSpecificAttributes":
					this.MocSpecificAttributes.Add((MocSpecificAttributeEntity)entity);
					break;
				case "MocTaskBreakDowns":
					this.MocTaskBreakDowns.Add((MocTaskBreakDownEntity)entity);
					break;
				case "MocTaskBreakDowns_":
					this.MocTaskBreakDowns_.Add((MocTaskBreakDownEntity)entity);
					break;
				case "MOCTaskDocumentChecklists":
					this.MOCTaskDocumentChecklists.Add((MOCTaskDocumentChecklistEntity)entity);
					break;
				case "MoctaskDocumentChecklists_":
					this.MoctaskDocumentChecklists_.Add((MOCTaskDocumentChecklistEntity)entity);
					break;
				case "MOCTaskPermits":
					this.MOCTaskPermits.Add((MOCTaskPermitEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Always returns a collection, which is empty for an unknown field name. The prefetch
			// path properties index element [0] of this result, so renaming a case here without
			// renaming the matching property makes that property throw.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "MocAuditEventLogs":
					// A new relations object is built on each access through the Relations
					// property. Each call here creates one, which is cheap but not shared.
					toReturn.Add(Relations.MocAuditEventLogEntityUsingMoaId);
					break;
				case "MocChecklistDetails":
					toReturn.Add(Relations.MocChecklistDetailEntityUsingMoaId);
					break;
				case "MocDetails":
					toReturn.Add(Relations.MocDetailEntityUsingMoaId);
					break;
				// The five MocDetails variants with underscores each join on a different foreign
				// key column of MocDetail: impact, off-hire period, planned-for, priority and
				// category or type. The number of underscores is what tells them apart, so a case
				// must be matched to its relation one by one.
				case "MocDetails_":
					toReturn.Add(Relations.MocDetailEntityUsingMoaIdImpact);
					break;
				case "MocDetails__":
					toReturn.Add(Relations.MocDetailEntityUsingMoaIdOffHirePeriod);
					break;
				case "MocDetails___":
					toReturn.Add(Relations.MocDetailEntityUsingMoaIdPlannedFor);
					break;
				case "MocDetails____":
					toReturn.Add(Relations.MocDetailEntityUsingMoaIdPriority);
					break;
				case "MocDetailsCategory":
					toReturn.Add(Relations.MocDetailEntityUsingMoaIdCategory);
					break;
				case "MocDetailsType":
					toReturn.Add(Relations.MocDetailEntityUsingMoaIdType);
					break;
				case "MocDocuments":
					toReturn.Add(Relations.MocDocumentEntityUsingMoaId);
					break;
				case "MOCEscalateDetails":
					toReturn.Add(Relations.MOCEscalateDetailEntityUsingMoaId);
					break;
				case "MOCEscalateDetail":
					toReturn.Add(Relations.MOCEscalateDetailEntityUsingMoaIdEscalationType);
					break;
				case "MOCEscalationTaskDetails":
					toReturn.Add(Relations.MOCEscalationTaskDetailEntityUsingMoaIdStatus);
					break;
				case "MocSpecificAttributes":
					toReturn.Add(Relations.MocSpecificAttributeEntityUsingMoaId);
					break;
				case "MocTaskBreakDowns":
					toReturn.Add(Relations.MocTaskBreakDownEntityUsingMoaIdStaffType);
					break;
				case "MocTaskBreakDowns_":
					toReturn.Add(Relations.MocTaskBreakDownEntityUsingMoaIdStatus);
					break;
				case "MOCTaskDocumentChecklists":
					toReturn.Add(Relations.MOCTaskDocumentChecklistEntityUsingMoaIdChecklist);
					break;
				case "MoctaskDocumentChecklists_":
					toReturn.Add(Relations.MOCTaskDocumentChecklistEntityUsingMoaIdChecklistStatus);
					break;
				case "MOCTaskPermits":
					toReturn.Add(Relations.MOCTaskPermitEntityUsingMoaId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relations/ which are single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations of its own, so the count stays zero. The
			// answer always comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Unlike SetRelatedEntityProperty, an unknown field name is silently ignored here.
			switch(fieldName)
			{
				case "MocAuditEventLogs":
					this.MocAuditEventLogs.Add((MocAuditEventLogEntity)relatedEntity);
					break;
				case "MocChecklistDetails":
					this.MocChecklistDetails.Add((MocChecklistDetailEntity)relatedEntity);
					break;
				case "MocDetails":
					this.MocDetails.Add((MocDetailEntity)relatedEntity);
					break;
				case "MocDetails_":
					this.MocDetails_.Add((MocDetailEntity)relatedEntity);
					break;
				case "MocDetails__":
					this.MocDetails__.Add((MocDetailEntity)relatedEntity);
					break;
				case "MocDetails___":
					this.MocDetails___.Add((MocDetailEntity)relatedEntity);
					break;
				case "MocDetails____":
					this.MocDetails____.Add((MocDetailEntity)relatedEntity);
					break;
				case "MocDetailsCategory":
					this.MocDetailsCategory.Add((MocDetailEntity)relatedEntity);
					break;
				case "MocDetailsType":
					this.MocDetailsType.Add((MocDetailEntity)relatedEntity);
					break;
				case "MocDocuments":
					this.MocDocuments.Add((MocDocumentEntity)relatedEntity);
					break;
				case "MOCEscalateDetails":
					this.MOCEscalateDetails.Add((MOCEscalateDetailEntity)relatedEntity);
					break;
				case "MOCEscalateDetail":
					this.MOCEscalateDetail.Add((MOCEscalateDetailEntity)relatedEntity);
					break;
				case "MOCEscalationTaskDetails":
					this.MOCEscalationTaskDetails.Add((MOCEscalationTaskDetailEntity)relatedEntity);
					break;
				case "MocSpecificAttributes":
					this.MocSpecificAttributes.Add((MocSpecificAttributeEntity)relatedEntity);
					break;
				case "MocTaskBreakDowns":
					this.MocTaskBreakDowns.Add((MocTaskBreakDownEntity)relatedEntity);
					break;
				case "MocTaskBreakDowns_":
					this.MocTaskBreakDowns_.Add((MocTaskBreakDownEntity)relatedEntity);
					break;
				case "MOCTaskDocumentChecklists":
					this.MOCTaskDocumentChecklists.Add((MOCTaskDocumentChecklistEntity)relatedEntity);
					break;
				case "MoctaskDocumentChecklists_":
					this.MoctaskDocumentChecklists_.Add((MOCTaskDocumentChecklistEntity)relatedEntity);
					break;
				case "MOCTaskPermits":
					this.MOCTaskPermits.Add((MOCTaskPermitEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Removal goes through the base class, which notifies the many-to-one side of the
			// related entity only when signalRelatedEntityManyToOne is true. Unknown field names
			// are ignored.
			switch(fieldName)
			{
				case "MocAuditEventLogs":
					base.PerformRelatedEntityRemoval(this.MocAuditEventLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MocChecklistDetails":
					base.PerformRelatedEntityRemoval(this.MocChecklistDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MocDetails":
					base.PerformRelatedEntityRemoval(this.MocDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MocDetails_":
					base.PerformRelatedEntityRemoval(this.MocDetails_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MocDetails__":
					base.PerformRelatedEntityRemoval(this.MocDetails__, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MocDetails___":
					base.PerformRelatedEntityRemoval(this.MocDetails___, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MocDetails____":
					base.PerformRelatedEntityRemoval(this.MocDetails____, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MocDetailsCategory":
					base.PerformRelatedEntityRemoval(this.MocDetailsCategory, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MocDetailsType":
					base.PerformRelatedEntityRemoval(this.MocDetailsType, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MocDocuments":
					base.PerformRelatedEntityRemoval(this.MocDocuments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MOCEscalateDetails":
					base.PerformRelatedEntityRemoval(this.MOCEscalateDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MOCEscalateDetail":
					base.PerformRelatedEntityRemoval(this.MOCEscalateDetail, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MOCEscalationTaskDetails":
					base.PerformRelatedEntityRemoval(this.MOCEscalationTaskDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MocSpecificAttributes":
					base.PerformRelatedEntityRemoval(this.MocSpecificAttributes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MocTaskBreakDowns":
					base.PerformRelatedEntityRemoval(this.MocTaskBreakDowns, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MocTaskBreakDowns_":
					base.PerformRelatedEntityRemoval(this.MocTaskBreakDowns_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MOCTaskDocumentChecklists":
					base.PerformRelatedEntityRemoval(this.MOCTaskDocumentChecklists, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MoctaskDocumentChecklists_":
					base.PerformRelatedEntityRemoval(this.MoctaskDocumentChecklists_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MOCTaskPermits":
					base.PerformRelatedEntityRemoval(this.MOCTaskPermits, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List of entity collections, stored in this instance as member variables</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Reading each property here creates any collection that does not exist yet. After
			// this call, all 19 collections exist on the entity.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(MocAuditEventLogs);
			toReturn.Add(MocChecklistDetails);
			toReturn.Add(MocDetails);
			toReturn.Add(MocDetails_);
			toReturn.Add(MocDetails__);
			toReturn.Add(MocDetails___);
			toReturn.Add(MocDetails____);
			toReturn.Add(MocDetailsCategory);
			toReturn.Add(MocDetailsType);
			toReturn.Add(MocDocuments);
			toReturn.Add(MOCEscalateDetails);
			toReturn.Add(MOCEscalateDetail);
			toReturn.Add(MOCEscalationTaskDetails);
			toReturn.Add(MocSpecificAttributes);
			toReturn.Add(MocTaskBreakDowns);
			toReturn.Add(MocTaskBreakDowns_);
			toReturn.Add(MOCTaskDocumentChecklists);
			toReturn.Add(MoctaskDocumentChecklists_);
			toReturn.Add(MOCTaskPermits);
			return toReturn;
		}

		
		/// <summary>Performs the serialization process of the entity using the <see cref="T:SD.LLBLGen.Pro.ORMSupportClasses.IFetchFactory"/></summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Skipped under Fast optimization, where the base class handles collections. Each
			// collection is written only when it exists, holds at least one item, and the entity
			// is not marked for deletion; otherwise null is written. For example, an entity with 3
			// audit logs and 0 permits writes the 3 logs and a null for permits.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_mocAuditEventLogs", ((_mocAuditEventLogs!=null) && (_mocAuditEventLogs.Count>0) && !this.MarkedForDeletion)?_mocAuditEventLogs:null);
				info.AddValue("_mocChecklistDetails", ((_mocChecklistDetails!=null) && (_mocChecklistDetails.Count>0) && !this.MarkedForDeletion)?_mocChecklistDetails:null);
				info.AddValue("_mocDetails", ((_mocDetails!=null) && (_mocDetails.Count>0) && !this.MarkedForDeletion)?_mocDetails:null);
				info.AddValue("_mocDetails_", ((_mocDetails_!=null) && (_mocDetails_.Count>0) && !this.MarkedForDeletion)?_mocDetails_:null);
				info.AddValue("_mocDetails__", ((_mocDetails__!=null) && (_mocDetails__.Count>0) && !this.MarkedForDeletion)?_mocDetails__:null);
				info.AddValue("_mocDetails___", ((_mocDetails___!=null) && (_mocDetails___.Count>0) && !this.MarkedForDeletion)?_mocDetails___:null);
				info.AddValue("_mocDetails____", ((_mocDetails____!=null) && (_mocDetails____.Count>0) && !this.MarkedForDeletion)?_mocDetails____:null);
				info.AddValue("_mocDetailsCategory", ((_mocDetailsCategory!=null) && (_mocDetailsCategory.Count>0) && !this.MarkedForDeletion)?_mocDetailsCategory:null);
				info.AddValue("_mocDetailsType", ((_mocDetailsType!=null) && (_mocDetailsType.Count>0) && !this.MarkedForDeletion)?_mocDetailsType:null);
				info.AddValue("_mocDocuments", ((_mocDocuments!=null) && (_mocDocuments.Count>0) && !this.MarkedForDeletion)?_mocDocuments:null);
				info.AddValue("_mOCEscalateDetails", ((_mOCEscalateDetails!=null) && (_mOCEscalateDetails.Count>0) && !this.MarkedForDeletion)?_mOCEscalateDetails:null);
				info.AddValue("_mOCEscalateDetail", ((_mOCEscalateDetail!=null) && (_mOCEscalateDetail.Count>0) && !this.MarkedForDeletion)?_mOCEscalateDetail:null);
				info.AddValue("_mOCEscalationTaskDetails", ((_mOCEscalationTaskDetails!=null) && (_mOCEscalationTaskDetails.Count>0) && !this.MarkedForDeletion)?_mOCEscalationTaskDetails:null);
				info.AddValue("_mocSpecificAttributes", ((_mocSpecificAttributes!=null) && (_mocSpecificAttributes.Count>0) && !this.MarkedForDeletion)?_mocSpecificAttributes:null);
				info.AddValue("_mocTaskBreakDowns", ((_mocTaskBreakDowns!=null) && (_mocTaskBreakDowns.Count>0) && !this.MarkedForDeletion)?_mocTaskBreakDowns:null);
				info.AddValue("_mocTaskBreakDowns_", ((_mocTaskBreakDowns_!=null) && (_mocTaskBreakDowns_.Count>0) && !this.MarkedForDeletion)?_mocTaskBreakDowns_:null);
				info.AddValue("_mOCTaskDocumentChecklists", ((_mOCTaskDocumentChecklists!=null) && (_mOCTaskDocumentChecklists.Count>0) && !this.MarkedForDeletion)?_mOCTaskDocumentChecklists:null);
				info.AddValue("_moctaskDocumentChecklists_", ((_moctaskDocumentChecklists_!=null) && (_moctaskDocumentChecklists_.Count>0) && !this.MarkedForDeletion)?_moctaskDocumentChecklists_:null);
				info.AddValue("_mOCTaskPermits", ((_mOCTaskPermits!=null) && (_mOCTaskPermits.Count>0) && !this.MarkedForDeletion)?_mOCTaskPermits:null);
			}
			
			// The base data is written after the collections, in every mode.
			base.GetObjectData(info, context);
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The entity factory of this entity type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MocAttributeLookupEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			// The base class adds its collections first. The same base-first order is followed
			// when reading back.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._mocAuditEventLogs);
			collectionsQueue.Enqueue(this._mocChecklistDetails);
			collectionsQueue.Enqueue(this._mocDetails);
			collectionsQueue.Enqueue(this._mocDetails_);
			collectionsQueue.Enqueue(this._mocDetails__);
			collectionsQueue.Enqueue(this._mocDetails___);
			collectionsQueue.Enqueue(this._mocDetails____);
			collectionsQueue.Enqueue(this._mocDetailsCategory);
			collectionsQueue.Enqueue(this._mocDetailsType);
			collectionsQueue.Enqueue(this._mocDocuments);
			collectionsQueue.Enqueue(this._mOCEscalateDetails);
			collectionsQueue.Enqueue(this._mOCEscalateDetail);
			collectionsQueue.Enqueue(this._mOCEscalationTaskDetails);
			collectionsQueue.Enqueue(this._mocSpecificAttributes);
			collectionsQueue.Enqueue(this._mocTaskBreakDowns);
			collectionsQueue.Enqueue(this._mocTaskBreakDowns_);
			collectionsQueue.Enqueue(this._mOCTaskDocumentChecklists);
			collectionsQueue.Enqueue(this._moctaskDocumentChecklists_);
			collectionsQueue.Enqueue(this._mOCTaskPermits);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class takes its collections off the front of the queue first. The remaining
			// 19 are then taken in the order they were added. Each cast only succeeds if that
			// order was kept.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._mocAuditEventLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocAuditEventLogEntity>) collectionsQueue.Dequeue();
			this._mocChecklistDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocChecklistDetailEntity>) collectionsQueue.Dequeue();
			this._mocDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity>) collectionsQueue.Dequeue();
			this._mocDetails_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity>) collectionsQueue.Dequeue();
			this._mocDetails__ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity>) collectionsQueue.Dequeue();
			this._mocDetails___ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity>) collectionsQueue.Dequeue();
			this._mocDetails____ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity>) collectionsQueue.Dequeue();
			this._mocDetailsCategory = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity>) collectionsQueue.Dequeue();
			this._mocDetailsType = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity>) collectionsQueue.Dequeue();
			this._mocDocuments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDocumentEntity>) collectionsQueue.Dequeue();
			this._mOCEscalateDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalateDetailEntity>) collectionsQueue.Dequeue();
			this._mOCEscalateDetail = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalateDetailEntity>) collectionsQueue.Dequeue();
			this._mOCEscalationTaskDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalationTaskDetailEntity>) collectionsQueue.Dequeue();
			this._mocSpecificAttributes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocSpecificAttributeEntity>) collectionsQueue.Dequeue();
			this._mocTaskBreakDowns = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocTaskBreakDownEntity>) collectionsQueue.Dequeue();
			this._mocTaskBreakDowns_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocTaskBreakDownEntity>) collectionsQueue.Dequeue();
			this._mOCTaskDocumentChecklists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskDocumentChecklistEntity>) collectionsQueue.Dequeue();
			this._moctaskDocumentChecklists_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskDocumentChecklistEntity>) collectionsQueue.Dequeue();
			this._mOCTaskPermits = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskPermitEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection counts as populated as soon as it exists, even if it is empty. The base
			// class is asked only when none of these 19 collections exists.
			bool toReturn = false;
			toReturn |=(this._mocAuditEventLogs != null);
			toReturn |=(this._mocChecklistDetails != null);
			toReturn |=(this._mocDetails != null);
			toReturn |=(this._mocDetails_ != null);
			toReturn |=(this._mocDetails__ != null);
			toReturn |=(this._mocDetails___ != null);
			toReturn |=(this._mocDetails____ != null);
			toReturn |=(this._mocDetailsCategory != null);
			toReturn |=(this._mocDetailsType != null);
			toReturn |=(this._mocDocuments != null);
			toReturn |=(this._mOCEscalateDetails != null);
			toReturn |=(this._mOCEscalateDetail != null);
			toReturn |=(this._mOCEscalationTaskDetails != null);
			toReturn |=(this._mocSpecificAttributes != null);
			toReturn |=(this._mocTaskBreakDowns != null);
			toReturn |=(this._mocTaskBreakDowns_ != null);
			toReturn |=(this._mOCTaskDocumentChecklists != null);
			toReturn |=(this._moctaskDocumentChecklists_ != null);
			toReturn |=(this._mOCTaskPermits != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			// One flag is taken from requiredQueue for each collection, in the same fixed order. A
			// true flag creates an empty collection with the right factory; a false flag adds
			// null. requiredQueue must hold at least 19 flags beyond those the base class uses, or
			// Dequeue throws.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocAuditEventLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocAuditEventLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocChecklistDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocChecklistDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocDocumentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalateDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MOCEscalateDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalateDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MOCEscalateDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalationTaskDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MOCEscalationTaskDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocSpecificAttributeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocSpecificAttributeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocTaskBreakDownEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocTaskBreakDownEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocTaskBreakDownEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocTaskBreakDownEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskDocumentChecklistEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MOCTaskDocumentChecklistEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskDocumentChecklistEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MOCTaskDocumentChecklistEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskPermitEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MOCTaskPermitEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Unlike GetMemberEntityCollections, this reads the fields directly, so collections
			// never touched are returned as null and are not created.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("MocAuditEventLogs", _mocAuditEventLogs);
			toReturn.Add("MocChecklistDetails", _mocChecklistDetails);
			toReturn.Add("MocDetails", _mocDetails);
			toReturn.Add("MocDetails_", _mocDetails_);
			toReturn.Add("MocDetails__", _mocDetails__);
			toReturn.Add("MocDetails___", _mocDetails___);
			toReturn.Add("MocDetails____", _mocDetails____);
			toReturn.Add("MocDetailsCategory", _mocDetailsCategory);
			toReturn.Add("MocDetailsType", _mocDetailsType);
			toReturn.Add("MocDocuments", _mocDocuments);
			toReturn.Add("MOCEscalateDetails", _mOCEscalateDetails);
			toReturn.Add("MOCEscalateDetail", _mOCEscalateDetail);
			toReturn.Add("MOCEscalationTaskDetails", _mOCEscalationTaskDetails);
			toReturn.Add("MocSpecificAttributes", _mocSpecificAttributes);
			toReturn.Add("MocTaskBreakDowns", _mocTaskBreakDowns);
			toReturn.Add("MocTaskBreakDowns_", _mocTaskBreakDowns_);
			toReturn.Add("MOCTaskDocumentChecklists", _mOCTaskDocumentChecklists);
			toReturn.Add("MoctaskDocumentChecklists_", _moctaskDocumentChecklists_);
			toReturn.Add("MOCTaskPermits", _mOCTaskPermits);
			return toReturn;
		}

		/// <summary>Initializes the collections members of this entity.</summary>
		private void InitClassMembers()
		{
			// The collections are not created here. They are created on first access through their
			// properties.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		/// <summary>Initializes the hashtables for the collections and lists with stored custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both dictionaries are static and shared by every instance. The entity-level
			// dictionary stays empty, and each field gets its own empty dictionary.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			// One entry is added per mapped field, 15 in all. A field added to the entity needs an
			// entry here, or lookups of its custom properties by name will not find it.
			_fieldsCustomProperties.Add("MoaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MoaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MoaDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MoaDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MoaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MoaIdParent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MoaLookupCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MoaName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MoaParam1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MoaShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MoaSortOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MoaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MoaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MoaUpdatedSite", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Initializes this Entity instance</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must exist before the validator and member setup run, because both may read
			// them. When no fields are passed, new ones are created.
			OnInitializing();
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		#endregion


		#region Class Property Declarations

		/// <summary>Dictionary with custom property symbol strings mapped to the value string. This is the placeholder of custom properties for this entity.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MocAuditEventLog' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMocAuditEventLogs
		{
			// Each prefetch path takes the relation at index [0] for its field name. Because that
			// name is a literal, it must stay in step with the cases in GetRelationsForField, or
			// the getter throws an index error.
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocAuditEventLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocAuditEventLogEntityFactory))), (IEntityRelation)GetRelationsForField("MocAuditEventLogs")[0], (int)EntityType.MocAttributeLookupEntity, (int)EntityType.MocAuditEventLogEntity, 0, null, null, null, null, "MocAuditEventLogs", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MocChecklistDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMocChecklistDetails
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocChecklistDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocChecklistDetailEntityFactory))), (IEntityRelation)GetRelationsForField("MocChecklistDetails")[0], (int)EntityType.MocAttributeLookupEntity, (int)EntityType.MocChecklistDetailEntity, 0, null, null, null, null, "MocChecklistDetails", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MocDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMocDetails
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocDetailEntityFactory))), (IEntityRelation)GetRelationsForField("MocDetails")[0], (int)EntityType.MocAttributeLookupEntity, (int)EntityType.MocDetailEntity, 0, null, null, null, null, "MocDetails", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MocDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMocDetails_
		{
			// This uses the same MocDetail entity type as PrefetchPathMocDetails. Only the
			// relation found through the field name "MocDetails_" differs, so the field name is
			// what selects the foreign key column.
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocDetailEntityFactory))), (IEntityRelation)GetRelationsForField("MocDetails_")[0], (int)EntityType.MocAttributeLookupEntity, (int)EntityType.MocDetailEntity, 0, null, null, null, null, "MocDetails_", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MocDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMocDetails__
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocDetailEntityFactory))), (IEntityRelation)GetRelationsForField("MocDetails__")[0], (int)EntityType.MocAttributeLookupEntity, (int)EntityType.MocDetailEntity, 0, null, null, null, null, "MocDetails__", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MocDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMocDetails___
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocDetailEntityFactory))), (IEntityRelation)GetRelationsForField("MocDetails___")[0], (int)EntityType.MocAttributeLookupEntity, (int)EntityType.MocDetailEntity, 0, null, null, null, null, "MocDetails___", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MocDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMocDetails____
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocDetailEntityFactory))), (IEntityRelation)GetRelationsForField("MocDetails____")[0], (int)EntityType.MocAttributeLookupEntity, (int)EntityType.MocDetailEntity, 0, null, null, null, null, "MocDetails____", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MocDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMocDetailsCategory
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocDetailEntityFactory))), (IEntityRelation)GetRelationsForField("MocDetailsCategory")[0], (int)EntityType.MocAttributeLookupEntity, (int)EntityType.MocDetailEntity, 0, null, null, null, null, "MocDetailsCategory", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MocDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMocDetailsType
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocDetailEntityFactory))), (IEntityRelation)GetRelationsForField("MocDetailsType")[0], (int)EntityType.MocAttributeLookupEntity, (int)EntityType.MocDetailEntity, 0, null, null, null, null, "MocDetailsType", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MocDocument' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMocDocuments
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocDocumentEntityFactory))), (IEntityRelation)GetRelationsForField("MocDocuments")[0], (int)EntityType.MocAttributeLookupEntity, (int)EntityType.MocDocumentEntity, 0, null, null, null, null, "MocDocuments", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MOCEscalateDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMOCEscalateDetails
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalateDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MOCEscalateDetailEntityFactory))), (IEntityRelation)GetRelationsForField("MOCEscalateDetails")[0], (int)EntityType.MocAttributeLookupEntity, (int)EntityType.MOCEscalateDetailEntity, 0, null, null, null, null, "MOCEscalateDetails", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MOCEscalateDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMOCEscalateDetail
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalateDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MOCEscalateDetailEntityFactory))), (IEntityRelation)GetRelationsForField("MOCEscalateDetail")[0], (int)EntityType.MocAttributeLookupEntity, (int)EntityType.MOCEscalateDetailEntity, 0, null, null, null, null, "MOCEscalateDetail", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MOCEscalationTaskDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMOCEscalationTaskDetails
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalationTaskDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MOCEscalationTaskDetailEntityFactory))), (IEntityRelation)GetRelationsForField("MOCEscalationTaskDetails")[0], (int)EntityType.MocAttributeLookupEntity, (int)EntityType.MOCEscalationTaskDetailEntity, 0, null, null, null, null, "MOCEscalationTaskDetails", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MocSpecificAttribute' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMocSpecificAttributes
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocSpecificAttributeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocSpecificAttributeEntityFactory))), (IEntityRelation)GetRelationsForField("MocSpecificAttributes")[0], (int)EntityType.MocAttributeLookupEntity, (int)EntityType.MocSpecificAttributeEntity, 0, null, null, null, null, "MocSpecificAttributes", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MocTaskBreakDown' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMocTaskBreakDowns
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocTaskBreakDownEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocTaskBreakDownEntityFactory))), (IEntityRelation)GetRelationsForField("MocTaskBreakDowns")[0], (int)EntityType.MocAttributeLookupEntity, (int)EntityType.MocTaskBreakDownEntity, 0, null, null, null, null, "MocTaskBreakDowns", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MocTaskBreakDown' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMocTaskBreakDowns_
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocTaskBreakDownEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocTaskBreakDownEntityFactory))), (IEntityRelation)GetRelationsForField("MocTaskBreakDowns_")[0], (int)EntityType.MocAttributeLookupEntity, (int)EntityType.MocTaskBreakDownEntity, 0, null, null, null, null, "MocTaskBreakDowns_", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MOCTaskDocumentChecklist' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMOCTaskDocumentChecklists
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskDocumentChecklistEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MOCTaskDocumentChecklistEntityFactory))), (IEntityRelation)GetRelationsForField("MOCTaskDocumentChecklists")[0], (int)EntityType.MocAttributeLookupEntity, (int)EntityType.MOCTaskDocumentChecklistEntity, 0, null, null, null, null, "MOCTaskDocumentChecklists", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MOCTaskDocumentChecklist' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMoctaskDocumentChecklists_
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskDocumentChecklistEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MOCTaskDocumentChecklistEntityFactory))), (IEntityRelation)GetRelationsForField("MoctaskDocumentChecklists_")[0], (int)EntityType.MocAttributeLookupEntity, (int)EntityType.MOCTaskDocumentChecklistEntity, 0, null, null, null, null, "MoctaskDocumentChecklists_", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MOCTaskPermit' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMOCTaskPermits
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskPermitEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MOCTaskPermitEntityFactory))), (IEntityRelation)GetRelationsForField("MOCTaskPermits")[0], (int)EntityType.MocAttributeLookupEntity, (int)EntityType.MOCTaskPermitEntity, 0, null, null, null, null, "MOCTaskPermits", RelationType.OneToMany); }
		}

		/// <summary>Dictionary with custom property symbol strings mapped to the value string. This is the placeholder of custom properties for this entity.</summary>
		/// <remarks>Obtainable as well using Properties["CustomProperties"]</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Dictionary with per field the custom property symbol strings mapped to the value string.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Dictionary with custom property symbol strings mapped to the value string. This is the placeholder of custom properties for this entity.</summary>
		/// <remarks>Obtainable as well using Properties["FieldsCustomProperties"]</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The MoaCreatedBy property of the Entity MocAttributeLookup</summary>
		public virtual System.String MoaCreatedBy
		{
			get { return (System.String)GetValue((int)MocAttributeLookupFieldIndex.MoaCreatedBy, true); }
			set	{ SetValue((int)MocAttributeLookupFieldIndex.MoaCreatedBy, value); }
		}

		/// <summary>The MoaCreatedOn property of the Entity MocAttributeLookup</summary>
		public virtual System.DateTime MoaCreatedOn
		{
			// This is set automatically on insert by SetAuditFields unless auditing is bypassed.
			get { return (System.DateTime)GetValue((int)MocAttributeLookupFieldIndex.MoaCreatedOn, true); }
			set	{ SetValue((int)MocAttributeLookupFieldIndex.MoaCreatedOn, value); }
		}

		/// <summary>The MoaDeleted property of the Entity MocAttributeLookup</summary>
		public virtual Nullable<System.Boolean> MoaDeleted
		{
			// MoaDeleted and MoaSortOrder are nullable, so a database null comes back as null
			// rather than a default. The non-nullable DateTime and Guid properties instead require
			// the column to hold a value.
			get { return (Nullable<System.Boolean>)GetValue((int)MocAttributeLookupFieldIndex.MoaDeleted, false); }
			set	{ SetValue((int)MocAttributeLookupFieldIndex.MoaDeleted, value); }
		}

		/// <summary>The MoaDescription property of the Entity MocAttributeLookup</summary>
		public virtual System.String MoaDescription
		{
			get { return (System.String)GetValue((int)MocAttributeLookupFieldIndex.MoaDescription, true); }
			set	{ SetValue((int)MocAttributeLookupFieldIndex.MoaDescription, value); }
		}

		/// <summary>The MoaId property of the Entity MocAttributeLookup</summary>
		public virtual System.String MoaId
		{
			// This is the single string primary key. When it is null on an insert, a value may be
			// generated during OnBeforeEntitySave.
			get { return (System.String)GetValue((int)MocAttributeLookupFieldIndex.MoaId, true); }
			set	{ SetValue((int)MocAttributeLookupFieldIndex.MoaId, value); }
		}

		/// <summary>The MoaIdParent property of the Entity MocAttributeLookup</summary>
		public virtual System.String MoaIdParent
		{
			get { return (System.String)GetValue((int)MocAttributeLookupFieldIndex.MoaIdParent, true); }
			set	{ SetValue((int)MocAttributeLookupFieldIndex.MoaIdParent, value); }
		}

		/// <summary>The MoaLookupCode property of the Entity MocAttributeLookup</summary>
		public virtual System.String MoaLookupCode
		{
			get { return (System.String)GetValue((int)MocAttributeLookupFieldIndex.MoaLookupCode, true); }
			set	{ SetValue((int)MocAttributeLookupFieldIndex.MoaLookupCode, value); }
		}

		/// <summary>The MoaName property of the Entity MocAttributeLookup</summary>
		public virtual System.String MoaName
		{
			get { return (System.String)GetValue((int)MocAttributeLookupFieldIndex.MoaName, true); }
			set	{ SetValue((int)MocAttributeLookupFieldIndex.MoaName, value); }
		}

		/// <summary>The MoaParam1 property of the Entity MocAttributeLookup</summary>
		public virtual System.String MoaParam1
		{
			get { return (System.String)GetValue((int)MocAttributeLookupFieldIndex.MoaParam1, true); }
			set	{ SetValue((int)MocAttributeLookupFieldIndex.MoaParam1, value); }
		}

		/// <summary>The MoaShortCode property of the Entity MocAttributeLookup</summary>
		public virtual System.String MoaShortCode
		{
			get { return (System.String)GetValue((int)MocAttributeLookupFieldIndex.MoaShortCode, true); }
			set	{ SetValue((int)MocAttributeLookupFieldIndex.MoaShortCode, value); }
		}

		/// <summary>The MoaSortOrder property of the Entity MocAttributeLookup</summary>
		public virtual Nullable<System.Decimal> MoaSortOrder
		{
			get { return (Nullable<System.Decimal>)GetValue((int)MocAttributeLookupFieldIndex.MoaSortOrder, false); }
			set	{ SetValue((int)MocAttributeLookupFieldIndex.MoaSortOrder, value); }
		}

		/// <summary>The MoaUpdatedBy property of the Entity MocAttributeLookup</summary>
		public virtual System.String MoaUpdatedBy
		{
			get { return (System.String)GetValue((int)MocAttributeLookupFieldIndex.MoaUpdatedBy, true); }
			set	{ SetValue((int)MocAttributeLookupFieldIndex.MoaUpdatedBy, value); }
		}

		/// <summary>The MoaUpdatedOn property of the Entity MocAttributeLookup</summary>
		public virtual System.DateTime MoaUpdatedOn
		{
			// This is overwritten on every save by SetAuditFields unless auditing is bypassed.
			get { return (System.DateTime)GetValue((int)MocAttributeLookupFieldIndex.MoaUpdatedOn, true); }
			set	{ SetValue((int)MocAttributeLookupFieldIndex.MoaUpdatedOn, value); }
		}

		/// <summary>The MoaUpdatedSite property of the Entity MocAttributeLookup</summary>
		public virtual System.String MoaUpdatedSite
		{
			get { return (System.String)GetValue((int)MocAttributeLookupFieldIndex.MoaUpdatedSite, true); }
			set	{ SetValue((int)MocAttributeLookupFieldIndex.MoaUpdatedSite, value); }
		}

		/// <summary>The Rowguid property of the Entity MocAttributeLookup</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)MocAttributeLookupFieldIndex.Rowguid, true); }
			set	{ SetValue((int)MocAttributeLookupFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'MocAuditEventLogEntity' which are related to this entity.</summary>
		[TypeContainedAttribute(typeof(MocAuditEventLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocAuditEventLogEntity> MocAuditEventLogs
		{
			// The collection is created on first read and kept in the field after that. The name
			// passed is the one used for this relation on the related side; it is suffixed with _,
			// __, 1 and so on where several relations reach the same entity type.
			get { return GetOrCreateEntityCollection<MocAuditEventLogEntity, MocAuditEventLogEntityFactory>("MocAttributeLookup", true, false, ref _mocAuditEventLogs);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'MocChecklistDetailEntity' which are related to this entity.</summary>
		[TypeContainedAttribute(typeof(MocChecklistDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocChecklistDetailEntity> MocChecklistDetails
		{
			get { return GetOrCreateEntityCollection<MocChecklistDetailEntity, MocChecklistDetailEntityFactory>("MocAttributeLookup", true, false, ref _mocChecklistDetails);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'MocDetailEntity' which are related to this entity.</summary>
		[TypeContainedAttribute(typeof(MocDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity> MocDetails
		{
			get { return GetOrCreateEntityCollection<MocDetailEntity, MocDetailEntityFactory>("MocAttributeLookup", true, false, ref _mocDetails);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'MocDetailEntity' which are related to this entity by impact.</summary>
		[TypeContainedAttribute(typeof(MocDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity> MocDetails_
		{
			// The name "MocAttributeLookup_" here matches that of MocTaskBreakDowns_ and
			// MoctaskDocumentChecklists_. Those belong to different related types, so the names do
			// not clash.
			get { return GetOrCreateEntityCollection<MocDetailEntity, MocDetailEntityFactory>("MocAttributeLookup_", true, false, ref _mocDetails_);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'MocDetailEntity' which are related to this entity by off-hire period.</summary>
		[TypeContainedAttribute(typeof(MocDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity> MocDetails__
		{
			get { return GetOrCreateEntityCollection<MocDetailEntity, MocDetailEntityFactory>("MocAttributeLookup__", true, false, ref _mocDetails__);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'MocDetailEntity' which are related to this entity by planned-for.</summary>
		[TypeContainedAttribute(typeof(MocDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity> MocDetails___
		{
			get { return GetOrCreateEntityCollection<MocDetailEntity, MocDetailEntityFactory>("MocAttributeLookup___", true, false, ref _mocDetails___);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'MocDetailEntity' which are related to this entity by priority.</summary>
		[TypeContainedAttribute(typeof(MocDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity> MocDetails____
		{
			get { return GetOrCreateEntityCollection<MocDetailEntity, MocDetailEntityFactory>("MocAttributeLookup____", true, false, ref _mocDetails____);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'MocDetailEntity' which are related to this entity by category.</summary>
		[TypeContainedAttribute(typeof(MocDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity> MocDetailsCategory
		{
			get { return GetOrCreateEntityCollection<MocDetailEntity, MocDetailEntityFactory>("MocAttributeLookupCategory", true, false, ref _mocDetailsCategory);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'MocDetailEntity' which are related to this entity by type.</summary>
		[TypeContainedAttribute(typeof(MocDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity> MocDetailsType
		{
			get { return GetOrCreateEntityCollection<MocDetailEntity, MocDetailEntityFactory>("MocAttributeLookupType", true, false, ref _mocDetailsType);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'MocDocumentEntity' which are related to this entity.</summary>
		[TypeContainedAttribute(typeof(MocDocumentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDocumentEntity> MocDocuments
		{
			get { return GetOrCreateEntityCollection<MocDocumentEntity, MocDocumentEntityFactory>("MocAttributeLookup", true, false, ref _mocDocuments);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'MOCEscalateDetailEntity' which are related to this entity.</summary>
		[TypeContainedAttribute(typeof(MOCEscalateDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalateDetailEntity> MOCEscalateDetails
		{
			get { return GetOrCreateEntityCollection<MOCEscalateDetailEntity, MOCEscalateDetailEntityFactory>("MocAttributeLookup", true, false, ref _mOCEscalateDetails);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'MOCEscalateDetailEntity' which are related to this entity by escalation type.</summary>
		[TypeContainedAttribute(typeof(MOCEscalateDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalateDetailEntity> MOCEscalateDetail
		{
			// The escalation-type relation uses the suffix 1 rather than an underscore to tell it
			// apart from MOCEscalateDetails.
			get { return GetOrCreateEntityCollection<MOCEscalateDetailEntity, MOCEscalateDetailEntityFactory>("MocAttributeLookup1", true, false, ref _mOCEscalateDetail);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'MOCEscalationTaskDetailEntity' which are related to this entity.</summary>
		[TypeContainedAttribute(typeof(MOCEscalationTaskDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalationTaskDetailEntity> MOCEscalationTaskDetails
		{
			get { return GetOrCreateEntityCollection<MOCEscalationTaskDetailEntity, MOCEscalationTaskDetailEntityFactory>("MocAttributeLookup", true, false, ref _mOCEscalationTaskDetails);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'MocSpecificAttributeEntity' which are related to this entity.</summary>
		[TypeContainedAttribute(typeof(MocSpecificAttributeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocSpecificAttributeEntity> MocSpecificAttributes
		{
			get { return GetOrCreateEntityCollection<MocSpecificAttributeEntity, MocSpecificAttributeEntityFactory>("MocAttributeLookup", true, false, ref _mocSpecificAttributes);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'MocTaskBreakDownEntity' which are related to this entity by staff type.</summary>
		[TypeContainedAttribute(typeof(MocTaskBreakDownEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocTaskBreakDownEntity> MocTaskBreakDowns
		{
			get { return GetOrCreateEntityCollection<MocTaskBreakDownEntity, MocTaskBreakDownEntityFactory>("MocAttributeLookup", true, false, ref _mocTaskBreakDowns);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'MocTaskBreakDownEntity' which are related to this entity by status.</summary>
		[TypeContainedAttribute(typeof(MocTaskBreakDownEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocTaskBreakDownEntity> MocTaskBreakDowns_
		{
			get { return GetOrCreateEntityCollection<MocTaskBreakDownEntity, MocTaskBreakDownEntityFactory>("MocAttributeLookup_", true, false, ref _mocTaskBreakDowns_);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'MOCTaskDocumentChecklistEntity' which are related to this entity by checklist.</summary>
		[TypeContainedAttribute(typeof(MOCTaskDocumentChecklistEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskDocumentChecklistEntity> MOCTaskDocumentChecklists
		{
			get { return GetOrCreateEntityCollection<MOCTaskDocumentChecklistEntity, MOCTaskDocumentChecklistEntityFactory>("MocAttributeLookup", true, false, ref _mOCTaskDocumentChecklists);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'MOCTaskDocumentChecklistEntity' which are related to this entity by checklist status.</summary>
		[TypeContainedAttribute(typeof(MOCTaskDocumentChecklistEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskDocumentChecklistEntity> MoctaskDocumentChecklists_
		{
			get { return GetOrCreateEntityCollection<MOCTaskDocumentChecklistEntity, MOCTaskDocumentChecklistEntityFactory>("MocAttributeLookup_", true, false, ref _moctaskDocumentChecklists_);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'MOCTaskPermitEntity' which are related to this entity.</summary>
		[TypeContainedAttribute(typeof(MOCTaskPermitEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskPermitEntity> MOCTaskPermits
		{
			get { return GetOrCreateEntityCollection<MOCTaskPermitEntity, MOCTaskPermitEntityFactory>("MocAttributeLookup", true, false, ref _mOCTaskPermits);	}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EntityType.MocAttributeLookupEntity; }
		}

		#endregion
		

		#region Custom Entity Validation

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			// Only defers to the base class. It runs at the end of InitClassEmpty, after fields
			// and members are set up.
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;
		/// <summary>
		/// Rules are kept per instance, keyed by field name. Adding a second rule under the same
		/// key replaces the first rule.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		private bool _isValid;
		
		/// <summary>
		/// Raises ValidationChanged only when the value actually flips. Setting it to its current
		/// value does nothing.
		/// </summary>
		public bool IsValidEntity
		{
			get => _isValid;
			set
			{
				if (_isValid == value) return;

				_isValid = value;

				ValidationChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Runs every registered rule and records a field error for each rule that returns a
		/// non-empty message. A rule that returns null or an empty string passes. A passing rule
		/// does not clear an error already recorded on that field, so errors from earlier passes
		/// still count toward the result.
		/// </summary>
		public bool ValidateThis()
		{
			foreach(var validation in _validationRules)
			{
				// The dictionary key is the field name. Each rule is a parameterless function that
				// reads the entity's current state and returns its message.
				string result = validation.Value();
				if(!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validation.Key, result, false);
					// Raises a change notification for the failing field so that bound UI
					// refreshes its error display.
					OnPropertyChanged(validation.Key);
				}
			}
			
			// Validity is judged from all field errors on the entity, not only those from this
			// pass. A null or empty error dictionary means the entity is valid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			
			return IsValidEntity;
		}

		/// <summary>
		/// Fills the audit columns by field-name suffix, not by fixed field names. Here that
		/// matches MoaCreatedBy, MoaCreatedOn, MoaUpdatedBy and MoaUpdatedOn. Any field added later
		/// with one of these suffixes is stamped the same way.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service comes from the service locator, so saving fails if no
			// IContextUserService is registered. This step is skipped when ByPassAutoAuditing is
			// set.
			var _userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldname in Fields.GetFieldNames())
				{
					// The created-by and created-on fields are written only on insert. Later saves
					// leave the original creator and creation time unchanged.
					if (IsNew)
					{
						// If the current user has no UserId, the created-by field keeps whatever
						// value it already had rather than being cleared. The current user is
						// fetched twice here, once for the check and once for the value.
						if (fieldname.EndsWith("CreatedBy"))
							if (_userService.GetCurrentUser().UserId != null)
								Fields[fieldname].CurrentValue = _userService.GetCurrentUser().UserId;

						// The time is local server time from DateTime.Now, not UTC. Created-on and
						// updated-on are read separately, so on an insert they can differ by a few
						// ticks.
						if (fieldname.EndsWith("CreatedOn"))
							Fields[fieldname].CurrentValue = DateTime.Now;
					}

					// The updated-by and updated-on fields are stamped on every save, including
					// the first insert. A new row therefore has both created and updated values
					// set. As above, a null UserId leaves the field unchanged.
					if (fieldname.EndsWith("UpdatedBy"))
						if (_userService.GetCurrentUser().UserId != null)
							Fields[fieldname].CurrentValue = _userService.GetCurrentUser().UserId;

					if (fieldname.EndsWith("UpdatedOn"))
						Fields[fieldname].CurrentValue = DateTime.Now;
				}
		}

		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// Runs just before the entity is persisted, in a fixed order: audit stamps, then
		/// validation, then key generation. Stamping comes first so validation rules see the final
		/// audit values. Validation comes before key generation, so an invalid entity throws before
		/// it gets a key and stays unkeyed. Key generation runs last and only for new entities.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing skips only the who/when stamps. Validation and primary
			// key generation below still run, so a bypassed save must carry its own audit values
			// or keep whatever the fields already hold.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			
			// When any field has an error, the save is aborted by throwing. Nothing after this
			// point runs for an invalid entity, so no key is generated for it.
			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();

				// Every recorded field error goes into the message, not just the ones found by the
				// rules just run. This includes errors set through SetRelatedEntityFieldError and
				// errors left from earlier validation passes. Each error starts on a new line
				// after the fixed heading.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in base.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}

				// The exception carries this entity so the caller can see which instance failed.
				// If the error dictionary is null, the message holds only the heading.
				throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{sb}", this);
			}

			if (this.IsNew)
			{
				// A key is generated only when the primary key is a single string field. Composite
				// keys and non-string keys are left for the caller or the database to supply.
				if (this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string))
				{
					// Only a null key is replaced. A key the caller has already set, including an
					// empty string, is kept as is.
					if (this.PrimaryKeyFields[0].CurrentValue == null)
					{
						// The generator is resolved from the service locator on each save of a new
						// entity. A locator must therefore be configured, or this line fails at
						// save time.
						IPrimaryKeyGenerator _primaryKeyGen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						// The generator decides whether this entity uses the standard identifier
						// scheme. If it says no, the key stays null and the save goes ahead
						// without one.
						if (_primaryKeyGen.IsEvraToStandardIdentifier(this))
						{
							string id = _primaryKeyGen.GeneratePrimaryKey(this);
							this.PrimaryKeyFields[0].CurrentValue = id;
						}
					}
				}
			}
	    }

		/// <summary>
		/// Lets outside code, such as checks across related entities, record an error on a field.
		/// ValidateThis and the save path then count that error, so it blocks saving until it is
		/// cleared.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

#endregion

	}
}
