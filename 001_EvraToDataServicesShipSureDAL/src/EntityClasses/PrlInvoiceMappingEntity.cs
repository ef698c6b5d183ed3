using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PrlInvoiceMapping'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class PrlInvoiceMappingEntity : CommonEntityBase
	{
		private AccountSourceTypeEntity _accountSourceType;

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		private bool _isValid;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static PrlInvoiceMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		
		/// <summary> CTor</summary>
		public PrlInvoiceMappingEntity()
			: base("PrlInvoiceMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PrlInvoiceMappingEntity(IEntityFields2 fields)
			: base("PrlInvoiceMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PrlInvoiceMappingEntity</param>
		public PrlInvoiceMappingEntity(IValidator validator)
			: base("PrlInvoiceMappingEntity")
		{
			InitClassEmpty(validator, null);
		}

        /// <summary> CTor</summary>
		/// <param name="pimId"></param>
		public PrlInvoiceMappingEntity(System.String pimId)
			: base("PrlInvoiceMappingEntity")
		
		{
			InitClassEmpty(null, null);
				PimId = pimId;
		}

        /// <summary> CTor</summary>
		/// <param name="pimId"></param>
		/// <param name="validator">The custom validator object for this PrlInvoiceMappingEntity</param>
		public PrlInvoiceMappingEntity(System.String pimId, IValidator validator)
			: base("PrlInvoiceMappingEntity")
		
		{
			InitClassEmpty(validator, null);
				PimId = pimId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PrlInvoiceMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		
		{
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
        	if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_accountSourceType = (AccountSourceTypeEntity)info.GetValue("_accountSourceType", typeof(AccountSourceTypeEntity));
				if(_accountSourceType!=null)
				{
					_accountSourceType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				// Fixup. This entity is being serialized in an older serialization mode. The CTor used didn't call the Fixup routine so it has to be called
				// from here. This call will result in a call to the virtual method FixupDeserialization. If you override that method make sure you
				// are aware of that.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
				/// <summary>Performs the desync setup when a FK field is changed. Which happens when a related entity is set and the entity is concurrently saved, causing the real PK values to be copied into the related entity's FK fields.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PrlInvoiceMappingFieldIndex)fieldIndex)
			{
				case PrlInvoiceMappingFieldIndex.AstId:
					DesetupSyncAccountSourceType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary> Sets the related entity property to the entity specified. If the property name specified is recognized as a valid  navigator property (see other overload of this method for details), the related entity is set to it. 
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "AccountSourceType":
					this.AccountSourceType = (AccountSourceTypeEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets the relations of this entity, which target the field with the name specified</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>A collection of relationships targeting the Field specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
	
		/// <summary> Gets the relations of this entity, which target the field with the name specified. Static to allow static access</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>A collection of relationships targeting the Field specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "AccountSourceType":
					toReturn.Add(PrlInvoiceMappingEntity.Relations.AccountSourceTypeEntityUsingAstId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary> Checks if the one way related entity of the type 'AccountSourceTypeEntity' should be persisted. This method is called from a multi-entity save action to check if the entity has to be saved.</summary>
		/// <returns>true if the entity has to be saved, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName); 
			}
		}



		/// <summary> Sets the related entity property to the entity specified. If the property name specified is recognized as a valid  navigator property (see other overload of this method for details), the related entity is set to it. 
		/// </summary>
		/// <param name="relatedEntity">The related entity to link to this entity. If null, the contraining related entity object property is reset to null.</param>
		/// <param name="fieldName">Name of the fieldname for the relation to look at.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "AccountSourceType":
					SetupSyncAccountSourceType(relatedEntity);
					break;
				default:
				break;
			}
		}

		/// <summary>Unsets the related entity property and optionally removes it from our collection of related entities. If the property name specified is recognized as a valid  navigator property (see other overload of this method for details), the related entity is set to it. </summary>
		/// <param name="relatedEntity">The related entity to unlink from this entity</param>
		/// <param name="fieldName">Name of the fieldname for the relation to look at.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will call OnEntityRemoved on the related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "AccountSourceType":
					DesetupSyncAccountSourceType(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Collects the relatedEntities which have to be deleted first, otherwise the entities in the varnames list can't be deleted due to a foreign key conflict.</summary>
		/// <returns>
		/// List with entities to delete. This method will do so recursively, and is based on the entity graph present in the variables
		/// </returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
	
		/// <summary> Collects the entities which are depending on us and thus form an obstruction for the delete of this entity. If these entities are not yet deleted, an exception is raised.</summary>
		/// <returns>
		/// List with entities which should be deleted first, before the current entity can be deleted.This method will do so recursively, and is based on the entity graph present in the variables
		/// </returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_accountSourceType!=null)
			{
				toReturn.Add(_accountSourceType);
			}
			return toReturn;
		}

		/// <summary>Collects all related data for the entity.</summary>
		/// <returns>List with entities which are members of the entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Serializes the related entity unless this entity is marked for deletion.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_accountSourceType", (!this.MarkedForDeletion?_accountSourceType:null));
			}
			base.GetObjectData(info, context);
		}

	
		/// <summary> Gets all the relationships defined for this entity, independent of their type, and returns them in a list. This method is
		/// useful for dependency resolution.</summary>
		/// <returns>List with all relations for this entity, hierarchy-independent.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PrlInvoiceMappingRelations().GetAllRelations();
		}
		
		/// <summary> Retrieves the related entities which are related via a relation of the type 'one-to-one' and 'one-to-many' (as it is defined for this entity) and stores it local for optimization purposes.
		/// The related entity is retrieved through the relation specified and the filter is applied to the related entity's table.
		/// Using this method will result in an additional query to be executed. Use GetMultiManyToOne() for retrieving all related entities using 1:n relations in 1 query.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoAccountSourceType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AccountSourceTypeFields.AstId, null, ComparisonOperator.Equal, this.AstId));
			return bucket;
		}


		/// <summary>Creates a new EntityFactory object which is the factory used to produce new entity objects. Has to be overriden in concrete entity implementations. </summary>
		/// <returns>A new factory object</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlInvoiceMappingEntityFactory));
		}
#if !PORTABLE
		/// <summary>Adds the member collections to queue for the schema where the queue is used to fetch all related data.</summary>
		/// <param name="collectionsQueue">The collections queue used to fetch all related data</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{	
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue for this schema where the queue is used to fetch all related data.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
#endif



		/// <summary>Determines whether this entity has AllMemberEntityCollections populated</summary>
		/// <returns>true if there are any populated entity collections in this entity, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool result = false;
			return result  || base.HasPopulatedMemberEntityCollections();
		}

#if !PORTABLE
		/// <summary>Creates the member entity collections queue for the schema where the queue is used to fetch a full hierarchy, and the required flag is set for use of fetching a full hierarchy centric graph.</summary>
		/// <param name="collectionsQueue">The queue used to contain all entity collections.</param>
		/// <param name="requiredQueue">The queue used to contain the information if calls on the entity collections are required(true) or optional(false)</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
#endif	

		/// <summary>Gets all related data objects of this entity to the dictionary passed in </summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("AccountSourceType", _accountSourceType);
			return toReturn;
		}
		

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary> Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AstId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PimCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PimCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PimId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PimUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PimUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReferenceId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		

		/// <summary> Desets the AccountSourceType relation setup, effectively disposing it.</summary>
		/// <param name="signalRelatedEntity">If set to true, will call the UnsetRelatedEntity routine on the entity to desync, otherwise it will call the SetRelatedEntity routine.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncAccountSourceType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_accountSourceType, new PropertyChangedEventHandler( OnAccountSourceTypePropertyChanged ), "AccountSourceType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlInvoiceMappingRelations.AccountSourceTypeEntityUsingAstIdStatic, true, signalRelatedEntity, "PrlInvoiceMappings", resetFKFields, new int[] { (int)PrlInvoiceMappingFieldIndex.AstId } );
			_accountSourceType = null;
		}
		
		/// <summary> setups the sync logic for member _accountSourceType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountSourceType(IEntityCore relatedEntity)
		{
			if(_accountSourceType!=relatedEntity)
			{		
				DesetupSyncAccountSourceType(true, true);
				_accountSourceType = (AccountSourceTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_accountSourceType, new PropertyChangedEventHandler( OnAccountSourceTypePropertyChanged ), "AccountSourceType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlInvoiceMappingRelations.AccountSourceTypeEntityUsingAstIdStatic, true, new string[] {  } );
			}
		}

		
		/// <summary> Handles property changed events of related entities. Override this method to handle the case that a related entity fires a property changed event.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnAccountSourceTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
            switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PrlInvoiceMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
		
			InitClassMembers();
		
			OnInitialized();
		}



		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PrlInvoiceMappingRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PrlInvoiceMappingRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}



		/// <summary> Represents the navigator which is mapped onto the association 'PrlInvoiceMapping.AccountSourceType - AccountSourceType.PrlInvoiceMappings (m:1)'<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathAccountSourceType
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountSourceTypeEntityFactory))),(IEntityRelation)GetRelationsForField("AccountSourceType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlInvoiceMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountSourceTypeEntity, 0, null, null, null, null, "AccountSourceType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a Hashtable with name-value pairs. </summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a Hashtable with name-value pairs.</summary>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return FieldsCustomProperties; }
		}

		/// <summary> The AstId property of the Entity PrlInvoiceMapping<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "PrlInvoiceMapping"."AST_ID"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 'False', 'True', 'False'<br/></remarks>
		public virtual System.String AstId
		{
			get { return (System.String)GetValue((int)PrlInvoiceMappingFieldIndex.AstId, true); }
			set	{ SetValue((int)PrlInvoiceMappingFieldIndex.AstId, value); }
		}
		/// <summary> The InhId property of the Entity PrlInvoiceMapping<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "PrlInvoiceMapping"."INH_ID"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 'True', 'False', 'False'<br/></remarks>
		public virtual System.String InhId
		{
			get { return (System.String)GetValue((int)PrlInvoiceMappingFieldIndex.InhId, true); }
			set	{ SetValue((int)PrlInvoiceMappingFieldIndex.InhId, value); }
		}
		/// <summary> The PimCreatedBy property of the Entity PrlInvoiceMapping<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "PrlInvoiceMapping"."PIM_CREATED_BY"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 'False', 'False', 'False'<br/></remarks>
		public virtual System.String PimCreatedBy
		{
			get { return (System.String)GetValue((int)PrlInvoiceMappingFieldIndex.PimCreatedBy, true); }
			set	{ SetValue((int)PrlInvoiceMappingFieldIndex.PimCreatedBy, value); }
		}
		/// <summary> The PimCreatedOn property of the Entity PrlInvoiceMapping<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "PrlInvoiceMapping"."PIM_CREATED_ON"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 'False', 'False', 'False'<br/></remarks>
		public virtual System.DateTime PimCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PrlInvoiceMappingFieldIndex.PimCreatedOn, true); }
			set	{ SetValue((int)PrlInvoiceMappingFieldIndex.PimCreatedOn, value); }
		}
		/// <summary> The PimId property of the Entity PrlInvoiceMapping<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "PrlInvoiceMapping"."PIM_ID"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 'False', 'True', 'False'<br/></remarks>
		public virtual System.String PimId
		{
			get { return (System.String)GetValue((int)PrlInvoiceMappingFieldIndex.PimId, true); }
			set	{ SetValue((int)PrlInvoiceMappingFieldIndex.PimId, value); }
		}
		/// <summary> The PimUpdatedBy property of the Entity PrlInvoiceMapping<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "PrlInvoiceMapping"."PIM_UPDATED_BY"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 'False', 'False', 'False'<br/></remarks>
		public virtual System.String PimUpdatedBy
		{
			get { return (System.String)GetValue((int)PrlInvoiceMappingFieldIndex.PimUpdatedBy, true); }
			set	{ SetValue((int)PrlInvoiceMappingFieldIndex.PimUpdatedBy, value); }
		}
		/// <summary> The PimUpdatedOn property of the Entity PrlInvoiceMapping<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "PrlInvoiceMapping"."PIM_UPDATED_ON"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 'False', 'False', 'False'<br/></remarks>
		public virtual System.DateTime PimUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PrlInvoiceMappingFieldIndex.PimUpdatedOn, true); }
			set	{ SetValue((int)PrlInvoiceMappingFieldIndex.PimUpdatedOn, value); }
		}
		/// <summary> The ReferenceId property of the Entity PrlInvoiceMapping<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "PrlInvoiceMapping"."REFERENCE_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 'True', 'False', 'False'<br/></remarks>
		public virtual System.String ReferenceId
		{
			get { return (System.String)GetValue((int)PrlInvoiceMappingFieldIndex.ReferenceId, true); }
			set	{ SetValue((int)PrlInvoiceMappingFieldIndex.ReferenceId, value); }
		}
		/// <summary> The Rowguid property of the Entity PrlInvoiceMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlInvoiceMapping"."ROWGUID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 'False', 'False', 'False'<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PrlInvoiceMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PrlInvoiceMappingFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'AccountSourceTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual AccountSourceTypeEntity AccountSourceType
		{
			get { return _accountSourceType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncAccountSourceType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PrlInvoiceMappings", "AccountSourceType", _accountSourceType, true); 
				}
			}
		}

	
			
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		/// <remarks>This method is talking to the actual object, not to a general description of the hierarchy type an entity is in, so if
        /// an entity is actually of the subtype B in an A-B-C hierarchy, and this object is called InheritanceHierarchyType on a concrete B typed instance,
        /// it will return inheritanceHierarchyType.TargetPerEntityHierarchy, not .None (which would only be returned on 
        /// IPredicateExpression objects). </remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Gets if this entity is a subtype of another entity which is in a hierarchy (is TargetPerEntityHierarchy or TargetPerEntity), otherwise false</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the entityType of this instance. </summary>
		/// <remarks>This method is talking to the actual object, not to a general description of the type of entity of an instance,
		/// so if an entity is actually of the subtype MeetingRoom, and this object is called LLBLGenProEntityTypeValue on a concrete MeetingRoom typed instance,
		/// it will return the value for the MeetingRoom type, not for the PublicClassification type (though MeetingRoom is a subtype of PublicClassification).</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get	{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlInvoiceMappingEntity; }
		}

		/// <summary>
		/// Called in Initialize, after all other initialize things are performed by the object. Override to perform you own initialization methods.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Entity code

        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get
            {
                return this._isValid;
            }
            set
            {
                if (this._isValid != value)
                {
                    this._isValid = value;
                    if (this.ValidationChanged != null)
                    {
                        this.ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        public bool ValidateThis()
        {
            foreach (var item in this._validationRules)
            {
                var result = item.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(item.Key, result, false);
                    this.OnPropertyChanged(item.Key);
                }
            }
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0; return IsValidEntity;
        }

        private void SetAuditFields()
        {
            var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (string fieldName in this.Fields.GetFieldNames())
            {
                if (this.IsNew)
                {
                    // created by
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }

                    // created on
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                // updated by
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }

                // updated on
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            if (!ByPassAutoAuditing)
            {
                this.SetAuditFields();
            }

            if (!ValidateThis())
            {
                var reason = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var kvp in DataErrorInfoErrorsPerField)
                    {
                        reason.Append(Environment.NewLine);
                        reason.Append(kvp.Value);
                    }
                }

                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + reason.ToString(), this);
            }

                // set primary key only if the entity is new and the pk is not set yet.
                if (this.IsNew)
                {
                    if (this.PrimaryKeyFields.Count == 1)
                    {
                        if (this.PrimaryKeyFields[0].DataType == typeof(string))
                        {
                            var currentVal = this.PrimaryKeyFields[0].CurrentValue;
                            if (currentVal == null)                    
                            {
                                var keyGeneratorService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                                if (keyGeneratorService.IsEvraToStandardIdentifier(this))
                                {
                                var generatedKey = keyGeneratorService.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = generatedKey;
                            }
                        }
                    }
                }
            }
        }

        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

		#endregion

		/// <summary> General class which is used to supply Property names for use with PropertyChanged events. Has to be used
		/// in entity sets / entities, because of the fact that the properties are bound to variables in VS.NET. As they are bound to variables,
		/// we can't supply this information in the property setter.</summary>
		public static class MemberNames
		{
			/// <summary>Member name AccountSourceType</summary>
			public static readonly string AccountSourceType = "AccountSourceType";
		}
	}
}
