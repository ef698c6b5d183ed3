using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'QuestionnaireLibrary'.<br/><br/></summary>
	[global::System.Serializable]
	public partial class QuestionnaireLibraryEntity : CommonEntityBase
	
	{
		/// <summary>
		/// Child collections stay null until first read through their properties, which create them
		/// on demand. Serialization, HasPopulatedMemberEntityCollections and the collection-queue
		/// methods all treat null as "never touched".
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeQuestionMappingEntity> _inspectionTypeQuestionMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<QuestionSystemAreaMappingEntity> _questionSystemAreaMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<QuestionVesTypeMappingEntity> _questionVesTypeMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineQuestionAnswerDetailEntity> _marineQuestionAnswerDetails;
		/// <summary>
		/// These single related entities are kept in step with their foreign key fields IalIdType,
		/// QalId and VlkIdSource by the SetupSync and DesetupSync helpers further down.
		/// </summary>
		private InspectionAttributeLookupEntity _inspectionAttributeLookup;
		private QuestionAnswerListLibraryEntity _questionAnswerListLibrary;
		private VesselAttributeLookupEntity _vesselAttributeLookup;
		/// <summary>
		/// Both dictionaries are static, so every instance shares them. They are filled once, in
		/// the static constructor.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
	

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static QuestionnaireLibraryEntity()
		{
			// This must run before any instance exists, because CustomPropertiesOfType and
			// FieldsCustomPropertiesOfType hand back these static dictionaries without a null
			// check.
			SetupCustomPropertyHashtables();
		}


		/// <summary> Initializes a new instance of the <see cref="QuestionnaireLibraryEntity"/> class. </summary>
		public QuestionnaireLibraryEntity()
			: base("QuestionnaireLibraryEntity")
		{
			// No validator and no fields are given, so InitClassEmpty builds a fresh field set
			// through CreateFields.
			InitClassEmpty(null, null);
		}




		/// <summary> Initializes a new instance of the <see cref="QuestionnaireLibraryEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public QuestionnaireLibraryEntity(IEntityFields2 fields)
			: base("QuestionnaireLibraryEntity")
		{
			// A null fields argument falls back to CreateFields inside InitClassEmpty, so passing
			// null here is the same as using the parameterless constructor.
			InitClassEmpty(null, fields);
		}


		/// <summary> Initializes a new instance of the <see cref="QuestionnaireLibraryEntity"/> class using a custom validator.</summary>
		/// <param name="validator">Custom validator implementation to use.</param>
		/// <remarks>Note that if you previously used a static custom validator object, you most likely have to create an instance of your custom validator class for each entity in the constructor of the entity object's constructor.</remarks>
		public QuestionnaireLibraryEntity(IValidator validator)
			: base("QuestionnaireLibraryEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="QuestionnaireLibraryEntity"/> class.</summary>
		/// <param name="qudId">PK value for QuestionnaireLibrary which data should be fetched into this QuestionnaireLibrary object</param>
		public QuestionnaireLibraryEntity(System.String qudId)
			: base("QuestionnaireLibraryEntity")
		{
			// Initialisation has to finish before QudId is set, because the field set only exists
			// once InitClassEmpty has run.
			InitClassEmpty(null, null);
			// This only stores the key value on the new instance. Nothing is loaded until an
			// adapter fetch uses it.
			this.QudId = qudId;
		}


		/// <summary> Initializes a new instance of the <see cref="QuestionnaireLibraryEntity"/> class using a custom validator.</summary>
		/// <param name="qudId">PK value for QuestionnaireLibrary which data should be fetched into this QuestionnaireLibrary object</param>
		/// <param name="validator">Custom validator implementation to use.</param>
		/// <remarks>Note that if you previously used a static custom validator object, you most likely have to create an instance of your custom validator class for each entity in the constructor of the entity object's constructor.</remarks>
		public QuestionnaireLibraryEntity(System.String qudId, IValidator validator)
			: base("QuestionnaireLibraryEntity")
		{
			InitClassEmpty(validator, null);
			this.QudId = qudId;
		}




		/// <summary> Protected constructor, for (de)serialization</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected QuestionnaireLibraryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast mode the related members are never written by GetObjectData. Reading them
			// here would fail, so the two methods must keep the same condition and the same key
			// names.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A null value means the collection was empty or unset when serialized, or the
				// entity was marked for deletion. The lazy getter creates a fresh collection
				// later.
				this._inspectionTypeQuestionMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeQuestionMappingEntity>)info.GetValue("_inspectionTypeQuestionMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeQuestionMappingEntity>));
				this._questionSystemAreaMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<QuestionSystemAreaMappingEntity>)info.GetValue("_questionSystemAreaMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<QuestionSystemAreaMappingEntity>));
				this._questionVesTypeMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<QuestionVesTypeMappingEntity>)info.GetValue("_questionVesTypeMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<QuestionVesTypeMappingEntity>));
				this._marineQuestionAnswerDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineQuestionAnswerDetailEntity>)info.GetValue("_marineQuestionAnswerDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineQuestionAnswerDetailEntity>));
				this._inspectionAttributeLookup = (InspectionAttributeLookupEntity)info.GetValue("_inspectionAttributeLookup", typeof(InspectionAttributeLookupEntity));
				// The AfterSave handler is attached again by hand because event subscriptions are
				// not serialized. Without it this entity would miss saves of the related lookup
				// made after deserialization.
				if(this._inspectionAttributeLookup!=null)
				{
					this._inspectionAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._questionAnswerListLibrary = (QuestionAnswerListLibraryEntity)info.GetValue("_questionAnswerListLibrary", typeof(QuestionAnswerListLibraryEntity));
				if(this._questionAnswerListLibrary!=null)
				{
					this._questionAnswerListLibrary.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._vesselAttributeLookup = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookup", typeof(VesselAttributeLookupEntity));
				if(this._vesselAttributeLookup!=null)
				{
					this._vesselAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
		
				// Relinks the deserialized fields with the shared field metadata. It has to run
				// after every member above has been restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}




		/// <summary>Performs the desync setup when a FK field has been set. It will remove the entity it was related to with the currently set FK fields from its collections.</summary>
		/// <param name="fieldIndex">Index of the field which was modified.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
	{
			// When a foreign key field changes, the cached related entity no longer matches it. It
			// is detached with resetFKFields false, so the value just written to the field is
			// kept.
			switch((QuestionnaireLibraryFieldIndex)fieldIndex)
			{
				case QuestionnaireLibraryFieldIndex.IalIdType:
					DesetupSyncInspectionAttributeLookup(true, false);
					break;
				case QuestionnaireLibraryFieldIndex.QalId:
					DesetupSyncQuestionAnswerListLibrary(true, false);
					break;
				case QuestionnaireLibraryFieldIndex.VlkIdSource:
					DesetupSyncVesselAttributeLookup(true, false);
					break;
				default:
					// Fields that are not foreign keys go to the base implementation.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
	}


		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary, so a lookup by any field name below finds
			// an entry. A field added to the entity needs a matching entry here.
			_customProperties = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties=new System.Collections.Generic.Dictionary<System.String, System.Collections.Generic.Dictionary<System.String, System.String>>();
			System.Collections.Generic.Dictionary<System.String, System.String> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("IalIdType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("MlaIdRiskFactor", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("QalId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("QudCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("QudCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("QudDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("QudDescription", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("QudHint", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("QudId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("QudIsSystemGenerated", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("QudParam1", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("QudReferenceNo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("QudRemarks", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("QudUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("QudUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("VlkIdSource", fieldHashtable);
		}
		#endregion


			
		/// <summary> Removes the sync logic for member _inspectionAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInspectionAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The last argument lists the foreign key field to clear when resetFKFields is true.
			// "QuestionnaireLibraries" is the name of the reverse navigator on the related entity.
			this.PerformDesetupSyncRelatedEntity( _inspectionAttributeLookup, new PropertyChangedEventHandler( OnInspectionAttributeLookupPropertyChanged ), "InspectionAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticQuestionnaireLibraryRelations.InspectionAttributeLookupEntityUsingIalIdTypeStatic, true, signalRelatedEntity, "QuestionnaireLibraries", resetFKFields, new int[] { (int)QuestionnaireLibraryFieldIndex.IalIdType } );		
			// The member is cleared after the framework has used the old reference to unhook the
			// handler and the reverse link.
			_inspectionAttributeLookup=null;
		}

		/// <summary> setups the sync logic for member _inspectionAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInspectionAttributeLookup(IEntityCore relatedEntity)
		{
			// This check compares references. Setting the same instance again is a no-op and does
			// not reset the foreign key.
			if(_inspectionAttributeLookup!=relatedEntity)
			{		
				// The old entity is detached before the new one is assigned. Here resetFKFields is
				// true, so the foreign key is cleared first and then set again from the new entity
				// during setup.
				DesetupSyncInspectionAttributeLookup(true, true);
				_inspectionAttributeLookup = (InspectionAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _inspectionAttributeLookup, new PropertyChangedEventHandler( OnInspectionAttributeLookupPropertyChanged ), "InspectionAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticQuestionnaireLibraryRelations.InspectionAttributeLookupEntityUsingIalIdTypeStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Event handler for property changed events in member _inspectionAttributeLookup</summary>
		private void OnInspectionAttributeLookupPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// The switch has only a default case. No property change on the related lookup
			// currently triggers anything here.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Removes the sync logic for member _questionAnswerListLibrary</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncQuestionAnswerListLibrary(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _questionAnswerListLibrary, new PropertyChangedEventHandler( OnQuestionAnswerListLibraryPropertyChanged ), "QuestionAnswerListLibrary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticQuestionnaireLibraryRelations.QuestionAnswerListLibraryEntityUsingQalIdStatic, true, signalRelatedEntity, "QuestionnaireLibraries", resetFKFields, new int[] { (int)QuestionnaireLibraryFieldIndex.QalId } );		
			_questionAnswerListLibrary=null;
		}

		/// <summary> setups the sync logic for member _questionAnswerListLibrary</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncQuestionAnswerListLibrary(IEntityCore relatedEntity)
		{
			// Reference check: assigning the same list entity again leaves the QalId field and the
			// subscriptions as they are.
			if(_questionAnswerListLibrary!=relatedEntity)
			{		
				// Detaches the previous answer list and clears QalId before the new entity takes
				// over.
				DesetupSyncQuestionAnswerListLibrary(true, true);
				_questionAnswerListLibrary = (QuestionAnswerListLibraryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _questionAnswerListLibrary, new PropertyChangedEventHandler( OnQuestionAnswerListLibraryPropertyChanged ), "QuestionAnswerListLibrary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticQuestionnaireLibraryRelations.QuestionAnswerListLibraryEntityUsingQalIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Event handler for property changed events in member _questionAnswerListLibrary</summary>
		private void OnQuestionAnswerListLibraryPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Removes the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticQuestionnaireLibraryRelations.VesselAttributeLookupEntityUsingVlkIdSourceStatic, true, signalRelatedEntity, "QuestionnaireLibraries", resetFKFields, new int[] { (int)QuestionnaireLibraryFieldIndex.VlkIdSource } );		
			_vesselAttributeLookup=null;
		}

		/// <summary> setups the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselAttributeLookup(IEntityCore relatedEntity)
		{
			// Reference check: assigning the same vessel lookup again changes nothing.
			if(_vesselAttributeLookup!=relatedEntity)
			{		
				// Detaches the previous vessel lookup and clears VlkIdSource before the new one is
				// attached.
				DesetupSyncVesselAttributeLookup(true, true);
				_vesselAttributeLookup = (VesselAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticQuestionnaireLibraryRelations.VesselAttributeLookupEntityUsingVlkIdSourceStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Event handler for property changed events in member _vesselAttributeLookup</summary>
		private void OnVesselAttributeLookupPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{


			// Runs before OnInitClassMembersComplete, so partial-class hooks already see any
			// injected dependencies.
			PerformDependencyInjection();

				

			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this QuestionnaireLibraryEntity</param>
		/// <param name="fields">Fields of this entity</param>
	
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// When a caller passes its own fields, that instance is used as given. Otherwise a new
			// field set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Fields and the validator are assigned before InitClassMembers, because hooks and
			// injected code may read them.
			InitClassMembers();




			OnInitialized();
		}


		#region Class Property Declarations


		/// <summary>Returns a new relations object which contains all relations of this entity</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.QuestionnaireLibraryRelations Relations
		{
			// A new relations object is built on every read. Callers should keep the result rather
			// than read this inside loops.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.QuestionnaireLibraryRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		public static System.Collections.Generic.Dictionary<System.String, System.String> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns prefetch path element which can be used for eager loading of related entities which are referenced by this entity, but where this entity doesn't contain the foreign keys.</summary>
		/// <returns>IPrefetchPathElement ready for the currently logged on user</returns>
		public static IPrefetchPathElement2 PrefetchPathInspectionTypeQuestionMappings 
		{
			get
			{
				// Each read builds a new prefetch element with an empty collection. The [0] index
				// means GetRelationsForField must return at least one relation for this name, or
				// this throws.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeQuestionMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionTypeQuestionMappingEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionTypeQuestionMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.QuestionnaireLibraryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTypeQuestionMappingEntity, 0, null, null, null, null, "InspectionTypeQuestionMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> Returns prefetch path element which can be used for eager loading of related entities which are referenced by this entity, but where this entity doesn't contain the foreign keys.</summary>
		/// <returns>IPrefetchPathElement ready for the currently logged on user</returns>
		public static IPrefetchPathElement2 PrefetchPathQuestionSystemAreaMappings 
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<QuestionSystemAreaMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(QuestionSystemAreaMappingEntityFactory))), (IEntityRelation)GetRelationsForField("QuestionSystemAreaMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.QuestionnaireLibraryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.QuestionSystemAreaMappingEntity, 0, null, null, null, null, "QuestionSystemAreaMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> Returns prefetch path element which can be used for eager loading of related entities which are referenced by this entity, but where this entity doesn't contain the foreign keys.</summary>
		/// <returns>IPrefetchPathElement ready for the currently logged on user</returns>
		public static IPrefetchPathElement2 PrefetchPathQuestionVesTypeMappings 
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<QuestionVesTypeMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(QuestionVesTypeMappingEntityFactory))), (IEntityRelation)GetRelationsForField("QuestionVesTypeMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.QuestionnaireLibraryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.QuestionVesTypeMappingEntity, 0, null, null, null, null, "QuestionVesTypeMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> Returns prefetch path element which can be used for eager loading of related entities which are referenced by this entity, but where this entity doesn't contain the foreign keys.</summary>
		/// <returns>IPrefetchPathElement ready for the currently logged on user</returns>
		public static IPrefetchPathElement2 PrefetchPathMarineQuestionAnswerDetails 
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineQuestionAnswerDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MarineQuestionAnswerDetailEntityFactory))), (IEntityRelation)GetRelationsForField("MarineQuestionAnswerDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.QuestionnaireLibraryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MarineQuestionAnswerDetailEntity, 0, null, null, null, null, "MarineQuestionAnswerDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> Returns prefetch path element which can be used for eager loading of the related entity referenced by this entity through its foreign key.</summary>
		/// <returns>IPrefetchPathElement ready for the currently logged on user</returns>
		public static IPrefetchPathElement2 PrefetchPathInspectionAttributeLookup 
		{
			get
			{
				// ManyToOne: the related lookup is found by matching this entity's IalIdType.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InspectionAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.QuestionnaireLibraryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionAttributeLookupEntity, 0, null, null, null, null, "InspectionAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Returns prefetch path element which can be used for eager loading of the related entity referenced by this entity through its foreign key.</summary>
		/// <returns>IPrefetchPathElement ready for the currently logged on user</returns>
		public static IPrefetchPathElement2 PrefetchPathQuestionAnswerListLibrary 
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(QuestionAnswerListLibraryEntityFactory))), (IEntityRelation)GetRelationsForField("QuestionAnswerListLibrary")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.QuestionnaireLibraryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.QuestionAnswerListLibraryEntity, 0, null, null, null, null, "QuestionAnswerListLibrary", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Returns prefetch path element which can be used for eager loading of the related entity referenced by this entity through its foreign key.</summary>
		/// <returns>IPrefetchPathElement ready for the currently logged on user</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookup 
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VesselAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.QuestionnaireLibraryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

			
				/// <summary> The CustomProperties for this entity type</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<System.String, System.String> CustomPropertiesOfType
		{
			// Returns the shared static dictionary, so a change made through any instance is seen
			// by all of them.
			get { return QuestionnaireLibraryEntity.CustomProperties; }
		}


		/// <summary> Gets all field's custom properties</summary>
		public static System.Collections.Generic.Dictionary<System.String, System.Collections.Generic.Dictionary<System.String, System.String>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The CustomPropertiesOfType property in the inheritance hierarchy should always return the custom properties for the actual type of the instance.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<System.String, System.Collections.Generic.Dictionary<System.String, System.String>> FieldsCustomPropertiesOfType
		{
			get { return QuestionnaireLibraryEntity.FieldsCustomProperties; }
		}

		/// <summary> The IalIdType property of the entity QuestionnaireLibrary</summary>
		public virtual System.String IalIdType
		{
			// GetValue's second argument differs on nullable fields. QudIsSystemGenerated passes
			// false so that null can reach its Nullable<bool>.
			get { return (System.String)GetValue((int)QuestionnaireLibraryFieldIndex.IalIdType, true); }
			set	{ SetValue((int)QuestionnaireLibraryFieldIndex.IalIdType, value); }
		}

		/// <summary> The MlaIdRiskFactor property of the entity QuestionnaireLibrary</summary>
		public virtual System.String MlaIdRiskFactor
		{
			get { return (System.String)GetValue((int)QuestionnaireLibraryFieldIndex.MlaIdRiskFactor, true); }
			set	{ SetValue((int)QuestionnaireLibraryFieldIndex.MlaIdRiskFactor, value); }
		}

		/// <summary> The QalId property of the entity QuestionnaireLibrary</summary>
		public virtual System.String QalId
		{
			get { return (System.String)GetValue((int)QuestionnaireLibraryFieldIndex.QalId, true); }
			set	{ SetValue((int)QuestionnaireLibraryFieldIndex.QalId, value); }
		}

		/// <summary> The QudCreatedBy property of the entity QuestionnaireLibrary</summary>
		public virtual System.String QudCreatedBy
		{
			get { return (System.String)GetValue((int)QuestionnaireLibraryFieldIndex.QudCreatedBy, true); }
			set	{ SetValue((int)QuestionnaireLibraryFieldIndex.QudCreatedBy, value); }
		}

		/// <summary> The QudCreatedOn property of the entity QuestionnaireLibrary</summary>
		public virtual System.DateTime QudCreatedOn
		{
			// Typed as a non-nullable DateTime. SetAuditFields fills it on insert unless auditing
			// is turned off.
			get { return (System.DateTime)GetValue((int)QuestionnaireLibraryFieldIndex.QudCreatedOn, true); }
			set	{ SetValue((int)QuestionnaireLibraryFieldIndex.QudCreatedOn, value); }
		}

		/// <summary> The QudDeleted property of the entity QuestionnaireLibrary</summary>
		public virtual System.Boolean QudDeleted
		{
			get { return (System.Boolean)GetValue((int)QuestionnaireLibraryFieldIndex.QudDeleted, true); }
			set	{ SetValue((int)QuestionnaireLibraryFieldIndex.QudDeleted, value); }
		}

		/// <summary> The QudDescription property of the entity QuestionnaireLibrary</summary>
		public virtual System.String QudDescription
		{
			get { return (System.String)GetValue((int)QuestionnaireLibraryFieldIndex.QudDescription, true); }
			set	{ SetValue((int)QuestionnaireLibraryFieldIndex.QudDescription, value); }
		}

		/// <summary> The QudHint property of the entity QuestionnaireLibrary</summary>
		public virtual System.String QudHint
		{
			get { return (System.String)GetValue((int)QuestionnaireLibraryFieldIndex.QudHint, true); }
			set	{ SetValue((int)QuestionnaireLibraryFieldIndex.QudHint, value); }
		}

		/// <summary> The QudId property of the entity QuestionnaireLibrary</summary>
		public virtual System.String QudId
		{
			get { return (System.String)GetValue((int)QuestionnaireLibraryFieldIndex.QudId, true); }
			// This is the primary key. OnBeforeEntitySave may generate it if it is still null on a
			// new entity.
			set	{ SetValue((int)QuestionnaireLibraryFieldIndex.QudId, value); }
		}

		/// <summary> The QudIsSystemGenerated property of the entity QuestionnaireLibrary</summary>
		public virtual Nullable<System.Boolean> QudIsSystemGenerated
		{
			// The only nullable property here. A null in the database comes back as null rather
			// than a default value.
			get { return (Nullable<System.Boolean>)GetValue((int)QuestionnaireLibraryFieldIndex.QudIsSystemGenerated, false); }
			set	{ SetValue((int)QuestionnaireLibraryFieldIndex.QudIsSystemGenerated, value); }
		}

		/// <summary> The QudParam1 property of the entity QuestionnaireLibrary</summary>
		public virtual System.String QudParam1
		{
			get { return (System.String)GetValue((int)QuestionnaireLibraryFieldIndex.QudParam1, true); }
			set	{ SetValue((int)QuestionnaireLibraryFieldIndex.QudParam1, value); }
		}

		/// <summary> The QudReferenceNo property of the entity QuestionnaireLibrary</summary>
		public virtual System.String QudReferenceNo
		{
			get { return (System.String)GetValue((int)QuestionnaireLibraryFieldIndex.QudReferenceNo, true); }
			set	{ SetValue((int)QuestionnaireLibraryFieldIndex.QudReferenceNo, value); }
		}

		/// <summary> The QudRemarks property of the entity QuestionnaireLibrary</summary>
		public virtual System.String QudRemarks
		{
			get { return (System.String)GetValue((int)QuestionnaireLibraryFieldIndex.QudRemarks, true); }
			set	{ SetValue((int)QuestionnaireLibraryFieldIndex.QudRemarks, value); }
		}

		/// <summary> The QudUpdatedBy property of the entity QuestionnaireLibrary</summary>
		public virtual System.String QudUpdatedBy
		{
			get { return (System.String)GetValue((int)QuestionnaireLibraryFieldIndex.QudUpdatedBy, true); }
			set	{ SetValue((int)QuestionnaireLibraryFieldIndex.QudUpdatedBy, value); }
		}

		/// <summary> The QudUpdatedOn property of the entity QuestionnaireLibrary</summary>
		public virtual System.DateTime QudUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)QuestionnaireLibraryFieldIndex.QudUpdatedOn, true); }
			set	{ SetValue((int)QuestionnaireLibraryFieldIndex.QudUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the entity QuestionnaireLibrary</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)QuestionnaireLibraryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)QuestionnaireLibraryFieldIndex.Rowguid, value); }
		}

		/// <summary> The VlkIdSource property of the entity QuestionnaireLibrary</summary>
		public virtual System.String VlkIdSource
		{
			get { return (System.String)GetValue((int)QuestionnaireLibraryFieldIndex.VlkIdSource, true); }
			set	{ SetValue((int)QuestionnaireLibraryFieldIndex.VlkIdSource, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'InspectionTypeQuestionMappingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(InspectionTypeQuestionMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeQuestionMappingEntity> InspectionTypeQuestionMappings
		{
			// The first argument names the reverse navigator on
			// InspectionTypeQuestionMappingEntity. The collection is created and kept the first
			// time this getter runs.
			get { return GetOrCreateEntityCollection<InspectionTypeQuestionMappingEntity, InspectionTypeQuestionMappingEntityFactory>("QuestionnaireLibrary", true, false, ref _inspectionTypeQuestionMappings); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'QuestionSystemAreaMappingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(QuestionSystemAreaMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<QuestionSystemAreaMappingEntity> QuestionSystemAreaMappings
		{
			get { return GetOrCreateEntityCollection<QuestionSystemAreaMappingEntity, QuestionSystemAreaMappingEntityFactory>("QuestionnaireLibrary", true, false, ref _questionSystemAreaMappings); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'QuestionVesTypeMappingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(QuestionVesTypeMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<QuestionVesTypeMappingEntity> QuestionVesTypeMappings
		{
			get { return GetOrCreateEntityCollection<QuestionVesTypeMappingEntity, QuestionVesTypeMappingEntityFactory>("QuestionnaireLibrary", true, false, ref _questionVesTypeMappings); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'MarineQuestionAnswerDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(MarineQuestionAnswerDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineQuestionAnswerDetailEntity> MarineQuestionAnswerDetails
		{
			get { return GetOrCreateEntityCollection<MarineQuestionAnswerDetailEntity, MarineQuestionAnswerDetailEntityFactory>("QuestionnaireLibrary", true, false, ref _marineQuestionAnswerDetails); }
		}

		/// <summary> Gets / sets related entity of type 'InspectionAttributeLookupEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual InspectionAttributeLookupEntity InspectionAttributeLookup
		{
			get { return _inspectionAttributeLookup; }
			set
			{
				// While deserializing, the sync is wired up directly, bypassing
				// SetSingleRelatedEntityNavigator, which would also touch the reverse collection
				// on the related entity.
				if(this.IsDeserializing)
				{
					SetupSyncInspectionAttributeLookup(value);
				}
				else
				{
					// Outside deserialization, the framework updates both sides: this reference,
					// the IalIdType key and the related entity's QuestionnaireLibraries
					// collection.
					SetSingleRelatedEntityNavigator(value, "QuestionnaireLibraries", "InspectionAttributeLookup", _inspectionAttributeLookup, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'QuestionAnswerListLibraryEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual QuestionAnswerListLibraryEntity QuestionAnswerListLibrary
		{
			get { return _questionAnswerListLibrary; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncQuestionAnswerListLibrary(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "QuestionnaireLibraries", "QuestionAnswerListLibrary", _questionAnswerListLibrary, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselAttributeLookupEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual VesselAttributeLookupEntity VesselAttributeLookup
		{
			get { return _vesselAttributeLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "QuestionnaireLibraries", "VesselAttributeLookup", _vesselAttributeLookup, true);
				}
			}
		}



		/// <summary> Sets the related entity property to the entity specified. If the property name specified is recognized as a valid navigator property, and the property name specified indicates a 1:1 relation, the inverse relation is created as well. If isPrefetch is set to true.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Related entity to add to the collection, or set as property.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "InspectionAttributeLookup":
					// Going through the public property rather than the sync helper also keeps the
					// reverse side up to date during prefetch.
					this.InspectionAttributeLookup = (InspectionAttributeLookupEntity)entity;
					break;
				case "QuestionAnswerListLibrary":
					this.QuestionAnswerListLibrary = (QuestionAnswerListLibraryEntity)entity;
					break;
				case "VesselAttributeLookup":
					this.VesselAttributeLookup = (VesselAttributeLookupEntity)entity;
					break;
				case "InspectionTypeQuestionMappings":
					// Reading the property creates the collection if it is still null, so Add
					// never meets a null collection.
					this.InspectionTypeQuestionMappings.Add((InspectionTypeQuestionMappingEntity)entity);
					break;
				case "QuestionSystemAreaMappings":
					this.QuestionSystemAreaMappings.Add((QuestionSystemAreaMappingEntity)entity);
					break;
				case "QuestionVesTypeMappings":
					this.QuestionVesTypeMappings.Add((QuestionVesTypeMappingEntity)entity);
					break;
				case "MarineQuestionAnswerDetails":
					this.MarineQuestionAnswerDetails.Add((MarineQuestionAnswerDetailEntity)entity);
					break;
				default:
					// Specified property name isn't recognized as a valid property.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary>Gets the relations for the field of the entity specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Available relations for the field. Empty if no relations for the field are available.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return QuestionnaireLibraryEntity.GetRelationsForField(fieldName);
		}


		/// <summary> Return the collection of relations for specified field name</summary>
		/// <param name="fieldName">Name of field to get all relations of</param>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection instance</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "InspectionAttributeLookup":
					// Relations is a static property that builds a new object on each access, so
					// each case creates one.
					toReturn.Add(Relations.InspectionAttributeLookupEntityUsingIalIdType);
					break;
				case "QuestionAnswerListLibrary":
					toReturn.Add(Relations.QuestionAnswerListLibraryEntityUsingQalId);
					break;
				case "VesselAttributeLookup":
					toReturn.Add(Relations.VesselAttributeLookupEntityUsingVlkIdSource);
					break;
				case "InspectionTypeQuestionMappings":
					toReturn.Add(Relations.InspectionTypeQuestionMappingEntityUsingQudId);
					break;
				case "QuestionSystemAreaMappings":
					toReturn.Add(Relations.QuestionSystemAreaMappingEntityUsingQudId);
					break;
				case "QuestionVesTypeMappings":
					toReturn.Add(Relations.QuestionVesTypeMappingEntityUsingQudId);
					break;
				case "MarineQuestionAnswerDetails":
					toReturn.Add(Relations.MarineQuestionAnswerDetailEntityUsingQudId);
					break;
				// An unknown name returns an empty collection. The prefetch getters index [0], so
				// they would throw for it.
				default:
					break;
			}
			return toReturn;
		}

				/// <summary> Checks if for the field / related entity property name specified a relation is available via reflection instead of using the hard coded Relations collection. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var numberOfRelationsInRelationsCollection = 0;
			switch(propertyName)
			{
				// Only the null property name is handled here. This entity declares no one-way
				// relations, so the counter stays 0 and the answer comes from the base class.
				case null:
					return numberOfRelationsInRelationsCollection > 0 || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}


		/// <summary> Sets the related entity property to the entity specified. If the property name specified is recognized as a valid navigator property, and the property name specified indicates a 1:1 relation, the inverse relation is created as well</summary>
		/// <param name="relatedEntity">Related entity to add to the collection, or set as property.</param>
		/// <param name="fieldName">Name of the field referring to the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InspectionAttributeLookup":
					// Calls the sync helper directly, so the reverse navigator is not signalled
					// again. This path is used when the framework itself sets the relation.
					SetupSyncInspectionAttributeLookup(relatedEntity);
					break;
				case "QuestionAnswerListLibrary":
					SetupSyncQuestionAnswerListLibrary(relatedEntity);
					break;
				case "VesselAttributeLookup":
					SetupSyncVesselAttributeLookup(relatedEntity);
					break;
				case "InspectionTypeQuestionMappings":
					this.InspectionTypeQuestionMappings.Add((InspectionTypeQuestionMappingEntity)relatedEntity);
					break;
				case "QuestionSystemAreaMappings":
					this.QuestionSystemAreaMappings.Add((QuestionSystemAreaMappingEntity)relatedEntity);
					break;
				case "QuestionVesTypeMappings":
					this.QuestionVesTypeMappings.Add((QuestionVesTypeMappingEntity)relatedEntity);
					break;
				case "MarineQuestionAnswerDetails":
					this.MarineQuestionAnswerDetails.Add((MarineQuestionAnswerDetailEntity)relatedEntity);
					break;
			}
		}
		

		/// <summary> Unsets the related entity property to the entity specified. If the property name specified is recognized as a valid navigator property, and the property name specified indicates a 1:1 relation, the inverse relation is removed as well</summary>
		/// <param name="relatedEntity">Related entity to add to the collection, or set as property.</param>
		/// <param name="fieldName">Name of the field referring to the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side of the entity to unset the current entity as the related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InspectionAttributeLookup":
					// signalRelatedEntity is false because the other side already started the
					// removal. Signalling back would loop.
					DesetupSyncInspectionAttributeLookup(false, true);
					break;
				case "QuestionAnswerListLibrary":
					DesetupSyncQuestionAnswerListLibrary(false, true);
					break;
				case "VesselAttributeLookup":
					DesetupSyncVesselAttributeLookup(false, true);
					break;
				case "InspectionTypeQuestionMappings":
					this.PerformRelatedEntityRemoval(this.InspectionTypeQuestionMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "QuestionSystemAreaMappings":
					this.PerformRelatedEntityRemoval(this.QuestionSystemAreaMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "QuestionVesTypeMappings":
					this.PerformRelatedEntityRemoval(this.QuestionVesTypeMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MarineQuestionAnswerDetails":
					this.PerformRelatedEntityRemoval(this.MarineQuestionAnswerDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}

		/// <summary> Gets a list of all entities this entity has a dependency on. These entities will consequently be saved disregarding the recursion preventation. If an
		/// entity required for a save process is dirty it will always be saved with a cascade regardless of the recursion prevention, as otherwise the required entity would not
		/// be saved, and the entity would be left in a dirty state.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Returns an empty list, so a save never forces a cascade save of another entity
			// first.
			var toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary> Gets a list of all entities this entity has a relation to, which have an FK on this entity, and thus are depending on this entity.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			// Only the lookups that are actually loaded are returned. Null navigators are skipped.
			if(_inspectionAttributeLookup!=null)
			{
				toReturn.Add(_inspectionAttributeLookup);
			}
			if(_questionAnswerListLibrary!=null)
			{
				toReturn.Add(_questionAnswerListLibrary);
			}
			if(_vesselAttributeLookup!=null)
			{
				toReturn.Add(_vesselAttributeLookup);
			}
			return toReturn;
		}


		/// <summary> Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			// Going through the properties creates any null collection, so all four are always
			// returned, never null.
			toReturn.Add(this.InspectionTypeQuestionMappings);
			toReturn.Add(this.QuestionSystemAreaMappings);
			toReturn.Add(this.QuestionVesTypeMappings);
			toReturn.Add(this.MarineQuestionAnswerDetails);
			return toReturn;
		}


		/// <summary> ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to
		/// serialize the rest.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty or null collection, or an entity marked for deletion, is stored as null
				// to keep the payload small. The deserializing constructor copes with null.
				info.AddValue("_inspectionTypeQuestionMappings", ((this._inspectionTypeQuestionMappings!=null) && (this._inspectionTypeQuestionMappings.Count>0) && !this.MarkedForDeletion ? this._inspectionTypeQuestionMappings : null));
				info.AddValue("_questionSystemAreaMappings", ((this._questionSystemAreaMappings!=null) && (this._questionSystemAreaMappings.Count>0) && !this.MarkedForDeletion ? this._questionSystemAreaMappings : null));
				info.AddValue("_questionVesTypeMappings", ((this._questionVesTypeMappings!=null) && (this._questionVesTypeMappings.Count>0) && !this.MarkedForDeletion ? this._questionVesTypeMappings : null));
				info.AddValue("_marineQuestionAnswerDetails", ((this._marineQuestionAnswerDetails!=null) && (this._marineQuestionAnswerDetails.Count>0) && !this.MarkedForDeletion ? this._marineQuestionAnswerDetails : null));
				info.AddValue("_inspectionAttributeLookup", (!this.MarkedForDeletion?_inspectionAttributeLookup:null));
				info.AddValue("_questionAnswerListLibrary", (!this.MarkedForDeletion?_questionAnswerListLibrary:null));
				info.AddValue("_vesselAttributeLookup", (!this.MarkedForDeletion?_vesselAttributeLookup:null));
			}

			// Base fields are serialized in every mode. Only the related members depend on
			// Optimization.
			base.GetObjectData(info, context);
		}
		
		/// <summary> Gets all relations of this entity, as a list.</summary>
		/// <returns>A list of all relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.QuestionnaireLibraryRelations().GetAllRelations();
		}

		/// <summary>Gets all related data objects, by their name</summary>
		/// <returns>name-value pairs of all related elements</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("InspectionAttributeLookup", _inspectionAttributeLookup);
			toReturn.Add("QuestionAnswerListLibrary", _questionAnswerListLibrary);
			toReturn.Add("VesselAttributeLookup", _vesselAttributeLookup);
			toReturn.Add("InspectionTypeQuestionMappings", _inspectionTypeQuestionMappings);
			toReturn.Add("QuestionSystemAreaMappings", _questionSystemAreaMappings);
			toReturn.Add("QuestionVesTypeMappings", _questionVesTypeMappings);
			toReturn.Add("MarineQuestionAnswerDetails", _marineQuestionAnswerDetails);
			return toReturn;
		}



		/// <summary>Creates a predicate bucket to fetch the related entities of type 'InspectionTypeQuestionMappingEntity'.</summary>
		/// <returns>The predicate bucket which filters on this entity's primary key.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionTypeQuestionMappings()
		{
			IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters the mapping rows on this entity's current QudId. If QudId is null, the
			// filter compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTypeQuestionMappingFields.QudId, null, ComparisonOperator.Equal, this.QudId));
			return bucket;
		}

		/// <summary>Creates a predicate bucket to fetch the related entities of type 'QuestionSystemAreaMappingEntity'.</summary>
		/// <returns>The predicate bucket which filters on this entity's primary key.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoQuestionSystemAreaMappings()
		{
			IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.QuestionSystemAreaMappingFields.QudId, null, ComparisonOperator.Equal, this.QudId));
			return bucket;
		}

		/// <summary>Creates a predicate bucket to fetch the related entities of type 'QuestionVesTypeMappingEntity'.</summary>
		/// <returns>The predicate bucket which filters on this entity's primary key.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoQuestionVesTypeMappings()
		{
			IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.QuestionVesTypeMappingFields.QudId, null, ComparisonOperator.Equal, this.QudId));
			return bucket;
		}

		/// <summary>Creates a predicate bucket to fetch the related entities of type 'MarineQuestionAnswerDetailEntity'.</summary>
		/// <returns>The predicate bucket which filters on this entity's primary key.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMarineQuestionAnswerDetails()
		{
			IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MarineQuestionAnswerDetailFields.QudId, null, ComparisonOperator.Equal, this.QudId));
			return bucket;
		}

		/// <summary>Creates a predicate bucket to fetch the related entity of type 'InspectionAttributeLookupEntity'.</summary>
		/// <returns>The predicate bucket which filters on this entity's foreign key.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionAttributeLookup()
		{
			IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Builds the lookup query from the foreign key IalIdType, not from the cached related
			// entity.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionAttributeLookupFields.IalId, null, ComparisonOperator.Equal, this.IalIdType));
			return bucket;
		}

		/// <summary>Creates a predicate bucket to fetch the related entity of type 'QuestionAnswerListLibraryEntity'.</summary>
		/// <returns>The predicate bucket which filters on this entity's foreign key.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoQuestionAnswerListLibrary()
		{
			IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.QuestionAnswerListLibraryFields.QalId, null, ComparisonOperator.Equal, this.QalId));
			return bucket;
		}

		/// <summary>Creates a predicate bucket to fetch the related entity of type 'VesselAttributeLookupEntity'.</summary>
		/// <returns>The predicate bucket which filters on this entity's foreign key.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookup()
		{
			IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselAttributeLookupFields.VlkId, null, ComparisonOperator.Equal, this.VlkIdSource));
			return bucket;
		}


		/// <summary>Creates the <see cref="IEntityFactory2" />  for this type of entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.QuestionnaireLibraryEntityFactory));
		}


		/// <summary>Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of these four must match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue, because the queue carries no names.
			collectionsQueue.Enqueue(this._inspectionTypeQuestionMappings);
			collectionsQueue.Enqueue(this._questionSystemAreaMappings);
			collectionsQueue.Enqueue(this._questionVesTypeMappings);
			collectionsQueue.Enqueue(this._marineQuestionAnswerDetails);
		}

		/// <summary> Gets from the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order the collections were enqueued. The base class runs first
			// because it enqueued first.
			this._inspectionTypeQuestionMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeQuestionMappingEntity>) collectionsQueue.Dequeue();
			this._questionSystemAreaMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<QuestionSystemAreaMappingEntity>) collectionsQueue.Dequeue();
			this._questionVesTypeMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<QuestionVesTypeMappingEntity>) collectionsQueue.Dequeue();
			this._marineQuestionAnswerDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineQuestionAnswerDetailEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has at least one member (one level deeper) with data</summary>
		/// <returns>
		///   <c>true</c> if this instance has populated members; otherwise, <c>false</c>.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false;
			// A collection counts as populated once it exists, even if it is empty.
			toReturn = toReturn || (this._inspectionTypeQuestionMappings != null);
			toReturn = toReturn || (this._questionSystemAreaMappings != null);
			toReturn = toReturn || (this._questionVesTypeMappings != null);
			toReturn = toReturn || (this._marineQuestionAnswerDetails != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag in requiredQueue decides whether this position gets a new collection or
			// null. The queue must hold four flags after the base class has taken its own.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeQuestionMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionTypeQuestionMappingEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<QuestionSystemAreaMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(QuestionSystemAreaMappingEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<QuestionVesTypeMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(QuestionVesTypeMappingEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineQuestionAnswerDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MarineQuestionAnswerDetailEntityFactory))) : null));
		}



		#endregion
	}
}
