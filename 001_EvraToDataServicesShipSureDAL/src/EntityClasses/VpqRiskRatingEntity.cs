using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VpqRiskRating'.<br/><br/></summary>
	[Serializable]
	public class VpqRiskRatingEntity : CommonEntityBase
	{
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VpqQuestionEntity> _vpqQuestions;
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity> _inspections;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Class Constructors

		/// <summary>
		/// Builds the custom property tables once per type, before any instance exists; all
		/// instances share them.
		/// </summary>
		static VpqRiskRatingEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>CTor</summary>
		public VpqRiskRatingEntity():base("VpqRiskRatingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <Param name="fields">Fields object to set as the fields for this entity.</Param>
		public VpqRiskRatingEntity(IEntityFields2 fields):base("VpqRiskRatingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this VpqRiskRatingEntity</param>
		public VpqRiskRatingEntity(IValidator validator):base("VpqRiskRatingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="ritId">PK value for VpqRiskRating which data should be fetched into this VpqRiskRating object</param>
		public VpqRiskRatingEntity(System.String ritId):base("VpqRiskRatingEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value; the entity is still new and empty until an adapter fetches
			// it.
			RitId = ritId;
		}

		/// <summary> CTor</summary>
		/// <param name="ritId">PK value for VpqRiskRating which data should be fetched into this VpqRiskRating object</param>
		/// <param name="validator">The custom validator object for this VpqRiskRatingEntity</param>
		public VpqRiskRatingEntity(System.String ritId, IValidator validator):base("VpqRiskRatingEntity")
		{
			InitClassEmpty(validator, null);
			RitId = ritId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected VpqRiskRatingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Must read the same names that GetObjectData writes; renaming one side without the
			// other loses the related collections.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vpqQuestions = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VpqQuestionEntity>)info.GetValue("_vpqQuestions", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VpqQuestionEntity>));
				_inspections = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity>)info.GetValue("_inspections", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity>));

				// Restores framework field data after the collections are set, and only on the
				// non-fast path, matching GetObjectData.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Unknown property names go to the OnSetRelatedEntityProperty hook rather than being
			// dropped; SetRelatedEntity below ignores them instead.
			switch(propertyName)
			{
				case "VpqQuestions":
					this.VpqQuestions.Add((VpqQuestionEntity)entity);
					break;
				case "Inspections":
					this.Inspections.Add((InspectionEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for the field specified.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>The IRelation instances related to the field specified, or empty set if the field has no relations</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations this entity has for the field specified.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>The IRelation instances related to the field specified, or empty set if the field has no relations</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Returns an empty collection for a name without relations, never null; the prefetch
			// paths index [0] and so depend on each named field having exactly one relation here.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "VpqQuestions":
					toReturn.Add(VpqRiskRatingEntity.Relations.VpqQuestionEntityUsingRitId);
					break;
				case "Inspections":
					toReturn.Add(VpqRiskRatingEntity.Relations.InspectionEntityUsingRitIdRiskRating);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Determines whether this entity has a one-way relation set with the entity related to it by the relation with the name specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if there is a single relation between this and the related entity, otherwise false.</returns>
		/// <remarks>Note that for a many-to-many relation this method always returns false, even if there is only one many-to-many relation. This method should only be
		/// used for SetRelatedEntity vs. AddToRelatedEntity decision making.</remarks>
		protected  override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// There are no one-way relations, so the count stays zero and the decision always
			// falls to the base class.
			return (numberOfOneWayRelations == 1) ? true : base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VpqQuestions":
					this.VpqQuestions.Add((VpqQuestionEntity)relatedEntity);
					break;
				case "Inspections":
					this.Inspections.Add((InspectionEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property and performs optional cascading behavior.</summary>
		/// <param name="relatedEntity">Related entity which is being unset in this entity, may be a single entity or a collection</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone partner</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VpqQuestions":
					// Removal goes through the base class so the related entity's side of the
					// relation is updated too when signalRelatedEntityManyToOne is true.
					base.PerformRelatedEntityRemoval(this.VpqQuestions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Inspections":
					base.PerformRelatedEntityRemoval(this.Inspections, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This methods is used by the Delete() methods
		/// which take a IPredicateExpression to be able to recurse into related entities and add the elements of this entity's collections to the bucket.</summary>
		/// <returns></returns>
		protected override List<IEntity2>GetDependingRelatedEntities()
		{
			// Returns an empty list, so a predicate delete does not recurse into questions or
			// inspections from this entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all directly related entities, which are related by means of a foreign key field set in the fields of this entity,
		/// which means one of the foreign key fields of this entity point to the related entity (so N-1 relations).</summary>
		/// <returns>List with entity objects with a N-1 relation to this entity. If a related entity is not set, a nullable element should be added instead.</returns>
		protected override List<IEntity2>GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This method is used for recursive searches through
		/// related entities.</summary>
		/// <returns>Collection with IEntityCollection2 objects, which are all the related entity collections this entity has.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(VpqQuestions);
			toReturn.Add(Inspections);
			return toReturn;
		}

		/// <summary>Private method for deserialization handling. Restores entity collection fields</summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected  override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// With fast serialization the collections are handled by the framework, so both this
			// method and the deserialization constructor skip them.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null, so after deserialization such a collection is null and is
				// recreated empty on first access.
				info.AddValue("_vpqQuestions", ((_vpqQuestions!=null) && (_vpqQuestions.Count>0) && !this.MarkedForDeletion)?_vpqQuestions:null);
				info.AddValue("_inspections", ((_inspections!=null) && (_inspections.Count>0) && !this.MarkedForDeletion)?_inspections:null);
			}

			base.GetObjectData(info, context);
		}

		
		/// <summary>Gets all relations of the VpqRiskRatingEntity as a list with IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VpqRiskRatingRelations().GetAllRelations();
		}

		/// <summary>Retrieves all related entities having a relation to the current entity in the specified direction.</summary>
		/// <returns>IRelationPredicateBucket instance which holds the PredicateExpression to use in a related entity collection fetch</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVpqQuestions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Compares against the current RitId; on a new entity whose key has not been generated
			// yet this compares with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityField2)(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.VpqQuestionFields.RitId), null, ComparisonOperator.Equal, this.RitId));
			
			return bucket;
		}

		/// <summary>Retrieves all related entities having a relation to the current entity in the specified direction.</summary>
		/// <returns>IRelationPredicateBucket instance which holds the PredicateExpression to use in a related entity collection fetch</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspections()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityField2)(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionFields.RitIdRiskRating), null, ComparisonOperator.Equal, this.RitId));
			
			return bucket;
		}
		
		/// <summary>Creates a new IEntityFactory2 object which is capable of creating new entity objects for the entity targeted by this entity using its factory.</summary>
		/// <returns>A new IEntityFactory2 instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VpqRiskRatingEntityFactory));
		}

		/// <summary>Adds the member entity collections with their type to the queue specified, which are used during a 
		/// fetch of this entity.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The enqueue order here, the dequeue order in GetFromMemberEntityCollectionsQueue and
			// the order in CreateMemberEntityCollectionsQueue must stay the same: questions first,
			// then inspections. Swapping one of them puts each collection in the wrong field and
			// fails the cast.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_vpqQuestions);
			collectionsQueue.Enqueue(_inspections);
		}

		/// <summary>Gets the member entity collections from the queue specified, so they will be injected into this entity during a fetch</summary>
		/// <param name="collectionsQueue">The queue holding the entity collections to inject.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class takes its items off the queue first, so this entity's two collections
			// follow them.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_vpqQuestions = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VpqQuestionEntity>)collectionsQueue.Dequeue();
			_inspections = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Returns true if there are populated member entity collections other than the ones already injected in a fetch.</summary>
		/// <returns>true if populated member entity collections are available which haven't been injected yet after a fetch, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A non-null collection counts as populated even when it is empty.
			bool toReturn = false;
			toReturn |= _vpqQuestions != null;
			toReturn |= _inspections != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the partial member entity collections which aren't used during the fetch, but will be set after the fetch into the
		/// member entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// The required flag decides per collection whether an empty one is created or null is
			// queued; one flag is taken per collection, in the same order.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VpqQuestionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VpqQuestionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionEntityFactory))) : null);
		}

		/// <summary>Creates a dictionary with the collection reference and a key based on the relation to this entity. This dictionary
		/// is used during the recursive search functions of IEntity2 objects.</summary>
		/// <returns>Dictionary with per member variable of type IEntityCollection2 a key based on the related entity vs the current entity</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("VpqQuestions", _vpqQuestions);
			toReturn.Add("Inspections", _inspections);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables for use by the DataBinding properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary; a field missing here has no entry in
			// FieldsCustomProperties.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RitAction", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RitAdjustment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RitId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RitRangeend", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RitRangestart", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RitRating", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RitType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VpqRiskRatingEntity</param>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must be assigned before InitClassMembers, since dependency injection and the
			// completion hook can read them.
			OnInitializing();

			// A fields object passed in is used as given; only a null one is replaced with fresh
			// fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
	

		/// <summary>Returns an instance of the referenced relations from the static VpqRiskRatingRelations class.</summary>
		/// <remarks>Used by the prefetch path factory class.</remarks>
		public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.VpqRiskRatingRelations Relations
		{
			// A new relations object is created on every read, so callers should not expect the
			// same instance back.
			get	{ return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.VpqRiskRatingRelations(); }
		}

		/// <summary>Retrieves the custom properties for a type.</summary>
		/// <value>The custom properties.</value>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;} }

		/// <summary>Returns a new IEntityRelation object, between VpqRiskRatingEntity and VpqQuestionEntity over the 1:n relation they have, using the relation between the fields: VpqRiskRating.RitId - VpqQuestion.RitId</summary>
		public static IPrefetchPathElement2 PrefetchPathVpqQuestions { get {	return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VpqQuestionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VpqQuestionEntityFactory))), (IEntityRelation)GetRelationsForField("VpqQuestions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VpqRiskRatingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VpqQuestionEntity, 0, null, null, null, null, "VpqQuestions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);} }
		
		/// <summary>Returns a new IEntityRelation object, between VpqRiskRatingEntity and InspectionEntity over the 1:n relation they have, using the relation between the fields: VpqRiskRating.RitId - Inspection.RitIdRiskRating</summary>
		public static IPrefetchPathElement2 PrefetchPathInspections { get {	return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionEntityFactory))), (IEntityRelation)GetRelationsForField("Inspections")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VpqRiskRatingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionEntity, 0, null, null, null, null, "Inspections", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);} }
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned is meant to be used instead of PropertyDescriptorCollection when databinding Entity objects using complex ( reflection based) databinding. </remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return VpqRiskRatingEntity.CustomProperties;} }
		/// <summary>Retrieves the custom properties for the fields of this entity.</summary>
		/// <value>The custom properties for the fields.</value>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary>The custom properties for the fields of this entity type. The data returned is meant to be used instead of 
		/// PropertyDescriptorCollection when databinding Entity objects using complex ( reflection based) databinding.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return VpqRiskRatingEntity.FieldsCustomProperties;} }

		/// <summary>Gets / sets the value of the RitAction field.</summary>
		public virtual System.String RitAction
		{
			get { return (System.String)GetValue((int)VpqRiskRatingFieldIndex.RitAction, true); }
			set	{ SetValue((int)VpqRiskRatingFieldIndex.RitAction, value); }
		}

		/// <summary>Gets / sets the value of the RitAdjustment field.</summary>
		public virtual System.String RitAdjustment
		{
			get { return (System.String)GetValue((int)VpqRiskRatingFieldIndex.RitAdjustment, true); }
			set	{ SetValue((int)VpqRiskRatingFieldIndex.RitAdjustment, value); }
		}

		/// <summary>Gets / sets the value of the RitId field.</summary>
		public virtual System.String RitId
		{
			get { return (System.String)GetValue((int)VpqRiskRatingFieldIndex.RitId, true); }
			set	{ SetValue((int)VpqRiskRatingFieldIndex.RitId, value); }
		}

		/// <summary>Gets / sets the value of the RitRangeend field.</summary>
		public virtual System.Int32 RitRangeend
		{
			// Together with RitRangestart this gives the band's score range; nothing in this class
			// checks that start is not above end.
			get { return (System.Int32)GetValue((int)VpqRiskRatingFieldIndex.RitRangeend, true); }
			set	{ SetValue((int)VpqRiskRatingFieldIndex.RitRangeend, value); }
		}

		/// <summary>Gets / sets the value of the RitRangestart field.</summary>
		public virtual System.Int32 RitRangestart
		{
			get { return (System.Int32)GetValue((int)VpqRiskRatingFieldIndex.RitRangestart, true); }
			set	{ SetValue((int)VpqRiskRatingFieldIndex.RitRangestart, value); }
		}

		/// <summary>Gets / sets the value of the RitRating field.</summary>
		public virtual System.String RitRating
		{
			get { return (System.String)GetValue((int)VpqRiskRatingFieldIndex.RitRating, true); }
			set	{ SetValue((int)VpqRiskRatingFieldIndex.RitRating, value); }
		}

		/// <summary>Gets / sets the value of the RitType field.</summary>
		public virtual System.String RitType
		{
			get { return (System.String)GetValue((int)VpqRiskRatingFieldIndex.RitType, true); }
			set	{ SetValue((int)VpqRiskRatingFieldIndex.RitType, value); }
		}


		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual Nullable<System.Guid> Rowguid
		{
			// Passing false keeps a null database value as null for this nullable Guid, while the
			// other getters pass true, which the Int32 casts of the range fields rely on.
			get { return (Nullable<System.Guid>)GetValue((int)VpqRiskRatingFieldIndex.Rowguid, false); }
			set	{ SetValue((int)VpqRiskRatingFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the VpqQuestions collection</summary>
		[TypeContainedAttribute(typeof(VpqQuestionEntity))]		
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VpqQuestionEntity> VpqQuestions { get { return GetOrCreateEntityCollection<VpqQuestionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VpqQuestionEntityFactory>("VpqRiskRating", true, false, ref _vpqQuestions); } }

		/// <summary>Gets the Inspections collection</summary>
		[TypeContainedAttribute(typeof(InspectionEntity))]		
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity> Inspections { get { return GetOrCreateEntityCollection<InspectionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionEntityFactory>("VpqRiskRating", true, false, ref _inspections); } }

		/// <summary>Indicates whether the concrete entity type is part of an inheritance hierarchy, and if so, what type of inheritance</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Indicates whether the entity is a subtype of another entity</summary>
		/// <remarks>When this property returns true, this entity depends on a parent entity.</remarks>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>The LLBLGenProEntityTypeValue for this entity. Used by the entity factory, returns a value from EvraTo.DataServices.ShipSure.DAL.EntityType enum.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VpqRiskRatingEntity; } }



		/// <summary>Will be called when the entity has called BeginInit. Derived classes should override this method to clean up after "Begin" was called on the entity.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Property Hashtable Setup

		public event EventHandler ValidationChanged;
		/// <summary>
		/// The ValidationChanged event fires only when the value actually flips, so setting the
		/// same value twice raises it once at most.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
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

		/// <summary>
		/// Runs every rule and records a field error for each non-empty result; a rule that returns
		/// null or empty adds nothing. No error is cleared here, so an error set earlier by this
		/// method or by SetRelatedEntityFieldError still counts until it is removed elsewhere.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					// The rule's key is used as the field name, so it has to match a field or
					// property name for data binding to show the error.
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			// Validity is decided by the whole error dictionary, not only by the rules run above;
			// with no rules and no earlier errors the entity is valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Fills audit fields found by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is stamped whatever its prefix. Created fields are set only while
		/// the entity is new; Updated fields are set on every save, including the first.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved from the service locator on each call, so a service must be registered
			// before the first save or this throws.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			
			foreach (var field in this.Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When there is no current user id, the By field keeps its existing value
						// instead of being set to null.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (field.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now, not UTC; all date stamps in one call are
						// read separately, so CreatedOn and UpdatedOn can differ by a few ticks.
						this.Fields[field].CurrentValue = DateTime.Now;
					}
				}
				if (field.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (field.EndsWith("UpdatedOn"))
				{
					this.Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Set per instance before saving; it is not reset after the save.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs as the last step before the entity is written. The order matters: audit fields are
		/// filled first so validation sees them, validation can abort the save by throwing, and key
		/// generation runs only once the data has passed validation.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing leaves every CreatedBy, CreatedOn, UpdatedBy and
			// UpdatedOn field as the caller set it.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			//Validity check
			if (!ValidateThis())
			{
				// Each field's error text goes on its own line after the fixed heading, so two
				// failing fields give a heading and two lines.
				var errorMessage = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var errors in DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(errors.Value);
					}
				}
				// Throwing here stops the save; the exception carries this entity so the caller
				// can read the per-field errors from it.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage, this);
			}

			// A key is generated only for a new entity with a single string primary key that is
			// still null. A key the caller has already set is never replaced, and composite or
			// non-string keys are left alone.
			if (IsNew)
			{
				//check that all is well with Key stuff
				if (this.PrimaryKeyFields.Count==1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// check that key is null
						if (this.PrimaryKeyFields[0].CurrentValue==null)
						{
							
							
							var primaryKeyGenerator=Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
					
							// The generator decides per entity whether the standard identifier
							// applies; if it does not, the key stays null and the save goes ahead
							// with it.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newId=primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue=newId;
							}
						}
					}
				}
			}
		}
 

		#endregion

		/// <summary>Set the error string on the fieldname specified to the error result given</summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Adds the error without running the rules, and raises PropertyChanged so bound
			// controls show it; ValidateThis later still counts this error.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#region Member Name Utility Classes

		/// <summary>
		/// Names match the collection property names and the keys used in GetRelatedData and the
		/// relation switches.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string VpqQuestions = "VpqQuestions";
			public static readonly string Inspections = "Inspections";
		}

		#endregion
	}
}
