///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.10
// Code is generated on: 17/11/2023 10:06:24
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates driver application name: ORMFabrication
//////////////////////////////////////////////////////////////
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Text;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;



namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	
	/// <summary>Entity class which represents the entity 'FormGridLayout'.<br/><br/></summary>
	[Serializable]
	public partial class FormGridLayoutEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		#region Class Member Declarations
		private FormAssignmentEntity _formAssignment;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static FormGridLayoutEntity()
		{
			// Runs once per type, so every instance shares the same custom property dictionaries.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// The rule set starts empty; rules are added by name and run in ValidateThis.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public FormGridLayoutEntity():base("FormGridLayoutEntity")
		{
			// Both validator and fields are null, so the entity starts empty with no validator.
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. Used for passing an existing fields object to a new entity, mainly in entity fetch routines</param>
		public FormGridLayoutEntity(IEntityFields2 fields):base("FormGridLayoutEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this FormGridLayoutEntity</param>
		public FormGridLayoutEntity(IValidator validator):base("FormGridLayoutEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor. Overload which accepts values for primary key fields (pk fields ready)</summary>
		/// <param name="formGridLayoutId">PK value for FormGridLayout which data should be fetched into this FormGridLayout object</param>
		public FormGridLayoutEntity(string formGridLayoutId):base("FormGridLayoutEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set here; the other fields stay unset until the entity is fetched.
			this.FormGridLayoutId = formGridLayoutId;
		}
		
		/// <summary> CTor. Overload which accepts values for primary key fields (pk fields ready)</summary>
		/// <param name="formGridLayoutId">PK value for FormGridLayout which data should be fetched into this FormGridLayout object</param>
		/// <param name="validator">The custom validator object for this FormGridLayoutEntity</param>
		public FormGridLayoutEntity(string formGridLayoutId, IValidator validator):base("FormGridLayoutEntity")
		{
			InitClassEmpty(validator, null);
			this.FormGridLayoutId = formGridLayoutId;
		}

		/// <summary> Private CTor, called from Clone() and CreateEntityTransactionClone()</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FormGridLayoutEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// during serialization, the event handlers aren't serialized and therefore won't survive. We'll have to re-establish our own after serialization
			// for that we've to re-create our validationrules and it could be we've to rewire entity events from related entities as well. 
			// by performing the deserialization specific setup here, we'll avoid doing that work again on each save etc.
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the related entity is not written by GetObjectData, so it is
			// not read back here either and no event wiring is restored.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._formAssignment = (FormAssignmentEntity)info.GetValue("_formAssignment", typeof(FormAssignmentEntity));
				if(this._formAssignment!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription on the
					// related assignment has to be wired up again after deserialization.
					this._formAssignment.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END

				// Fixup the FK fields array so it has valid content. This is necessary for proper change-event subscription to fields. 
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary>Performs the desync setup when a FK field was changed.</summary>
		/// <param name="fieldIndex">The index of the FK which field was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((FormGridLayoutFieldIndex)fieldIndex)
			{
				// Changing AssignmentId directly makes the loaded FormAssignment stale, so the
				// reference is dropped while the new FK value is kept (resetFKFields is false).
				case FormGridLayoutFieldIndex.AssignmentId:
					DesetupSyncFormAssignment(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FormAssignment":
					// Goes through the public property so the same sync logic applies to
					// prefetched entities as to entities assigned in code.
					this.FormAssignment = (FormAssignmentEntity)entity;
					break;
				default:
					// Names not known here are passed on to the partial-class hook rather than
					// ignored.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations collection for a field which is mapped on a related field in a different entity.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection instance with the relations necessary to get to the target entity from this entity, or an empty collection if the field is not a related entity field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return FormGridLayoutEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations collection for a field which is mapped on a related field in a different entity. Static implementation.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection instance with the relations necessary to get to the target entity from this entity, or an empty collection if the field is not a related entity field</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "FormAssignment":
					// FormAssignment is the only relation; any other name yields an empty
					// collection rather than an error.
					toReturn.Add(Relations.FormAssignmentEntityUsingAssignmentId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Checks whether all one-way relations for the relation specified by the propertyname parameter are set. Only recursive if one of the sub-entities in a one-way relation
		/// is not set which will trigger an create new action.</summary>
		/// <param name="propertyName">Name of property mapping onto relation to check</param>
		/// <returns>true if all set, false otherwise</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfNonSetRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfNonSetRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FormAssignment":
					SetupSyncFormAssignment(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity. Param is ignored for single-sided unset.</param>
		/// <param name="fieldName">Name of the field which represents the relation to unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will signal the manytoone collection that an entity went away. Set to false if deleting the entity for example.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FormAssignment":
					// When the relation is unset, the FK field is reset as well, so AssignmentId
					// no longer points at the removed assignment.
					DesetupSyncFormAssignment(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entities this entity depends on in this graph (so entities required to be saved BEFORE this entity is saved (many-to-one relations)</summary>
		/// <returns>List with entities this entity depends on to save.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity is returned here in the list of those saved before this one.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities this entity has a dependency on, thus which entities should be saved after this entity (one-to-many and one-to-one relations)</summary>
		/// <returns>List with entities this entity depends on to save.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_formAssignment!=null)
			{
				// The assignment is returned here in the list used for entities saved after this
				// one.
				toReturn.Add(_formAssignment);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entities which are IEntityCollections with an any-to-any relation to this entity and which should be processed during save</summary>
		/// <returns>List with IEntityCollection references which should be processed during a recursive save</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is not serialized while this entity is marked for deletion;
				// null is stored in its place so the deserialization constructor still finds the
				// key.
				info.AddValue("_formAssignment", (!this.MarkedForDeletion?_formAssignment:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FormGridLayoutRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'FormAssignment' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoFormAssignment()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Builds a filter on FormAssignmentId equal to this entity's AssignmentId; a null
			// AssignmentId gives a predicate that compares with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FormAssignmentFields.FormAssignmentId, null, ComparisonOperator.Equal, this.AssignmentId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FormGridLayoutEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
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
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("FormAssignment", _formAssignment);
			return toReturn;
		}
		
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an entry, even an empty one, so lookups by field name always
			// find a dictionary.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AssignmentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ColumnIndex", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ColumnName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ColumnType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FieldName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FormGridLayoutId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Width", fieldHashtable);
		}
		#endregion
		
		/// <summary>Removes the sync logic for member _formAssignment</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFormAssignment(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unhooks the property-changed handler and, when asked, tells the assignment to remove
			// this layout from its FormGridLayouts collection.
			this.PerformDesetupSyncRelatedEntity( _formAssignment, new PropertyChangedEventHandler( OnFormAssignmentPropertyChanged ), "FormAssignment", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFormGridLayoutRelations.FormAssignmentEntityUsingAssignmentIdStatic, true, signalRelatedEntity, "FormGridLayouts", resetFKFields, new int[] { (int)FormGridLayoutFieldIndex.AssignmentId } );
			// Cleared after desync so the field never holds an entity whose events are no longer
			// wired.
			_formAssignment = null;
		}
		
		/// <summary>setups the sync logic for member _formAssignment</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFormAssignment(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, which avoids unhooking and rehooking
			// the same handlers.
			if(_formAssignment!=relatedEntity)
			{		
				// The previous assignment is detached and its FK values reset before the new one
				// is attached, so the layout is never linked to two assignments at once.
				DesetupSyncFormAssignment(true, true);
				_formAssignment = (FormAssignmentEntity)relatedEntity;
				// The true argument marks this side as the FK side of the m:1 relation, so
				// AssignmentId is synced from the assigned entity's key.
				this.PerformSetupSyncRelatedEntity( _formAssignment, new PropertyChangedEventHandler( OnFormAssignmentPropertyChanged ), "FormAssignment", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFormGridLayoutRelations.FormAssignmentEntityUsingAssignmentIdStatic, true, new string[] { } );
			}
		}
		

		/// <summary>Handles property change notifications of related entities</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">Property change arguments</param>
		private void OnFormAssignmentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Initializes this instance, forced by one of the constructors.</summary>
		/// <param name="validator">The validator object for this FormGridLayoutEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmptySingleHook
			// __LLBLGENPRO_USER_CODE_REGION_END		
			OnInitializing();
			// Fetch routines pass existing fields in; otherwise a fresh field set is built for a
			// new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs only after Fields and Validator exist, so injected members
			// can use them.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
		
			OnInitialized();

		}

		
		#region Included code

		#endregion
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
		
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}


		#region Class Property Declarations
		/// <summary> Gets the Relations object, which constructs RelationShip objects which follow the relations defined for this entity.<br/><br/></summary>
		/// <returns></returns>
		public static RelationClasses.FormGridLayoutRelations Relations {get { return new RelationClasses.FormGridLayoutRelations(); }}
		
		/// <summary>Returns prefetch path element(s) which will fetch the related entities for associated entities of type 'FormAssignment'</summary>
		public static IPrefetchPathElement2 PrefetchPathFormAssignment
		{
			// Relies on GetRelationsForField returning exactly one relation for FormAssignment, so
			// index 0 always exists.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FormAssignmentEntityFactory))), (IEntityRelation)GetRelationsForField("FormAssignment")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormGridLayoutEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormAssignmentEntity, 0, null, null, null, null, "FormAssignment", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary> The custom properties for the fields of this entity type. The returned Dictionary should NOT be modified.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Dictionary should NOT be modified.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
		/// <summary> The AssignmentId property of the Entity FormGridLayout<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FormGridLayout"."AssignmentId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is database assigned, is PK, is generated in database, etc.): property should not be empty, is FK field, is part of relation 'FormAssignment' (m:1)</remarks>
		/// <summary>Gets / sets the value of the AssignmentId property.</summary> 
		public virtual System.String AssignmentId
		{
			get { return (System.String)GetValue((int)FormGridLayoutFieldIndex.AssignmentId, true); }
			set	{ SetValue((int)FormGridLayoutFieldIndex.AssignmentId, value); }
		}

		/// <summary> The ColumnIndex property of the Entity FormGridLayout<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FormGridLayout"."ColumnIndex".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is database assigned, is PK, is generated in database, etc.): can be empty, is normal field.</remarks>
		/// <summary>Gets / sets the value of the ColumnIndex property.</summary> 
		public virtual System.Int32 ColumnIndex
		{
			get { return (System.Int32)GetValue((int)FormGridLayoutFieldIndex.ColumnIndex, true); }
			set	{ SetValue((int)FormGridLayoutFieldIndex.ColumnIndex, value); }
		}

		/// <summary> The ColumnName property of the Entity FormGridLayout<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FormGridLayout"."ColumnName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is database assigned, is PK, is generated in database, etc.): can be empty, is normal field.</remarks>
		/// <summary>Gets / sets the value of the ColumnName property.</summary> 
		public virtual System.String ColumnName
		{
			get { return (System.String)GetValue((int)FormGridLayoutFieldIndex.ColumnName, true); }
			set	{ SetValue((int)FormGridLayoutFieldIndex.ColumnName, value); }
		}

		/// <summary> The ColumnType property of the Entity FormGridLayout<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FormGridLayout"."ColumnType".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is database assigned, is PK, is generated in database, etc.): can be empty, is normal field.</remarks>
		/// <summary>Gets / sets the value of the ColumnType property.</summary> 
		public virtual System.String ColumnType
		{
			get { return (System.String)GetValue((int)FormGridLayoutFieldIndex.ColumnType, true); }
			set	{ SetValue((int)FormGridLayoutFieldIndex.ColumnType, value); }
		}

		/// <summary> The FieldName property of the Entity FormGridLayout<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FormGridLayout"."FieldName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is database assigned, is PK, is generated in database, etc.): can be empty, is normal field.</remarks>
		/// <summary>Gets / sets the value of the FieldName property.</summary> 
		public virtual System.String FieldName
		{
			get { return (System.String)GetValue((int)FormGridLayoutFieldIndex.FieldName, true); }
			set	{ SetValue((int)FormGridLayoutFieldIndex.FieldName, value); }
		}

		/// <summary> The FormGridLayoutId property of the Entity FormGridLayout<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FormGridLayout"."FormGridLayoutId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is database assigned, is PK, is generated in database, etc.): property should not be empty, is PK of entity, is identity/auto-generated, is generated in database (after insert)</remarks>
		/// <summary>Gets / sets the value of the FormGridLayoutId property.</summary> 
		public virtual System.String FormGridLayoutId
		{
			get { return (System.String)GetValue((int)FormGridLayoutFieldIndex.FormGridLayoutId, true); }
			set	{ SetValue((int)FormGridLayoutFieldIndex.FormGridLayoutId, value); }
		}

		/// <summary> The Rowguid property of the Entity FormGridLayout<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FormGridLayout"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is database assigned, is PK, is generated in database, etc.): property should not be empty, is database generated.</remarks>
		/// <summary>Gets / sets the value of the Rowguid property.</summary> 
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FormGridLayoutFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FormGridLayoutFieldIndex.Rowguid, value); }
		}

		/// <summary> The Width property of the Entity FormGridLayout<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FormGridLayout"."Width".<br/>Table field type characteristics (type, precision, scale, length): Float, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is database assigned, is PK, is generated in database, etc.): can be empty, is normal field.</remarks>
		/// <summary>Gets / sets the value of the Width property.</summary> 
		public virtual System.Double Width
		{
			get { return (System.Double)GetValue((int)FormGridLayoutFieldIndex.Width, true); }
			set	{ SetValue((int)FormGridLayoutFieldIndex.Width, value); }
		}

		/// <summary> Gets / sets related entity of type 'FormAssignmentEntity' which is related to this entity via a relation of type 'm:1'.<br/></summary>
		[Browsable(false)]
		public virtual FormAssignmentEntity FormAssignment
		{
			get { return _formAssignment; }
			set
			{
				// During deserialization the navigator bypasses the normal setter so that no
				// related collection is signalled while the object graph is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncFormAssignment(value);
				}
				else
				{
					// Outside deserialization this also keeps the assignment's FormGridLayouts
					// collection in step with this reference.
					SetSingleRelatedEntityNavigator(value, "FormGridLayouts", "FormAssignment", _formAssignment, true); 
				}
			}
		}

		#endregion
		#region LLBLGen Pro Library-Specific - DO NOT REMOVE!

		/// <summary> Determines in which hierarchy this Entity instance is a member of.</summary>
		/// <remarks>Will always return InheritanceHierarchyType.None for this Entity instance in the DAL.ShipSure
		/// <br/>as hierarchyinfo is not read.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Indicates whether this entity is a subtype</summary>
		/// <remarks>Will always return false for this Entity instance in the DAL.ShipSure
		/// <br/>as hierarchyinfo is not read.</remarks>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false;}
		}

		/// <summary>Returns the actual entity type value for this entity object.</summary>
		/// <remarks>Used for filter predicates which filter on type</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormGridLayoutEntity; }
		}

		#endregion


		#region Custom Entity code

		#region Overridden protected methods

		/// <summary>
		/// Called when [initialized]. Base implementation does nothing.
		/// </summary>
		protected override void OnInitialized()
		{
			
			
		}

			
		/// <summary>
		/// Raised when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets the is valid entity.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on a real change, so calling validation repeatedly with the
				// same result raises ValidationChanged once.
				if(_isValid == value)
					return;

				_isValid = value;
				if (ValidationChanged != null)
					ValidationChanged(this,EventArgs.Empty);
			}
		}


		/// <summary>
		/// Validates this entity including all relationship entities
		/// also sets the datafield IsValidEntity
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
		
			// Each rule returns an error message, or null or an empty string when the field
			// passes. Only non-empty results are recorded against the field named by the rule's
			// key.
			foreach (var kvp in _validationRules)
			{
				var result = kvp.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(kvp.Key, result, false);
					// Raising PropertyChanged for the field lets bound controls pick up the new
					// error state.
					OnPropertyChanged(kvp.Key);
				}
			}

			// now set the entity to be valid/invalid
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			// The entity counts as valid only when no field errors are held at all, so errors
			// recorded through SetRelatedEntityFieldError also make the save fail.
			return IsValidEntity;
			
		}

		/// <summary>
		/// Handle auditing.
		/// </summary>
		private void SetAuditFields()
		{
			// perform auditing by exception
			var ctu = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Audit columns are matched by name suffix, so any field ending in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is filled, whatever its prefix.
			foreach (var field in Fields.GetFieldNames())
			{
				// Created fields are set only while the entity is new; on later saves only the
				// updated fields change.
				if (IsNew) // handle created by fields
				{
					if (field.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field's existing value in place rather than
						// writing null.
						if (ctu.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = ctu.GetCurrentUser().UserId;
						}
					}
					if (field.EndsWith("CreatedOn"))
					{
						// DateTime.Now gives local server time, not UTC.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}
				
				if (field.EndsWith("UpdatedBy")) // handle updated by fields
				{
					if (ctu.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = ctu.GetCurrentUser().UserId;
					}
				}

				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now; // handle updated on fields
				}

			}
		}

		/// <summary>
		/// When true, saves leave the audit columns exactly as the caller set them.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called when [before entity save]. Used for checking if we have a valid entity. 
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, then auditing, then validation, then key generation.
			// Auditing comes before validation so that rules see the filled audit values.
			base.OnBeforeEntitySave();

			// set auditing fields - we're handling auditing on save.
			if (!ByPassAutoAuditing)
			{
			// Skipped when ByPassAutoAuditing is true, so any audit columns keep whatever values
			// the caller set.
			SetAuditFields();
            }

			// first check if this entity is valid for saving
		
			if (!ValidateThis())
			{
				// we can't save this invalid entity
                var sb = new StringBuilder();
            	
				// The error dictionary can be null, so it is checked before its messages are
				// joined into the exception text.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var e in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						// Each field error goes on its own line, so two failing fields give the
						// header line followed by two message lines.
						sb.Append(e.Value);						
					}
				}
				// stop the save
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +Environment.NewLine + sb, this);
                
			}

			// A key is generated only for a new entity with exactly one primary key field;
			// composite keys and already persisted rows keep whatever values they hold.
			if (IsNew && PrimaryKeyFields.Count == 1)
			{
				// Only a string key goes through the generator here; numeric keys are left to the
				// database or the caller.
				if (PrimaryKeyFields[0].DataType == typeof(System.String)) // guid generator for string PK
				{
						var pkgen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
					// The generator decides per entity whether the standard identifier scheme
					// applies; when it returns false, the key field is left untouched.
					if (pkgen.IsEvraToStandardIdentifier(this))
                    {
                        // A key set by the caller, for example through the constructor that takes
                        // formGridLayoutId, is never overwritten; only a null value triggers
                        // generation.
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
							var s = pkgen.GeneratePrimaryKey(this);
							// The key is assigned after validation has passed, so a rejected save
							// never consumes a generated key.
							PrimaryKeyFields[0].CurrentValue = s;
                        }
                    }
				}
			}

		}

		#endregion

		/// <summary>
		/// This function is used to set a error to a custom validation rule in the entity
		/// and will automatically raise a PropertyChanged event
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Raises PropertyChanged for the field after recording the error, as ValidateThis
			// does, so bindings refresh.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

	

		#endregion


		#region Custom Related Entity code

		/// <summary>
		/// Member names
		/// </summary>
		public static class MemberNames
		{
            /// <summary>
            /// Property name of the m:1 navigator, matching the name used in the relation switches
            /// above.
            /// </summary>
            public static readonly string FormAssignment = "FormAssignment";
        }
		#endregion
	}
}
