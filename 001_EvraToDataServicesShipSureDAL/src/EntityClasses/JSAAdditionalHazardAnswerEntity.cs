using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;



namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'JSAAdditionalHazardAnswer'.<br/><br/></summary>
	[Serializable]
	public class JSAAdditionalHazardAnswerEntity : CommonEntityBase
		{
		private JsaHazardEntity _jsaHazard;
		private RAGenHazardAnswerTypeEntity _rAGenHazardAnswerType;
		private RiskAssessmentRiskTypesEntity _riskAssessmentRiskType, _riskAssessmentRiskType1;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static JSAAdditionalHazardAnswerEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public JSAAdditionalHazardAnswerEntity():base("JSAAdditionalHazardAnswerEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public JSAAdditionalHazardAnswerEntity(IEntityFields2 fields):base("JSAAdditionalHazardAnswerEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this JSAAdditionalHazardAnswerEntity</param>
		public JSAAdditionalHazardAnswerEntity(IValidator validator):base("JSAAdditionalHazardAnswerEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Constructor which takes the values to set as the PK field(s).</summary>
		/// <param name="jarId">PK value for JSAAdditionalHazardAnswer which data should be fetched into this JSAAdditionalHazardAnswer object</param>
		public JSAAdditionalHazardAnswerEntity(System.String jarId):base("JSAAdditionalHazardAnswerEntity")
		{
			InitClassEmpty(null, null);
			this.JarId = jarId;
		}

		/// <summary> CTor</summary>
		/// <param name="jarId">PK value for JSAAdditionalHazardAnswer which data should be fetched into this JSAAdditionalHazardAnswer object</param>
		/// <param name="validator">The custom validator object for this JSAAdditionalHazardAnswerEntity</param>
		public JSAAdditionalHazardAnswerEntity(System.String jarId, IValidator validator):base("JSAAdditionalHazardAnswerEntity")
		{
			InitClassEmpty(validator, null);
			this.JarId = jarId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		#pragma warning disable 1591
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected JSAAdditionalHazardAnswerEntity(SerializationInfo info, StreamingContext context) : base(info, context)
			
		{
			// Starts with an empty rule set after deserialization. Rules are not serialized.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast serialization the related entities are not written, so nothing is read
			// back here and the references stay null.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_jsaHazard = (JsaHazardEntity)info.GetValue("_jsaHazard", typeof(JsaHazardEntity));
				if(_jsaHazard!=null)
				{
					// Re-subscribes to each restored related entity's AfterSave, because event
					// subscriptions do not survive serialization.
					_jsaHazard.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_rAGenHazardAnswerType = (RAGenHazardAnswerTypeEntity)info.GetValue("_rAGenHazardAnswerType", typeof(RAGenHazardAnswerTypeEntity));
				if(_rAGenHazardAnswerType!=null)
				{
					_rAGenHazardAnswerType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_riskAssessmentRiskType = (RiskAssessmentRiskTypesEntity)info.GetValue("_riskAssessmentRiskType", typeof(RiskAssessmentRiskTypesEntity));
				if(_riskAssessmentRiskType!=null)
				{
					_riskAssessmentRiskType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_riskAssessmentRiskType1 = (RiskAssessmentRiskTypesEntity)info.GetValue("_riskAssessmentRiskType1", typeof(RiskAssessmentRiskTypesEntity));
				if(_riskAssessmentRiskType1!=null)
				{
					_riskAssessmentRiskType1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// FixupDeserialization runs only after all four references are restored, so the
				// fixup sees the complete graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());

			}
		}
		#pragma warning restore 1591

		/// <summary>Performs the desync setup when a field which is in a FK relationship is changed in value.</summary>
		/// <param name="fieldIndex">Index in the fields collection of the field which is changed</param>
		/// <remarks>Sync info is obtained through the attributes in the passed in enum instance, and is done so runtime. This method is called from SetNewFieldValue, for those fields changing who are part of an FK needed for PK (re)generation.</remarks>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing a foreign key value detaches the related object that no longer matches it.
			// The field value itself is kept, because resetFKFields is false.
			switch((JSAAdditionalHazardAnswerFieldIndex)fieldIndex)
			{
				case JSAAdditionalHazardAnswerFieldIndex.JahId:
					DesetupSyncJsaHazard(true, false);
					break;
				// RatIdLikelihood belongs to RiskAssessmentRiskType and RatIdSeverity to
				// RiskAssessmentRiskType1. Both point at RiskAssessmentRiskTypesEntity and are
				// told apart only by their foreign key field.
				case JSAAdditionalHazardAnswerFieldIndex.RatIdLikelihood:
					DesetupSyncRiskAssessmentRiskType(true, false);
					break;
				case JSAAdditionalHazardAnswerFieldIndex.RatIdSeverity:
					DesetupSyncRiskAssessmentRiskType1(true, false);
					break;
				case JSAAdditionalHazardAnswerFieldIndex.RhtId:
					DesetupSyncRAGenHazardAnswerType(true, false);
					break;

				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of property which will get the related entity assigned</param>
		/// <param name="entity">Entity to assign</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Property names must match MemberNames exactly. Unknown names go to
			// OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case "JsaHazard":
					this.JsaHazard = (JsaHazardEntity)entity;
					break;
				case "RAGenHazardAnswerType":
					this.RAGenHazardAnswerType = (RAGenHazardAnswerTypeEntity)entity;
					break;
				case "RiskAssessmentRiskType":
					this.RiskAssessmentRiskType = (RiskAssessmentRiskTypesEntity)entity;
					break;
				case "RiskAssessmentRiskType1":
					this.RiskAssessmentRiskType1 = (RiskAssessmentRiskTypesEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets a List of all RelationData elements which represent the relations this entity has with other entity types. This method is used by the relation guidance and prefetch code. Hence, it returns all relations related to the entity.</summary>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets a List of all <see cref="RelationData"/> elements which represent the relations for the field passed in. This method is used by the relation guidance and prefetch code, which deal with property names, instead of field names and derived classes through it's GetRelationsForFieldOfType, return the relations for the property passed in.</summary>
		/// <param name="fieldName">Name of the property to get the relations for</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// Returns an empty collection for unknown names. The prefetch paths index [0], so they
			// depend on each of the four names yielding exactly one relation.
			switch(fieldName)
			{
				case "JsaHazard":
					toReturn.Add(Relations.JsaHazardEntityUsingJahId);
					break;
				case "RAGenHazardAnswerType":
					toReturn.Add(Relations.RAGenHazardAnswerTypeEntityUsingRhtId);
					break;
				case "RiskAssessmentRiskType":
					toReturn.Add(Relations.RiskAssessmentRiskTypesEntityUsingRatIdLikelihood);
					break;
				case "RiskAssessmentRiskType1":
					toReturn.Add(Relations.RiskAssessmentRiskTypesEntityUsingRatIdSeverity);
					break;
				default: 
					break;
			}
			return toReturn;
		}
		/// <summary> Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// returns if this property is a single-sided relation at all. </summary>
		/// <param name="propertyName">Name of the property which is the name of the property in this entity which represents the relation. If null, the method will return
		/// if this entity has any single-sided relation at all.</param>
		/// <returns>true if the relation is a single sided / one way relation, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations, so only the base class can report any.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. For one-way relations, this is the only versions which has to be implemented,
		/// for the opposite relation (if available) this method is called as well</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity to set the related entity for. In the call this name is preceded with 'this.'
		/// (e.g. this.Customer), so name to name fields of this entity. In the called method this value should be used when 'this' entity is seen as the
		/// entity on which the referential integrity constraint is defined</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "JsaHazard":
					SetupSyncJsaHazard(relatedEntity);
					break;
				case "RAGenHazardAnswerType":
					SetupSyncRAGenHazardAnswerType(relatedEntity);
					break;
				case "RiskAssessmentRiskType":
					SetupSyncRiskAssessmentRiskType(relatedEntity);
					break;
				case "RiskAssessmentRiskType1":
					SetupSyncRiskAssessmentRiskType1(relatedEntity);
					break;

				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity to set the related entity for. In the call this name is preceded with 'this.'
		/// (e.g. this.Customer), so name to name fields of this entity. In the called method this value should be used when 'this' entity is seen as the
		/// entity on which the referential integrity constraint is defined</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unlinking clears the matching foreign key field (resetFKFields is true) but does not
			// call back to the related entity (signalRelatedEntity is false).
			switch(fieldName)
			{
				case "JsaHazard":
					DesetupSyncJsaHazard(false, true);
					break;
				case "RAGenHazardAnswerType":
					DesetupSyncRAGenHazardAnswerType(false, true);
					break;
				case "RiskAssessmentRiskType":
					DesetupSyncRiskAssessmentRiskType(false, true);
					break;
				case "RiskAssessmentRiskType1":
					DesetupSyncRiskAssessmentRiskType1(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entities, related to this entity through a relation of which the FK is located in that particular related entity (so it's a 1:1 or a N:1)</summary>
		/// <returns>List with IEntity2 references.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty: no relation keeps its foreign key on the other side.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a list of all entities, related to this entity through a relation of which the FK is located in this entity (so it's a 1:1 or a N:1)</summary>
		/// <returns>List with IEntity2 references.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Lists the loaded parents that must exist before this row can be saved. Null
			// references are skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_jsaHazard!=null)
			{
				toReturn.Add(_jsaHazard);
			}
			if(_rAGenHazardAnswerType!=null)
			{
				toReturn.Add(_rAGenHazardAnswerType);
			}
			if(_riskAssessmentRiskType!=null)
			{
				toReturn.Add(_riskAssessmentRiskType);
			}
			if(_riskAssessmentRiskType1!=null)
			{
				toReturn.Add(_riskAssessmentRiskType1);
			}

			return toReturn;
		}
		
		/// <summary> Gets a list of all entity collections, that are related to this entity through a relation of which the FK is located in the related entity (1:N).</summary>
		/// <returns>List with IEntityCollection2 references.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		

		/// <summary>Performs the serialization of this entity object. Used by the .NET framework</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		#pragma warning disable 1591
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void  GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A graph marked for deletion is serialized without its related entities. After
				// deserialization those references are null.
				info.AddValue("_jsaHazard", (!this.MarkedForDeletion?_jsaHazard:null));
				info.AddValue("_rAGenHazardAnswerType", (!this.MarkedForDeletion?_rAGenHazardAnswerType:null));
				info.AddValue("_riskAssessmentRiskType", (!this.MarkedForDeletion?_riskAssessmentRiskType:null));
				info.AddValue("_riskAssessmentRiskType1", (!this.MarkedForDeletion?_riskAssessmentRiskType1:null));

			}

			// The base call comes after the related entities are added, and must always run, even
			// in Fast mode.
			base.GetObjectData(info, context);
		}
		#pragma warning restore 1591

		/// <summary>
		/// Creates a list with all relations for this entity.
		/// </summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new JSAAdditionalHazardAnswerRelations().GetAllRelations();
		}

		/// <summary> Retrieves the related entity of type 'JsaHazardEntity' using a relation of type 'n:1'</summary>
		/// <returns>A fetched entity of type 'JsaHazardEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoJsaHazard()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JsaHazardFields.JahId, null, ComparisonOperator.Equal, this.JahId));
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'RAGenHazardAnswerTypeEntity' using a relation of type 'n:1'</summary>
		/// <returns>A fetched entity of type 'RAGenHazardAnswerTypeEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRAGenHazardAnswerType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RAGenHazardAnswerTypeFields.RhtId, null, ComparisonOperator.Equal, this.RhtId));
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'RiskAssessmentRiskTypesEntity' using a relation of type 'n:1'</summary>
		/// <returns>A fetched entity of type 'RiskAssessmentRiskTypesEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentRiskType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters on RatIdLikelihood. The next method uses RatIdSeverity against the same
			// RatId column.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RiskAssessmentRiskTypesFields.RatId, null, ComparisonOperator.Equal, this.RatIdLikelihood));
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'RiskAssessmentRiskTypesEntity' using a relation of type 'n:1'</summary>
		/// <returns>A fetched entity of type 'RiskAssessmentRiskTypesEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentRiskType1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RiskAssessmentRiskTypesFields.RatId, null, ComparisonOperator.Equal, this.RatIdSeverity));
			return bucket;
		}

		
		/// <summary>Creates a new IEntityFactory instance which is capable of creating instances of the Entity this factory is for.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(JSAAdditionalHazardAnswerEntityFactory));
		}
		
		/// <summary>Adds the member entity collections to the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collections from the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has member entity collections which are currently populated.</summary>
		/// <returns> true if this instance has populated member entity collections; otherwise, <c>false</c>.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue (bits set when collection is required).</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary>Gets the data of the related entities currently in memory.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Every key is always present. A value is null when that relation is not loaded.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("JsaHazard", _jsaHazard);
			toReturn.Add("RAGenHazardAnswerType", _rAGenHazardAnswerType);
			toReturn.Add("RiskAssessmentRiskType", _riskAssessmentRiskType);
			toReturn.Add("RiskAssessmentRiskType1", _riskAssessmentRiskType1);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
				this.PerformDependencyInjection();
		


			OnInitClassMembersComplete();
		}


		/// <summary>Sets the up custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Builds one empty per-field dictionary for every mapped field. The static constructor
			// runs this once per type, and all instances share the result.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JahId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JarCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JarComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JarCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JarCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JarId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JarRisk", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JarUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JarUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RatIdLikelihood", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RatIdSeverity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RhtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _jsaHazard</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncJsaHazard(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _jsaHazard, new PropertyChangedEventHandler( OnJsaHazardPropertyChanged ), "JsaHazard", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJSAAdditionalHazardAnswerRelations.JsaHazardEntityUsingJahIdStatic, true, signalRelatedEntity, "JSAAdditionalHazardAnswers", resetFKFields, new int[] { (int)JSAAdditionalHazardAnswerFieldIndex.JahId } );		
			_jsaHazard = null;
		}
		
		/// <summary>setups the sync logic for member _jsaHazard</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncJsaHazard(IEntityCore relatedEntity)
		{
			// Reference equality stops re-linking the same object, which would otherwise unhook
			// and rehook its handlers.
			if(_jsaHazard!=relatedEntity)
			{
				// The old entity is detached and its foreign key reset before the new one is
				// stored. This ordering keeps the old entity's back reference from pointing at
				// this row.
				DesetupSyncJsaHazard(true, true);
				_jsaHazard = (JsaHazardEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _jsaHazard, new PropertyChangedEventHandler( OnJsaHazardPropertyChanged ), "JsaHazard", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJSAAdditionalHazardAnswerRelations.JsaHazardEntityUsingJahIdStatic, true, new string[] { } );
			}
		}

				
		/// <summary>Event handler for signalling JSAAdditionalHazardAnswerEntity when a different object is assigned to the property JsaHazard.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnJsaHazardPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _rAGenHazardAnswerType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRAGenHazardAnswerType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _rAGenHazardAnswerType, new PropertyChangedEventHandler( OnRAGenHazardAnswerTypePropertyChanged ), "RAGenHazardAnswerType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJSAAdditionalHazardAnswerRelations.RAGenHazardAnswerTypeEntityUsingRhtIdStatic, true, signalRelatedEntity, "JSAAdditionalHazardAnswers", resetFKFields, new int[] { (int)JSAAdditionalHazardAnswerFieldIndex.RhtId } );		
			_rAGenHazardAnswerType = null;
		}
		
		/// <summary>setups the sync logic for member _rAGenHazardAnswerType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRAGenHazardAnswerType(IEntityCore relatedEntity)
		{
			if(_rAGenHazardAnswerType!=relatedEntity)
			{
				DesetupSyncRAGenHazardAnswerType(true, true);
				_rAGenHazardAnswerType = (RAGenHazardAnswerTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _rAGenHazardAnswerType, new PropertyChangedEventHandler( OnRAGenHazardAnswerTypePropertyChanged ), "RAGenHazardAnswerType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJSAAdditionalHazardAnswerRelations.RAGenHazardAnswerTypeEntityUsingRhtIdStatic, true, new string[] { } );
			}
		}

				
		/// <summary>Event handler for signalling JSAAdditionalHazardAnswerEntity when a different object is assigned to the property RAGenHazardAnswerType.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnRAGenHazardAnswerTypePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _riskAssessmentRiskType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRiskAssessmentRiskType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _riskAssessmentRiskType, new PropertyChangedEventHandler( OnRiskAssessmentRiskTypePropertyChanged ), "RiskAssessmentRiskType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJSAAdditionalHazardAnswerRelations.RiskAssessmentRiskTypesEntityUsingRatIdLikelihoodStatic, true, signalRelatedEntity, "JSAAdditionalHazardAnswers", resetFKFields, new int[] { (int)JSAAdditionalHazardAnswerFieldIndex.RatIdLikelihood } );		
			_riskAssessmentRiskType = null;
		}
		
		/// <summary>setups the sync logic for member _riskAssessmentRiskType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRiskAssessmentRiskType(IEntityCore relatedEntity)
		{
			if(_riskAssessmentRiskType!=relatedEntity)
			{
				DesetupSyncRiskAssessmentRiskType(true, true);
				_riskAssessmentRiskType = (RiskAssessmentRiskTypesEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _riskAssessmentRiskType, new PropertyChangedEventHandler( OnRiskAssessmentRiskTypePropertyChanged ), "RiskAssessmentRiskType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJSAAdditionalHazardAnswerRelations.RiskAssessmentRiskTypesEntityUsingRatIdLikelihoodStatic, true, new string[] { } );
			}
		}

				
		/// <summary>Event handler for signalling JSAAdditionalHazardAnswerEntity when a different object is assigned to the property RiskAssessmentRiskType.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnRiskAssessmentRiskTypePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _riskAssessmentRiskType1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRiskAssessmentRiskType1(bool signalRelatedEntity, bool resetFKFields)
		{
			// The back-reference name here is JsaadditionalHazardAnswers1, not
			// JSAAdditionalHazardAnswers. It must match the collection name on
			// RiskAssessmentRiskTypesEntity.
			this.PerformDesetupSyncRelatedEntity( _riskAssessmentRiskType1, new PropertyChangedEventHandler( OnRiskAssessmentRiskType1PropertyChanged ), "RiskAssessmentRiskType1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJSAAdditionalHazardAnswerRelations.RiskAssessmentRiskTypesEntityUsingRatIdSeverityStatic, true, signalRelatedEntity, "JsaadditionalHazardAnswers1", resetFKFields, new int[] { (int)JSAAdditionalHazardAnswerFieldIndex.RatIdSeverity } );		
			_riskAssessmentRiskType1 = null;
		}
		
		/// <summary>setups the sync logic for member _riskAssessmentRiskType1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRiskAssessmentRiskType1(IEntityCore relatedEntity)
		{
			if(_riskAssessmentRiskType1!=relatedEntity)
			{
				DesetupSyncRiskAssessmentRiskType1(true, true);
				_riskAssessmentRiskType1 = (RiskAssessmentRiskTypesEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _riskAssessmentRiskType1, new PropertyChangedEventHandler( OnRiskAssessmentRiskType1PropertyChanged ), "RiskAssessmentRiskType1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJSAAdditionalHazardAnswerRelations.RiskAssessmentRiskTypesEntityUsingRatIdSeverityStatic, true, new string[] { } );
			}
		}

				
		/// <summary>Event handler for signalling JSAAdditionalHazardAnswerEntity when a different object is assigned to the property RiskAssessmentRiskType1.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnRiskAssessmentRiskType1PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this JSAAdditionalHazardAnswerEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must be assigned before InitClassMembers, because dependency injection and
			// initialization hooks may read them.
			OnInitializing();
			// A passed fields object is used as given. Otherwise a fresh set is created, and the
			// entity starts as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary> Gets the Relations collection with the relations of this Entity to other entities. Hierarchy relations are not included.</summary>
		public static JSAAdditionalHazardAnswerRelations Relations
		{
			// Returns a new instance on every call, so callers should not depend on identity
			// between calls.
			get	{ return new JSAAdditionalHazardAnswerRelations(); }
		}

		/// <summary> Gets the custom properties for this entity type - which are static - added to this instance.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch this entity type when executing a (Typed)EntityCollection.GetMulti()
		/// call. </summary>
		/// <returns>ready to use prefetch path element 2</returns>
		public static IPrefetchPathElement2 PrefetchPathJsaHazard
		{
			get	
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(JsaHazardEntityFactory))), (IEntityRelation)GetRelationsForField("JsaHazard")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JSAAdditionalHazardAnswerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaHazardEntity, 0, null, null, null, null, "JsaHazard", RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch this entity type when executing a (Typed)EntityCollection.GetMulti()
		/// call. </summary>
		/// <returns>ready to use prefetch path element 2</returns>
		public static IPrefetchPathElement2 PrefetchPathRAGenHazardAnswerType
		{
			get	
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RAGenHazardAnswerTypeEntityFactory))), (IEntityRelation)GetRelationsForField("RAGenHazardAnswerType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JSAAdditionalHazardAnswerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RAGenHazardAnswerTypeEntity, 0, null, null, null, null, "RAGenHazardAnswerType", RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch this entity type when executing a (Typed)EntityCollection.GetMulti()
		/// call. </summary>
		/// <returns>ready to use prefetch path element 2</returns>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentRiskType
		{
			get	
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentRiskTypesEntityFactory))), (IEntityRelation)GetRelationsForField("RiskAssessmentRiskType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JSAAdditionalHazardAnswerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentRiskTypesEntity, 0, null, null, null, null, "RiskAssessmentRiskType", RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch this entity type when executing a (Typed)EntityCollection.GetMulti()
		/// call. </summary>
		/// <returns>ready to use prefetch path element 2</returns>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentRiskType1
		{
			get	
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentRiskTypesEntityFactory))), (IEntityRelation)GetRelationsForField("RiskAssessmentRiskType1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JSAAdditionalHazardAnswerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentRiskTypesEntity, 0, null, null, null, null, "RiskAssessmentRiskType1", RelationType.ManyToOne);
			}
		}

		/// <summary>Returns the custom properties hashtable for the entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return JSAAdditionalHazardAnswerEntity.CustomProperties;} }
		
		/// <summary> Gets the custom properties hashtable per fieldname, per property.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Returns the fields custom properties hashtable for the entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return JSAAdditionalHazardAnswerEntity.FieldsCustomProperties;} }

		/// <summary>Gets / sets the value of the entity field JahId. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "JSAAdditionalHazardAnswer"."JahId".<br/> Field type characteristics: type = string, null = false, char-length = 20, precision = 0, scale = 0, coll = SQL_Latin1_General_CP1_CI_AS.</remarks>
		public virtual System.String JahId
		{
			get { return (System.String)GetValue((int)JSAAdditionalHazardAnswerFieldIndex.JahId, true);}
			set	{ SetValue((int)JSAAdditionalHazardAnswerFieldIndex.JahId, value);}
		}

		/// <summary>Gets / sets the value of the entity field JarCancelled. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "JSAAdditionalHazardAnswer"."JarCancelled".<br/> Field type characteristics: type = bool, null = false.</remarks>
		public virtual System.Boolean JarCancelled
		{
			get { return (System.Boolean)GetValue((int)JSAAdditionalHazardAnswerFieldIndex.JarCancelled, true);}
			set	{ SetValue((int)JSAAdditionalHazardAnswerFieldIndex.JarCancelled, value);}
		}

		/// <summary>Gets / sets the value of the entity field JarComment. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "JSAAdditionalHazardAnswer"."JarComment".<br/> Field type characteristics: type = string, null = false, char-length = 2147483647, precision = 0, scale = 0, coll = SQL_Latin1_General_CP1_CI_AS.</remarks>
		public virtual System.String JarComment
		{
			get { return (System.String)GetValue((int)JSAAdditionalHazardAnswerFieldIndex.JarComment, true);}
			set	{ SetValue((int)JSAAdditionalHazardAnswerFieldIndex.JarComment, value);}
		}

		/// <summary>Gets / sets the value of the entity field JarCreatedBy. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "JSAAdditionalHazardAnswer"."JarCreatedBy".<br/> Field type characteristics: type = string, null = false, char-length = 100, precision = 0, scale = 0, coll = SQL_Latin1_General_CP1_CI_AS.</remarks>
		public virtual System.String JarCreatedBy
		{
			get { return (System.String)GetValue((int)JSAAdditionalHazardAnswerFieldIndex.JarCreatedBy, true);}
			set	{ SetValue((int)JSAAdditionalHazardAnswerFieldIndex.JarCreatedBy, value);}
		}

		/// <summary>Gets / sets the value of the entity field JarCreatedOn. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "JSAAdditionalHazardAnswer"."JarCreatedOn".<br/> Field type characteristics: type = datetime, null = false, precision = 0, scale = 0.</remarks>
		public virtual System.DateTime JarCreatedOn
		{
			get { return (System.DateTime)GetValue((int)JSAAdditionalHazardAnswerFieldIndex.JarCreatedOn, true);}
			set	{ SetValue((int)JSAAdditionalHazardAnswerFieldIndex.JarCreatedOn, value);}
		}

		/// <summary>Gets / sets the value of the entity field JarId. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "JSAAdditionalHazardAnswer"."JarId".<br/> Field type characteristics: type = string, null = false, char-length = 20, precision = 0, scale = 0, coll = SQL_Latin1_General_CP1_CI_AS.</remarks>
		public virtual System.String JarId
		{
			get { return (System.String)GetValue((int)JSAAdditionalHazardAnswerFieldIndex.JarId, true);}
			set	{ SetValue((int)JSAAdditionalHazardAnswerFieldIndex.JarId, value);}
		}

		/// <summary>Gets / sets the value of the entity field JarRisk. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "JSAAdditionalHazardAnswer"."JarRisk".<br/> Field type characteristics: type = int, null = true, precision = 10, scale = 0.</remarks>
		public virtual Nullable<System.Int32> JarRisk
		{
			// Unlike the other getters this passes false, so a null JarRisk comes back as null
			// instead of being replaced by a default.
			get { return (Nullable<System.Int32>)GetValue((int)JSAAdditionalHazardAnswerFieldIndex.JarRisk, false);}
			set	{ SetValue((int)JSAAdditionalHazardAnswerFieldIndex.JarRisk, value);}
		}

		/// <summary>Gets / sets the value of the entity field JarUpdatedBy. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "JSAAdditionalHazardAnswer"."JarUpdatedBy".<br/> Field type characteristics: type = string, null = false, char-length = 100, precision = 0, scale = 0, coll = SQL_Latin1_General_CP1_CI_AS.</remarks>
		public virtual System.String JarUpdatedBy
		{
			get { return (System.String)GetValue((int)JSAAdditionalHazardAnswerFieldIndex.JarUpdatedBy, true);}
			set	{ SetValue((int)JSAAdditionalHazardAnswerFieldIndex.JarUpdatedBy, value);}
		}

		/// <summary>Gets / sets the value of the entity field JarUpdatedOn. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "JSAAdditionalHazardAnswer"."JarUpdatedOn".<br/> Field type characteristics: type = datetime, null = false, precision = 0, scale = 0.</remarks>
		public virtual System.DateTime JarUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)JSAAdditionalHazardAnswerFieldIndex.JarUpdatedOn, true);}
			set	{ SetValue((int)JSAAdditionalHazardAnswerFieldIndex.JarUpdatedOn, value);}
		}

		/// <summary>Gets / sets the value of the entity field RatIdLikelihood. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "JSAAdditionalHazardAnswer"."RatIdLikelihood".<br/> Field type characteristics: type = string, null = false, char-length = 20, precision = 0, scale = 0, coll = SQL_Latin1_General_CP1_CI_AS.</remarks>
		public virtual System.String RatIdLikelihood
		{
			get { return (System.String)GetValue((int)JSAAdditionalHazardAnswerFieldIndex.RatIdLikelihood, true);}
			set	{ SetValue((int)JSAAdditionalHazardAnswerFieldIndex.RatIdLikelihood, value);}
		}

		/// <summary>Gets / sets the value of the entity field RatIdSeverity. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "JSAAdditionalHazardAnswer"."RatIdSeverity".<br/> Field type characteristics: type = string, null = false, char-length = 20, precision = 0, scale = 0, coll = SQL_Latin1_General_CP1_CI_AS.</remarks>
		public virtual System.String RatIdSeverity
		{
			get { return (System.String)GetValue((int)JSAAdditionalHazardAnswerFieldIndex.RatIdSeverity, true);}
			set	{ SetValue((int)JSAAdditionalHazardAnswerFieldIndex.RatIdSeverity, value);}
		}

		/// <summary>Gets / sets the value of the entity field RhtId. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "JSAAdditionalHazardAnswer"."RhtId".<br/> Field type characteristics: type = string, null = false, char-length = 20, precision = 0, scale = 0, coll = SQL_Latin1_General_CP1_CI_AS.</remarks>
		public virtual System.String RhtId
		{
			get { return (System.String)GetValue((int)JSAAdditionalHazardAnswerFieldIndex.RhtId, true);}
			set	{ SetValue((int)JSAAdditionalHazardAnswerFieldIndex.RhtId, value);}
		}

		/// <summary>Gets / sets the value of the entity field Rowguid. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "JSAAdditionalHazardAnswer"."Rowguid".<br/> Field type characteristics: type = Guid, null = false, precision = 0, scale = 0.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)JSAAdditionalHazardAnswerFieldIndex.Rowguid, true);}
			set	{ SetValue((int)JSAAdditionalHazardAnswerFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'JsaHazardEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual JsaHazardEntity JsaHazard
		{
			get { return _jsaHazard; }
			set
			{
				// During deserialization the entity is linked directly, without the navigator
				// logic that would also update the related side's collection.
				if(this.IsDeserializing)
				{
					SetupSyncJsaHazard(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "JSAAdditionalHazardAnswers", "JsaHazard", _jsaHazard, true);
				}
			} 
		}
		/// <summary> Gets / sets related entity of type 'RAGenHazardAnswerTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual RAGenHazardAnswerTypeEntity RAGenHazardAnswerType
		{
			get { return _rAGenHazardAnswerType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncRAGenHazardAnswerType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "JSAAdditionalHazardAnswers", "RAGenHazardAnswerType", _rAGenHazardAnswerType, true);
				}
			} 
		}
		/// <summary> Gets / sets related entity of type 'RiskAssessmentRiskTypesEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual RiskAssessmentRiskTypesEntity RiskAssessmentRiskType
		{
			get { return _riskAssessmentRiskType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncRiskAssessmentRiskType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "JSAAdditionalHazardAnswers", "RiskAssessmentRiskType", _riskAssessmentRiskType, true);
				}
			} 
		}
		/// <summary> Gets / sets related entity of type 'RiskAssessmentRiskTypesEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual RiskAssessmentRiskTypesEntity RiskAssessmentRiskType1
		{
			get { return _riskAssessmentRiskType1; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncRiskAssessmentRiskType1(value);
				}
				else
				{
					// Uses the severity back-reference name, not the likelihood one, so the two
					// relations to the same type do not collide.
					SetSingleRelatedEntityNavigator(value, "JsaadditionalHazardAnswers1", "RiskAssessmentRiskType1", _riskAssessmentRiskType1, true);
				}
			} 
		}

		/// <summary>Returns the inheritance hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{ 
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Returns the value of the IsSubType property.</summary>
		protected override bool LLBLGenProIsSubType
		{ 
			get { return false; }
		}
		
		/// <summary>Returns the value of the TypeDiscriminatorValue property.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JSAAdditionalHazardAnswerEntity; }
		}


		/// <summary>Override which is called when this Entity object was just initialized, so fields are set and the entity is marked as not dirty.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			
		}
		
		/// <summary>Occurs when the validity of this entity changes.</summary>
		public event System.EventHandler ValidationChanged;
		
		private bool _isValid;
		/// <summary>
		/// Gets/Sets if the entity is valid in its current state
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the value actually flips, not on every
				// assignment.
				if (_isValid != value)
				{
					_isValid = value;

					ValidationChanged?.Invoke(this, EventArgs.Empty); 
				}
			}
		}

		/// <summary>
		/// Runs each rule and records a non-empty result as an error on the field named by the
		/// rule's key. Errors are only added here, never cleared, so an error set earlier
		/// (including through SetRelatedEntityFieldError) keeps the entity invalid until it is
		/// removed elsewhere.
		/// </summary>
		public bool ValidateThis()
		{
			foreach(var kvp in _validationRules)
			{
				// A rule returns null or an empty string to pass. Any other text is the error
				// message.
				var result = kvp.Value();
				if(!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(kvp.Key, result, false);
					OnPropertyChanged(kvp.Key);
				}
			}

			// Validity is taken from all errors currently on the entity, not only those from this
			// run.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit columns by matching name suffixes, so any field ending in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is covered (here JarCreatedBy, JarCreatedOn,
		/// JarUpdatedBy, JarUpdatedOn). Created fields are written only while the entity is new.
		/// Updated fields are written on every save.
		/// </summary>
		private void SetAuditFields()
		{
			// IContextUserService must be registered with the service locator, or auditing fails
			// on every save unless ByPassAutoAuditing is set.
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach(string fieldname in Fields.GetFieldNames())
			{
				if(IsNew)
				{
					
					// If there is no current user id, the existing creator value is kept. This
					// lets a caller-supplied name survive.
					if(fieldname.EndsWith("CreatedBy"))
					{
						//If the user was set (i.e. the entity wasnt made through extensions, we dont want to override the name)
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId; 
						}
					}

					if(fieldname.EndsWith("CreatedOn"))
					{
						// Uses local time from DateTime.Now, not UTC, so stored times depend on
						// the server clock and time zone.
						Fields[fieldname].CurrentValue = DateTime.Now; 
					}
				}

				// Runs for new and existing rows alike. On insert, the updated pair therefore
				// matches the created pair.
				if(fieldname.EndsWith("UpdatedBy"))
				{
					//If the user was set (i.e. the entity wasnt made through extensions, we dont want to override the name)
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if(fieldname.EndsWith("UpdatedOn"))
				{
					Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}

		}

		/// <summary>
		/// Applies only to the next saves while set. It is not reset automatically.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Order matters. Audit stamping runs first so validation sees the final audit values. Key
		/// generation runs only after validation passes, so a rejected save throws before JarId is
		/// assigned and leaves it null.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When set, the caller's own audit values are saved unchanged, and nothing here fills
			// them in.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Any recorded field error aborts the save with an exception that lists every error
			// message, one per line.
			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();

				// This guard allows for DataErrorInfoErrorsPerField being null, which ValidateThis
				// also treats as valid.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> item in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			
			//If the entity is new and has a single string primary key without a value, generate the key
			if(IsNew)
			{
				// A key is generated only when all of these hold: the entity is new, it has
				// exactly one primary key field, that field is a string, its value is null, and
				// the generator accepts this entity. An empty string is not null, so it is saved
				// as given.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// Resolved from the service locator on each save, so an
							// IPrimaryKeyGenerator must be registered before any new entity is
							// saved.
							IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string id = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}

				}

				
			}
		}

		/// <summary>
		/// Lets outside code attach an error to a field. It raises PropertyChanged so bound views
		/// refresh, and the error counts in the next ValidateThis.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Member names class, which is public and is meant for static filter formulae, sorting specifications and back reference mapping</summary>
		public static class MemberNames
		{
			/// <summary>Member name JsaHazard</summary>
			public static readonly string JsaHazard = "JsaHazard";
			///<summary>Member name RAGenHazardAnswerType</summary>
			public static readonly string RAGenHazardAnswerType = "RAGenHazardAnswerType";
			///<summary>Member name RiskAssessmentRiskType</summary>
			public static readonly string RiskAssessmentRiskType = "RiskAssessmentRiskType";
			///<summary>Member name RiskAssessmentRiskType1</summary>
			public static readonly string RiskAssessmentRiskType1 = "RiskAssessmentRiskType1";
			

		}
	}
}
