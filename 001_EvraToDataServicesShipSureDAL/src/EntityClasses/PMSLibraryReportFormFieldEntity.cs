using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>
	/// Entity class which represents the entity 'PMSLibraryReportFormField'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class PMSLibraryReportFormFieldEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		#region Class Member Declarations
		private PMSLibraryReportFormEntity _pMSLibraryReportForm;
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		
		#endregion
		
		/// <summary>Initializes the <see cref="PMSLibraryReportFormFieldEntity"/> class.</summary>
		static PMSLibraryReportFormFieldEntity()
		{
			// Every field name gets its own empty map, so lookups by field name never miss for the
			// fifteen mapped fields.
			SetupCustomPropertyHashtables();
		}

		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="PMSLibraryReportFormFieldEntity"/> class.</summary>
		public PMSLibraryReportFormFieldEntity():base("PMSLibraryReportFormFieldEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PMSLibraryReportFormFieldEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the Fields property. Caller is responsible for the correct initialization of the object.</param>
		public PMSLibraryReportFormFieldEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("PMSLibraryReportFormFieldEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="PMSLibraryReportFormFieldEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this PMSLibraryReportFormFieldEntity</param>
		public PMSLibraryReportFormFieldEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("PMSLibraryReportFormFieldEntity")
		{
			InitClassEmpty(validator, null);	

		}
		
		/// <summary>Initializes a new instance of the <see cref="PMSLibraryReportFormFieldEntity"/> class.</summary>
		/// <param name="plfId">PK value for PMSLibraryReportFormField which data should be fetched into this PMSLibraryReportFormField object</param>
		public PMSLibraryReportFormFieldEntity(System.String plfId):base("PMSLibraryReportFormFieldEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only fills PlfId; no data is loaded here.
			this.PlfId = plfId;
		}

		/// <summary>Initializes a new instance of the <see cref="PMSLibraryReportFormFieldEntity"/> class.</summary>
		/// <param name="plfId">PK value for PMSLibraryReportFormField which data should be fetched into this PMSLibraryReportFormField object</param>
		/// <param name="validator">The custom validator object for this PMSLibraryReportFormFieldEntity</param>
		public PMSLibraryReportFormFieldEntity(System.String plfId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("PMSLibraryReportFormFieldEntity")
		{
			InitClassEmpty(validator, null);
			this.PlfId = plfId;
		}

		/// <summary>Private constructor, for (UN)serialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected PMSLibraryReportFormFieldEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The field initializer does not run on the serialization path, so the rules
			// dictionary is created here to stay non-null.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// With Fast serialization the related form is neither written nor read, so after
			// deserialization it comes back null and is not restored here.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// The related form is hooked to AfterSave again because event handlers are not
				// serialized.
				_pMSLibraryReportForm = (PMSLibraryReportFormEntity)info.GetValue("_pMSLibraryReportForm", typeof(PMSLibraryReportFormEntity));
				if(_pMSLibraryReportForm!=null)
				{
					_pMSLibraryReportForm.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
			
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has changed. This function will sync the switch the references on releated objects. </summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PMSLibraryReportFormFieldFieldIndex)fieldIndex)
			{
				// Changing PjlId directly drops the loaded form without resetting the foreign key,
				// so the new PjlId value is kept.
				case PMSLibraryReportFormFieldFieldIndex.PjlId:
					DesetupSyncPMSLibraryReportForm(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}	

		/// <summary>Sets the related entity property to the entity specified. If the propertyname is not found, the code will throw an ORMException.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PMSLibraryReportForm":
					this.PMSLibraryReportForm = (PMSLibraryReportFormEntity)entity;
					break;
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
					// __LLBLGENPRO_USER_CODE_REGION_END
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations for the field with the fieldname specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>a RelationCollection with the relations which relate to the foreign key fields represented by the field with the field name specified.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// An unknown field name returns an empty collection rather than throwing.
			switch(fieldName)
			{
				case "PMSLibraryReportForm":
					toReturn.Add(Relations.PMSLibraryReportFormEntityUsingPjlId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the propertyname specified is a one way / single sided relation. If the passed in
		/// propertyname is null, it will return a value indicating if the entity has any single-sided relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity.</param>
		/// <param name="fieldName">Name of the field which points to, or should point to the passed in entity, based on the FK fields the relation uses.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PMSLibraryReportForm":
					SetupSyncPMSLibraryReportForm(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property for the name fieldName passed in. If the related entity is a contained object, its reference will be set to null</summary>
		/// <param name="relatedEntity">Entity to unset.</param>
		/// <param name="fieldName">Name of the field which used to point to the passed in entity, based on the FK fields the relation uses.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PMSLibraryReportForm":
					// The form side initiated this unset, so it is not signalled back, which
					// avoids a loop; the foreign key is reset.
					DesetupSyncPMSLibraryReportForm(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the related entities which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>A list of the depending related entities</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets the related entities this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>A list of the related entities this entity depends on</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			// The parent form is listed only when it is loaded, so saving recursively saves that
			// form before this row.
			if(_pMSLibraryReportForm!=null)
			{
				toReturn.Add(_pMSLibraryReportForm);
			}
			return toReturn;
		}


		/// <summary>Gets all entity collections stored as member variables in this entity.</summary>
		/// <returns>A list of all entity collections stored as member variables in this entity</returns>
		protected override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<IEntityCollection2> toReturn = new System.Collections.Generic.List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes a null parent, so the deleted record
				// does not carry its form across.
				info.AddValue("_pMSLibraryReportForm", (!this.MarkedForDeletion?_pMSLibraryReportForm:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		protected override System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			return new PMSLibraryReportFormFieldRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PMSLibraryReportForm' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryReportForm()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This fetches the parent form by this entity's PjlId. A null PjlId gives a predicate
			// that compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryReportFormFields.PjlId, null, ComparisonOperator.Equal, this.PjlId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryReportFormFieldEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("PMSLibraryReportForm", _pMSLibraryReportForm);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();

			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjlId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlfCol", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlfCompulsory", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlfCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlfCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlfDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlfHeader", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlfId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlfLength", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlfRow", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlfShowOrder", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlfType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlfUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlfUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion



		
		/// <summary> Removes the sync logic for member _pMSLibraryReportForm</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPMSLibraryReportForm(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _pMSLibraryReportForm, new PropertyChangedEventHandler( OnPMSLibraryReportFormPropertyChanged ), "PMSLibraryReportForm", StaticPMSLibraryReportFormFieldRelations.PMSLibraryReportFormEntityUsingPjlIdStatic, true, signalRelatedEntity, "PMSLibraryReportFormFields", resetFKFields, new int[] { (int)PMSLibraryReportFormFieldFieldIndex.PjlId } );
			// The reference is cleared after the base call, because that call still needs the old
			// form to unhook its change handler.
			_pMSLibraryReportForm = null;
		}
		
		/// <summary>setups the sync logic for member _pMSLibraryReportForm</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPMSLibraryReportForm(IEntityCore relatedEntity)
		{
			// Setting the same form again does nothing. A different form first detaches the old
			// one and resets the foreign key, then attaches the new one.
			if(_pMSLibraryReportForm!=relatedEntity)
			{
				DesetupSyncPMSLibraryReportForm(true, true);
				_pMSLibraryReportForm = (PMSLibraryReportFormEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _pMSLibraryReportForm, new PropertyChangedEventHandler( OnPMSLibraryReportFormPropertyChanged ), "PMSLibraryReportForm", StaticPMSLibraryReportFormFieldRelations.PMSLibraryReportFormEntityUsingPjlIdStatic, true, new string[] {  } );
			}
		}

		/// <summary> Event handler for the proxy class when the related object has reported a property change</summary>	
		private void OnPMSLibraryReportFormPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PMSLibraryReportFormFieldEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A caller-supplied Fields object is used as given and is not checked here.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}


		/// <summary> The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PMSLibraryReportForm' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPMSLibraryReportForm
		{
			get
			{
				// Index 0 is valid because GetRelationsForField always adds exactly one relation
				// for "PMSLibraryReportForm".
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryReportFormEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryReportForm")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryReportFormFieldEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryReportFormEntity, 0, null, null, null, null, "PMSLibraryReportForm", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PMSLibraryReportFormFieldEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields for this entity type</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PMSLibraryReportFormFieldEntity.FieldsCustomProperties;}
		}


		/// <summary> Represents the field PjlId in the PMSLibraryReportFormField table.</summary>
		public virtual System.String PjlId
		{
			get { return (System.String)GetValue((int)PMSLibraryReportFormFieldFieldIndex.PjlId, true); }
			set	{ SetValue((int)PMSLibraryReportFormFieldFieldIndex.PjlId, value); }
		}

		/// <summary> Represents the field PlfCol in the PMSLibraryReportFormField table.</summary>
		public virtual System.Nullable<System.Int32> PlfCol
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PMSLibraryReportFormFieldFieldIndex.PlfCol, false); }
			set	{ SetValue((int)PMSLibraryReportFormFieldFieldIndex.PlfCol, value); }
		}

		/// <summary> Represents the field PlfCompulsory in the PMSLibraryReportFormField table.</summary>
		public virtual System.Boolean PlfCompulsory
		{
			get { return (System.Boolean)GetValue((int)PMSLibraryReportFormFieldFieldIndex.PlfCompulsory, true); }
			set	{ SetValue((int)PMSLibraryReportFormFieldFieldIndex.PlfCompulsory, value); }
		}

		/// <summary> Represents the field PlfCreatedBy in the PMSLibraryReportFormField table.</summary>
		public virtual System.String PlfCreatedBy
		{
			get { return (System.String)GetValue((int)PMSLibraryReportFormFieldFieldIndex.PlfCreatedBy, true); }
			set	{ SetValue((int)PMSLibraryReportFormFieldFieldIndex.PlfCreatedBy, value); }
		}

		/// <summary> Represents the field PlfCreatedOn in the PMSLibraryReportFormField table.</summary>
		public virtual System.DateTime PlfCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PMSLibraryReportFormFieldFieldIndex.PlfCreatedOn, true); }
			set	{ SetValue((int)PMSLibraryReportFormFieldFieldIndex.PlfCreatedOn, value); }
		}

		/// <summary> Represents the field PlfDeleted in the PMSLibraryReportFormField table.</summary>
		public virtual System.Boolean PlfDeleted
		{
			get { return (System.Boolean)GetValue((int)PMSLibraryReportFormFieldFieldIndex.PlfDeleted, true); }
			set	{ SetValue((int)PMSLibraryReportFormFieldFieldIndex.PlfDeleted, value); }
		}

		/// <summary> Represents the field PlfHeader in the PMSLibraryReportFormField table.</summary>
		public virtual System.String PlfHeader
		{
			get { return (System.String)GetValue((int)PMSLibraryReportFormFieldFieldIndex.PlfHeader, true); }
			set	{ SetValue((int)PMSLibraryReportFormFieldFieldIndex.PlfHeader, value); }
		}

		/// <summary> Represents the field PlfId in the PMSLibraryReportFormField table.</summary>
		public virtual System.String PlfId
		{
			get { return (System.String)GetValue((int)PMSLibraryReportFormFieldFieldIndex.PlfId, true); }
			set	{ SetValue((int)PMSLibraryReportFormFieldFieldIndex.PlfId, value); }
		}

		/// <summary> Represents the field PlfLength in the PMSLibraryReportFormField table.</summary>
		public virtual System.Nullable<System.Int32> PlfLength
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PMSLibraryReportFormFieldFieldIndex.PlfLength, false); }
			set	{ SetValue((int)PMSLibraryReportFormFieldFieldIndex.PlfLength, value); }
		}

		/// <summary> Represents the field PlfRow in the PMSLibraryReportFormField table.</summary>
		public virtual System.Nullable<System.Int32> PlfRow
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PMSLibraryReportFormFieldFieldIndex.PlfRow, false); }
			set	{ SetValue((int)PMSLibraryReportFormFieldFieldIndex.PlfRow, value); }
		}

		/// <summary> Represents the field PlfShowOrder in the PMSLibraryReportFormField table.</summary>
		public virtual System.Nullable<System.Int32> PlfShowOrder
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PMSLibraryReportFormFieldFieldIndex.PlfShowOrder, false); }
			set	{ SetValue((int)PMSLibraryReportFormFieldFieldIndex.PlfShowOrder, value); }
		}

		/// <summary> Represents the field PlfType in the PMSLibraryReportFormField table.</summary>
		public virtual System.String PlfType
		{
			get { return (System.String)GetValue((int)PMSLibraryReportFormFieldFieldIndex.PlfType, true); }
			set	{ SetValue((int)PMSLibraryReportFormFieldFieldIndex.PlfType, value); }
		}

		/// <summary> Represents the field PlfUpdatedBy in the PMSLibraryReportFormField table.</summary>
		public virtual System.String PlfUpdatedBy
		{
			get { return (System.String)GetValue((int)PMSLibraryReportFormFieldFieldIndex.PlfUpdatedBy, true); }
			set	{ SetValue((int)PMSLibraryReportFormFieldFieldIndex.PlfUpdatedBy, value); }
		}

		/// <summary> Represents the field PlfUpdatedOn in the PMSLibraryReportFormField table.</summary>
		public virtual System.DateTime PlfUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PMSLibraryReportFormFieldFieldIndex.PlfUpdatedOn, true); }
			set	{ SetValue((int)PMSLibraryReportFormFieldFieldIndex.PlfUpdatedOn, value); }
		}

		/// <summary> Represents the field Rowguid in the PMSLibraryReportFormField table.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PMSLibraryReportFormFieldFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PMSLibraryReportFormFieldFieldIndex.Rowguid, value); }
		}


		/// <summary> Gets / sets related entity of type 'PMSLibraryReportFormEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PMSLibraryReportFormEntity PMSLibraryReportForm
		{
			get
			{
				return _pMSLibraryReportForm;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPMSLibraryReportForm(value);
				}
				else
				{
					// Outside deserialization the setter goes through the navigator, which also
					// keeps the form's "PMSLibraryReportFormFields" collection and the PjlId
					// foreign key in step. During deserialization only the local reference is
					// rewired, because the other side is being rebuilt at the same time.
					SetSingleRelatedEntityNavigator( value, "PMSLibraryReportFormFields", "PMSLibraryReportForm", _pMSLibraryReportForm, true);
				}
			}
		}
	

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary> Gets a value indicating if this entity is a subtype. </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary> Gets the type of this entity instance, as an enum value of type EvraTo.DataServices.ShipSure.DAL.EntityType </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryReportFormFieldEntity; }
		}

		/// <summary> Gets an implementation of the Relations factory for this entity.</summary>
		public static new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PMSLibraryReportFormFieldRelations Relations
		{
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PMSLibraryReportFormFieldRelations(); }
		}
	
		protected override void OnInitialized()
		{
			base.OnInitialized();
			
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>
		/// Raised only from the IsValidEntity setter.
		/// </summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the value actually flips, so repeated
				// validations with the same outcome raise no event.
				if (_isValid == value)
					return;

				_isValid = value;
				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		public bool ValidateThis()
		{
			// Execute property validation
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Rule keys must be field names, because the error is stored per field and a
					// property change is raised under that name so bound views show it.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity depends on every field error recorded on the entity, not just the rules run
			// in the loop above. An error recorded before this call keeps the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// The user service is resolved from the global service locator on every save, so a
			// registration must exist before any save or this call fails.
			var service = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (string fieldName in Fields.GetFieldNames())
			{
				// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
				// UpdatedBy or UpdatedOn is stamped. For this entity that is PlfCreatedBy,
				// PlfCreatedOn, PlfUpdatedBy and PlfUpdatedOn. Created fields are written only
				// while the entity is new, so a later save keeps the first values.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field as it was rather than clearing it, so an
						// earlier value or the caller's own value stays.
						if (service.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = service.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Times use DateTime.Now, which is local server time, not UTC. Each field
						// reads the clock separately, so CreatedOn and UpdatedOn on a new record
						// can differ slightly.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (service.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = service.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Audit stamping runs before validation, so rules see the stamped CreatedBy,
			// CreatedOn, UpdatedBy and UpdatedOn values. Setting ByPassAutoAuditing lets a caller
			// keep audit values it supplied itself, for example during an import.
			if (!ByPassAutoAuditing) SetAuditFields();

			// Validate
			if (!ValidateThis())
			{
				var errorMsgGen = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var errormsg in DataErrorInfoErrorsPerField)
					{
						errorMsgGen.Append(Environment.NewLine);
						errorMsgGen.Append(errormsg.Value);
					}
				}
				// The message lists every entry in DataErrorInfoErrorsPerField, one per line after
				// a line break, so errors set earlier through SetRelatedEntityFieldError are
				// reported too, not only those from this save's rule run. The throw stops the save
				// before any key is generated below.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMsgGen.ToString(), this);
			}

			// Key generation runs after auditing and validation, so a record that fails validation
			// never receives a generated key. Only a new entity with a single string primary key
			// that is still null gets one. A key set by the caller, including an empty string, is
			// kept as given.
			if (IsNew)
			{
				// here we observe keys of type string
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// we want to initialize the key value if it's not been intialized
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyHelper = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether the standard identifier
							// scheme applies. When it does not, the key stays null and the save
							// goes on with it unset.
							if (primaryKeyHelper.IsEvraToStandardIdentifier(this))
							{
								var primaryKey = primaryKeyHelper.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This lets outside code, such as a parent validator, attach an error to a field here
			// and refresh the binding for it.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Provides the names of the members of the entity, 
		/// used when raising changed/changing states for the object.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name PMSLibraryReportForm</summary>
			public static readonly string PMSLibraryReportForm = "PMSLibraryReportForm";
		}

		#region Included Custom Code
		#endregion

	}
}	
