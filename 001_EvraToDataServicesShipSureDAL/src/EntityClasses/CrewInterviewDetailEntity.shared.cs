using System;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;
using System.Xml.Serialization;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Text;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class CrewInterviewDetailEntity
	{
		public static class MemberNames
		{
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			 
			public static readonly string CrewRank = "CrewRank";
			 
			public static readonly string Vessel = "Vessel";
			 
			public static readonly string CrwPromotionHeaders = "CrwPromotionHeaders";
		}
		#region Class Property Declarations

		/// <summary>Override for the custom properties Dictionary of this entity instance</summary>
		[Browsable(false)]
		[XmlIgnore()]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get
			{
				return CustomProperties;
			}
		}

		/// <summary>Override for the fields custom properties Dictionary of this entity instance</summary>
		[Browsable(false)]
		[XmlIgnore()]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get
			{
				return FieldsCustomProperties;
			}
		}

				
		/// <summary> Stores the value of field "CriCancelled". <br/>Table field type
		/// characteristics (type, precision, scale, length): bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, 
		/// is PK, is identity, is computed, is Timestamp, default value): False, False, False, False, False, False.<br/>"</summary> 
		public virtual System.Boolean CriCancelled
		{
			// GetValue with true returns a default value for a field that is not set. The nullable
			// properties pass false and can return null.
			get { return (System.Boolean)GetValue((int)CrewInterviewDetailFieldIndex.CriCancelled, true); }
			set { SetValue((int)CrewInterviewDetailFieldIndex.CriCancelled, value); }
		}
		
		/// <summary> Stores the value of field "CriCandidateRejectReason". <br/>Table field type characteristics 
		/// (type, precision, scale, length): int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, 
		/// is computed, is Timestamp, default value): True, False, False, False, False, False.<br/>"</summary> 
		public virtual Nullable<System.Int32> CriCandidateRejectReason
		{
			// Null means no reject reason was recorded, as the column allows.
			get { return (Nullable<System.Int32>)GetValue((int)CrewInterviewDetailFieldIndex.CriCandidateRejectReason, false); }
			set { SetValue((int)CrewInterviewDetailFieldIndex.CriCandidateRejectReason, value); }
		}
		
		/// <summary> Stores the value of field "CriCandidateType". <br/>Table field type characteristics (type, 
		/// precision, scale, length): int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is computed, 
		/// is Timestamp, default value): True, False, False, False, False, False.<br/>"Candidate status from inteview results - 
		/// W or R or N(for not described)"</summary> 
		public virtual Nullable<System.Int32> CriCandidateType
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewInterviewDetailFieldIndex.CriCandidateType, false); }
			set { SetValue((int)CrewInterviewDetailFieldIndex.CriCandidateType, value); }
		}
		
		/// <summary> Stores the value of field "CriCreatedBy". <br/>Table field type characteristics (type, precision, 
		/// scale, length): varchar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is computed, 
		/// is Timestamp, default value): False, False, False, False, False, False.<br/>"</summary> 
		public virtual System.String CriCreatedBy
		{
			get { return (System.String)GetValue((int)CrewInterviewDetailFieldIndex.CriCreatedBy, true); }
			set { SetValue((int)CrewInterviewDetailFieldIndex.CriCreatedBy, value); }
		}

		/// <summary> Stores the value of field "CriCreatedOn". <br/>Table field type characteristics (type, 
		/// precision, scale, length): datetime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is computed, 
		/// is Timestamp, default value): False, False, False, False, False, False.<br/>"</summary> 
		public virtual System.DateTime CriCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewInterviewDetailFieldIndex.CriCreatedOn, true); }
			set { SetValue((int)CrewInterviewDetailFieldIndex.CriCreatedOn, value); }
		}

		/// <summary> Stores the value of field "CriId". <br/>Table field type characteristics (type, precision, 
		/// scale, length): varchar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is computed, 
		/// is Timestamp, default value): False, True, False, False, False, False.<br/>"Interview primary id"</summary> 
		public virtual System.String CriId
		{
			// The primary key is stored as varchar(10), so generated or supplied keys must fit in
			// 10 characters.
			get { return (System.String)GetValue((int)CrewInterviewDetailFieldIndex.CriId, true); }
			set { SetValue((int)CrewInterviewDetailFieldIndex.CriId, value); }
		}
		
		/// <summary> Stores the value of field "CriInterviewDate". <br/>Table field type characteristics 
		/// (type, precision, scale, length): datetime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, 
		/// is computed, is Timestamp, default value): True, False, False, False, False, False.<br/>"Interview date"</summary> 
		public virtual Nullable<System.DateTime> CriInterviewDate
		{
			// The interview date is optional, unlike the audit dates, which are always stamped on
			// save.
			get { return (Nullable<System.DateTime>)GetValue((int)CrewInterviewDetailFieldIndex.CriInterviewDate, false); }
			set { SetValue((int)CrewInterviewDetailFieldIndex.CriInterviewDate, value); }
		}

		/// <summary> Stores the value of field "CriInterviewer". <br/>Table field type characteristics (type, precision, 
		/// scale, length): varchar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is computed, 
		/// is Timestamp, default value): False, False, False, False, False, False.<br/>"Interviewer"</summary> 
		public virtual System.String CriInterviewer
		{
			get { return (System.String)GetValue((int)CrewInterviewDetailFieldIndex.CriInterviewer, true); }
			set { SetValue((int)CrewInterviewDetailFieldIndex.CriInterviewer, value); }
		}

		/// <summary> Stores the value of field "CriInterviewerPosition". <br/>Table field type characteristics (type, 
		/// precision, scale, length): varchar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is computed, 
		/// is Timestamp, default value): False, False, False, False, False, False.<br/>"Interviewer position"</summary> 
		public virtual System.String CriInterviewerPosition
		{
			get { return (System.String)GetValue((int)CrewInterviewDetailFieldIndex.CriInterviewerPosition, true); }
			set { SetValue((int)CrewInterviewDetailFieldIndex.CriInterviewerPosition, value); }
		}

		/// <summary> Stores the value of field "CriInterviewerReference". <br/>Table field type characteristics 
		/// (type, precision, scale, length): varchar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity, 
		/// is computed, is Timestamp, default value): False, False, False, False, False, False.<br/>"Interviewer application system 
		/// report reference"</summary> 
		public virtual System.String CriInterviewerReference
		{
			get { return (System.String)GetValue((int)CrewInterviewDetailFieldIndex.CriInterviewerReference, true); }
			set { SetValue((int)CrewInterviewDetailFieldIndex.CriInterviewerReference, value); }
		}
		
		/// <summary> Stores the value of field "CriInterviewOutcome". <br/>Table field type characteristics (type, 
		/// precision, scale, length): int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is computed, 
		/// is Timestamp, default value): True, False, False, False, False, False.<br/>"Crssing Interview Outcome Result"</summary> 
		public virtual Nullable<System.Int32> CriInterviewOutcome
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewInterviewDetailFieldIndex.CriInterviewOutcome, false); }
			set { SetValue((int)CrewInterviewDetailFieldIndex.CriInterviewOutcome, value); }
		}

		/// <summary> Stores the value of field "CriReasonsForDecision". <br/>Table field type characteristics (type, 
		/// precision, scale, length): varchar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity, 
		/// is computed, is Timestamp, default value): False, False, False, False, False, False.<br/>"Reasons for decision"</summary> 
		public virtual System.String CriReasonsForDecision
		{
			get { return (System.String)GetValue((int)CrewInterviewDetailFieldIndex.CriReasonsForDecision, true); }
			set { SetValue((int)CrewInterviewDetailFieldIndex.CriReasonsForDecision, value); }
		}

		/// <summary> Stores the value of field "CriRemarks". <br/>Table field type characteristics (type, precision,
		///  scale, length): varchar, 0, 0, 4000.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is computed, 
		/// is Timestamp, default value): False, False, False, False, False, False.<br/>"Remarks"</summary> 
		public virtual System.String CriRemarks
		{
			get { return (System.String)GetValue((int)CrewInterviewDetailFieldIndex.CriRemarks, true); }
			set { SetValue((int)CrewInterviewDetailFieldIndex.CriRemarks, value); }
		}

		/// <summary> Stores the value of field "CriUpdatedBy". <br/>Table field type characteristics (type, precision, 
		/// scale, length): varchar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is computed, 
		/// is Timestamp, default value): False, False, False, False, False, False.<br/>"Last updated by"</summary> 
		public virtual System.String CriUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewInterviewDetailFieldIndex.CriUpdatedBy, true); }
			set { SetValue((int)CrewInterviewDetailFieldIndex.CriUpdatedBy, value); }
		}

		/// <summary> Stores the value of field "CriUpdatedOn". <br/>Table field type characteristics (type, 
		/// precision, scale, length): datetime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is computed, 
		/// is Timestamp, default value): False, False, False, False, False, False.<br/>"Last updated on"</summary> 
		public virtual System.DateTime CriUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewInterviewDetailFieldIndex.CriUpdatedOn, true); }
			set { SetValue((int)CrewInterviewDetailFieldIndex.CriUpdatedOn, value); }
		}

		/// <summary> Stores the value of field "CriVesselName". <br/>Table field type characteristics (type, 
		/// precision, scale, length): varchar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity, 
		/// is computed, is Timestamp, default value): False, False, False, False, False, False.<br/>"Free entry vessel"</summary> 
		public virtual System.String CriVesselName
		{
			get { return (System.String)GetValue((int)CrewInterviewDetailFieldIndex.CriVesselName, true); }
			set { SetValue((int)CrewInterviewDetailFieldIndex.CriVesselName, value); }
		}

		/// <summary> Stores the value of field "CrwId". <br/>Table field type characteristics (type, precision,
		///  scale, length): varchar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is computed, 
		/// is Timestamp, default value): False, False, False, False, False, False.<br/>"Crew primary id"</summary> 
		public virtual System.String CrwId
		{
			// Setting this value through the property triggers PerformDesyncSetupFKFieldChange,
			// which drops a loaded CrewPersonalDetail.
			get { return (System.String)GetValue((int)CrewInterviewDetailFieldIndex.CrwId, true); }
			set { SetValue((int)CrewInterviewDetailFieldIndex.CrwId, value); }
		}

		/// <summary> Stores the value of field "RnkId". <br/>Table field type characteristics (type, precision, 
		/// scale, length): varchar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is computed, 
		/// is Timestamp, default value): False, False, False, False, False, False.<br/>"Rank primary id"</summary> 
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)CrewInterviewDetailFieldIndex.RnkId, true); }
			set { SetValue((int)CrewInterviewDetailFieldIndex.RnkId, value); }
		}

		/// <summary> Stores the value of field "Rowguid". <br/>Table field type characteristics (type, precision, 
		/// scale, length): uniqueidentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is computed, 
		/// is Timestamp, default value): False, False, False, False, False, (guid).<br/>"Guid"</summary> 
		public virtual System.Guid Rowguid
		{
			// The column has a guid default, so a new row that leaves this value unset gets its
			// guid from the database.
			get { return (System.Guid)GetValue((int)CrewInterviewDetailFieldIndex.Rowguid, true); }
			set { SetValue((int)CrewInterviewDetailFieldIndex.Rowguid, value); }
		}

		/// <summary> Stores the value of field "VesId". <br/>Table field type characteristics (type, precision, 
		/// scale, length): varchar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is computed, 
		/// is Timestamp, default value): False, False, False, False, False, False.<br/>"Vessel primary id"</summary> 
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CrewInterviewDetailFieldIndex.VesId, true); }
			set { SetValue((int)CrewInterviewDetailFieldIndex.VesId, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrwPromotionHeaderEntity' which has to be handled as a collection. The PK fields involved in this
		///  relation are: CriId - CriId<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrwPromotionHeaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwPromotionHeaderEntity> CrwPromotionHeaders { get { return GetOrCreateEntityCollection<CrwPromotionHeaderEntity, CrwPromotionHeaderEntityFactory>("CrewInterviewDetail", true, false, ref _crwPromotionHeaders); } }
		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be handled as an entity. The field(s) involved in this relation
		///  are: CrwId. This property has to be used if a single Entity (instance) of the target Entity type is used in this relation, otherwise use the 'multi entity collections' (ending with 'Collection'). Due to the fact that in 1 property, 
		/// no value can be set, this property will initialize the property to have a filter, sorter and other relations so you can use the entity to perform actions directly based on this relation (you can fetch related data directly 
		/// with this property) See the documentation section 'Working with references in entities' in chapter 'Using your entities' for more information.<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set
			{
				// During deserialization, sync is set up directly, because the back-reference
				// collections may not be complete yet.
				if(IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					// for single 1:n reference, we don't check for referential integrity, so we just set the related entity filter			
					SetSingleRelatedEntityNavigator(value, "CrewInterviewDetails", "CrewPersonalDetail", _crewPersonalDetail, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'CrewRankEntity' which has to be handled as an entity. The field(s) involved in this relation
		///  are: RnkId. This property has to be used if a single Entity (instance) of the target Entity type is used in this relation, otherwise use the 'multi entity collections' (ending with 'Collection'). Due to the fact that in 1 property, 
		/// no value can be set, this property will initialize the property to have a filter, sorter and other relations so you can use the entity to perform actions directly based on this relation (you can fetch related data directly 
		/// with this property) See the documentation section 'Working with references in entities' in chapter 'Using your entities' for more information.<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get { return _crewRank; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCrewRank(value);
				}
				else
				{
					// for single 1:n reference, we don't check for referential integrity, so we just set the related entity filter			
					SetSingleRelatedEntityNavigator(value, "CrewInterviewDetails", "CrewRank", _crewRank, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be handled as an entity. The field(s) involved in this relation
		///  are: VesId. This property has to be used if a single Entity (instance) of the target Entity type is used in this relation, otherwise use the 'multi entity collections' (ending with 'Collection'). Due to the fact that in 1 property, 
		/// no value can be set, this property will initialize the property to have a filter, sorter and other relations so you can use the entity to perform actions directly based on this relation (you can fetch related data directly 
		/// with this property) See the documentation section 'Working with references in entities' in chapter 'Using your entities' for more information.<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					// for single 1:n reference, we don't check for referential integrity, so we just set the related entity filter			
					SetSingleRelatedEntityNavigator(value, "CrewInterviewDetails", "Vessel", _vessel, true);
				}
			}
		}

		#endregion

		#region Custom Entity properties

		/// <summary>Returns the IEntityRelation objects for all relations of this entity with a 'containing' concept. This means only relations are returned in
		/// which the entity is contained, for example a OneToMany relation. All relations with entities of a subtype in the same hierarchy are also returned.</summary>
		/// <returns>IEntityRelation objects for all relations this entity has with a 'containing' concept.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewInterviewDetailRelations().GetAllRelations();
		}

		/// <summary> Gets the relation info for the property with the name specified, for the relation CrwPromotionHeaderEntity
		///  CrewInterviewDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewInterviewDetail.CriId - CrwPromotionHeader.CriId
		/// </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwPromotionHeaders()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
					// Related promotion headers are matched only by CriId. On a new entity with no
					// key yet, this compares against null.
					toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrwPromotionHeaderFields.CriId, null, ComparisonOperator.Equal, this.CriId));
			return toReturn;
		}
		
		/// <summary> Gets the relation info for the property with the name specified, for the relation CrewPersonalDetailEntity
		///  CrewInterviewDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewInterviewDetail.CrwId - CrewPersonalDetail.CrwId
		/// </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
					// The filter uses the current CrwId value, even when a different
					// CrewPersonalDetail instance is attached.
					toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return toReturn;
		}
		
		/// <summary> Gets the relation info for the property with the name specified, for the relation CrewRankEntity
		///  CrewInterviewDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewInterviewDetail.RnkId - CrewRank.RnkId
		/// </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
					toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));
			return toReturn;
		}
		
		/// <summary> Gets the relation info for the property with the name specified, for the relation VesselEntity
		///  CrewInterviewDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewInterviewDetail.VesId - Vessel.VesId
		/// </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
					toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}
		
		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewInterviewDetailEntityFactory));
		}

		/// <summary>Adds the member entity collections with their different related entities to the queue specified</summary>
		/// <param name="collectionsQueue">The queue to add the member collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue: the base collections come first, then this
			// single collection.
			collectionsQueue.Enqueue(_crwPromotionHeaders);
		}
		/// <summary>Gets the member entity collections from the queue specified. Is also responsible for setting all member fields to the entity collection objects, which can
		/// then be used by the actual object instance. All entity collections mentioned in GetMemberEntityCollections also present in the Queue are de-queued and stored into a member field
		/// in this object instance</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// This cast assumes the queue was filled in the same order, with an item of type
			// EntityCollection of CrwPromotionHeaderEntity or null.
			_crwPromotionHeaders = (EntityCollection<CrwPromotionHeaderEntity>)collectionsQueue.Dequeue();
		}
		/// <summary>Determines whether there are member collections which are filled with data</summary>
		/// <returns>true if one or more member collections of this entity are populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// An empty but created collection still counts as populated. Only a null one does not.
			toReturn |= (_crwPromotionHeaders != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates new member collections for the collections which are required according to the queue specified, and adds these to the queue specified.</summary>
		/// <param name="collectionsQueue">Queue to add the created collections to.</param>
		/// <param name="requiredQueue">Queue with booleans, which indicate for each added collection if it is required to create it or not</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is dequeued for each collection. When the flag is false, null is enqueued
			// so the item count stays aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrwPromotionHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrwPromotionHeaderEntityFactory))) : null);
		}
		
		/// <summary>Gets a list of all entities referenced which have been fetched. Only FK names in the list of string[] fkFields are returned. Used for recursive saving of entities.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Null references are still added under their names. Readers must expect null values
			// in the returned dictionary.
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("CrwPromotionHeaders", _crwPromotionHeaders);
			return toReturn;
		}

		#endregion
		/// <summary>Adds the rule mapped to the field specified.</summary>
		/// <param name="fieldName">The fieldName for which the rule should apply</param>
		/// <param name="rule">The rule method</param>
		public void AddValidationRule(string fieldName, Func<string> rule)
		{
			// Registering a second rule for the same field name replaces the first, so each field
			// has at most one rule. Key matching is case-sensitive.
			if (_validationRules.ContainsKey(fieldName))
			{
				_validationRules[fieldName] = rule;
			}
			else
			{
				_validationRules.Add(fieldName, rule);
			}
		}


		private bool _isValid;

		public event EventHandler ValidationChanged;
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The comparison keeps ValidationChanged from firing repeatedly when repeated
				// validations give the same result.
				if (_isValid != value)
				{
					_isValid = value;

					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Validates this entity by firing all the rules mapped for the fields of this entity.</summary>
		/// <returns>A value indicating whether this entity is valid according to the rules or not</returns>
		public bool ValidateThis()
		{
			// Every registered rule runs and none stops the loop, so one save can collect errors
			// for several fields. Rules run in dictionary order.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();

				// A rule signals success by returning null or an empty string. Any other text
				// becomes the error message for the field named by the rule's key.
				if (!string.IsNullOrEmpty(result))
				{
					//Set an error with the message from the rule
					SetEntityFieldError(rule.Key, result, false);
					// notify the observers, so that the field doesn't remain green (valid)
					OnPropertyChanged(rule.Key);
				}
				else
				{
					SetEntityFieldError(rule.Key, string.Empty, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity is read from the whole set of field errors, not only from the rules run
			// just now. An error set elsewhere, for example through SetRelatedEntityFieldError,
			// also makes the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			// The IsValidEntity setter raises ValidationChanged only when the value actually
			// flips.
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// Fetch current user from ContextUserService
			IContextUserService userService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Fields are matched by name suffix, not by index. Any field ending in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped, so renaming a column changes whether
			// it is audited.
			foreach (var f in this.Fields.GetFieldNames())
			{
				// The Created fields are written only while the entity is new. On later saves they
				// keep their stored values, and only the Updated fields change.
				if (this.IsNew)
				{
					if (f.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing CreatedBy value as it is instead of
						// writing null into a column that is not nullable.
						if(userService.GetCurrentUser().UserId != null)
							this.Fields[f].CurrentValue = userService.GetCurrentUser().UserId;
					}
					if (f.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. CreatedOn and UpdatedOn on a
						// new row get separate Now calls, so they can differ by a few ticks.
						this.Fields[f].CurrentValue = DateTime.Now;
					}
				}
				
				if (f.EndsWith("UpdatedBy"))
				{
					// As with CreatedBy, a null user id keeps the previous UpdatedBy value. The
					// row then shows the last known editor.
					if(userService.GetCurrentUser().UserId != null)
						this.Fields[f].CurrentValue = userService.GetCurrentUser().UserId;
				}
				if (f.EndsWith("UpdatedOn"))
				{
					this.Fields[f].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// For rare cases where auditing fields mustn't be autoset, and must be explictly set in the caller code.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
					
			// The base hook runs first, so anything it changes is in place before stamping,
			// validation and key generation.
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, the caller must fill CriCreatedBy, CriCreatedOn,
			// CriUpdatedBy and CriUpdatedOn itself. These columns are declared not nullable.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit stamps are written, so rules that read CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn see the values about to be saved. When any field
			// error is present, the save stops here with an ORMEntityValidationException and no
			// key is generated.
			if (!ValidateThis())
			{
				StringBuilder message = new StringBuilder();
				// Each error goes on its own line in the message. With no error dictionary, the
				// message carries only the fixed heading.
				if (base.DataErrorInfoErrorsPerField != null)
				{
					foreach(KeyValuePair<string,string> error in base.DataErrorInfoErrorsPerField )
					{
						message.Append(Environment.NewLine);
						message.Append(error.Value);
					}

				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + message, this);
			}

			// A key is generated only for a new entity with exactly one primary key field of type
			// string that is still null. A caller that sets CriId beforehand, for example through
			// the string constructor, keeps its own value. A composite or non-string key is never
			// touched.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. When it says no, CriId stays null and the save
							// goes ahead without a generated key.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newKey = keyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newKey;
							}
						}
					}
				}
			}
        }

		/// <summary>
		/// This lets outside code attach an error to any field name. OnPropertyChanged is raised so
		/// that bound views refresh that field's error state.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			// notify the observers, so that the field doesn't remain green (valid)
			OnPropertyChanged(fieldname);
		}
	}
}
