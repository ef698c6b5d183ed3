///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.7
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
//////////////////////////////////////////////////////////////
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FNFundRequestAuditLog'.<br/><br/></summary>
	[Serializable]
	public class FNFundRequestAuditLogEntity : CommonEntityBase
		
	{
		private FNFundRequestAuditEventTypeEntity _fNFundRequestAuditEventType;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;



		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static FNFundRequestAuditLogEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Initializes a new instance of the <see cref="FNFundRequestAuditLogEntity"/> class.</summary>
		public FNFundRequestAuditLogEntity()
			: base("FNFundRequestAuditLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="FNFundRequestAuditLogEntity"/> class using a predefined IEntityFields2 object. This is used by the EntityFactory to produce an empty entity of this type with all fields set to NULL.</summary>
		/// <param name="fields">Fields object to base this entity off.</param>
		/// <remarks>Only EntityFactory objects should use this ctor.</remarks>
		public FNFundRequestAuditLogEntity(IEntityFields2 fields)
			: base("FNFundRequestAuditLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="FNFundRequestAuditLogEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this FNFundRequestAuditLogEntity</param>
		public FNFundRequestAuditLogEntity(IValidator validator)
			: base("FNFundRequestAuditLogEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="FNFundRequestAuditLogEntity"/> class.</summary>
		/// <param name="falId">PK value for FNFundRequestAuditLog which data should be fetched into this FNFundRequestAuditLog object</param>
		public FNFundRequestAuditLogEntity(System.String falId) : base("FNFundRequestAuditLogEntity")
		{
			InitClassEmpty(null, null);
			this.FalId = falId;
		}
		
		/// <summary> Initializes a new instance of the <see cref="FNFundRequestAuditLogEntity"/> class.</summary>
		/// <param name="falId">PK value for FNFundRequestAuditLog which data should be fetched into this FNFundRequestAuditLog object</param>
		/// <param name="validator">The custom validator object for this FNFundRequestAuditLogEntity</param>
		public FNFundRequestAuditLogEntity(System.String falId, IValidator validator)
			: base("FNFundRequestAuditLogEntity")
		{
			InitClassEmpty(validator, null);
			this.FalId = falId;
		}
		

		/// <summary> Private constructor, for (de)serialization.</summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected FNFundRequestAuditLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fNFundRequestAuditEventType = (FNFundRequestAuditEventTypeEntity)info.GetValue("_fNFundRequestAuditEventType", typeof(FNFundRequestAuditEventTypeEntity));
				if(_fNFundRequestAuditEventType!=null)
				{
					// Re-hooks AfterSave on the restored event type, because event subscriptions
					// do not survive serialization.
					_fNFundRequestAuditEventType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary>Sets the related entity property to the entity specified. For internal use only. </summary>
		/// <param name="fieldIndex">Field index of the field which represents the related entity.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((FNFundRequestAuditLogFieldIndex)fieldIndex)
			{
				case FNFundRequestAuditLogFieldIndex.FatId:
					DesetupSyncFNFundRequestAuditEventType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}		
		}
		
		/// <summary>Sets the specified IEntityCore object as the related entity of this entity. The property name specifies the name of the property in this object's type which will be set with the relatedEntity object. Providing null for relatedEntity will unset the relation for the name specified and set it to null. </summary>
		/// <param name="relatedEntity">Related entity to set, or null to unset the related entity.</param>
		/// <param name="propertyName">Name of the property to set the related entity into, or null to accept the first property which is mapped onto the entity type of <i>relatedEntity</i> in this entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FNFundRequestAuditEventType":
					this.FNFundRequestAuditEventType = (FNFundRequestAuditEventTypeEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations which relate from this entity to target entities.</summary>
		/// <param name="fieldName">Name of the entityfield where the relation has been defined.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary> Gets the relations which relate from this entity to target entities.</summary>
		/// <param name="fieldName">Name of the entityfield where the relation has been defined.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "FNFundRequestAuditEventType":
					toReturn.Add(FNFundRequestAuditLogEntity.Relations.FNFundRequestAuditEventTypeEntityUsingFatId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		

		/// <summary>Checks if one-way relations have to be removed for the current property and propertyname specified. If so, the relation is removed. </summary>
		/// <param name="propertyName">Name of the related entity's property</param>
		/// <returns>true if the relation is one-way, false otherwise.</returns>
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
		
		/// <summary>Adds the passed in relatedEntity to this entity based on the field name passed in.</summary>
		/// <param name="relatedEntity">Entity to set as related entity.</param>
		/// <param name="fieldName">Field to use to set the relation with.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FNFundRequestAuditEventType":
					SetupSyncFNFundRequestAuditEventType(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Removes the passed in relatedEntity from this entity based on the field name passed in.</summary>
		/// <param name="relatedEntity">Entity to set as related entity.</param>
		/// <param name="fieldName">Field to use to remove the relation from.</param>
		/// <param name="signalRelatedEntityManyToOne">Set to true to signal the related entity (manytoone) or false otherwise.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FNFundRequestAuditEventType":
					// Unlike the FatId path, this clears the FK field as well when the relation is
					// removed.
					DesetupSyncFNFundRequestAuditEventType(false, true);
					break;
				default:
					break;
			}
		}	

		/// <summary>Gets a list of all entities of the direct type of this entity and which are related to this entity through a relation where this entity is on the 'one' side, so entities which this entity depends on. May not return any entity, but will never return NULL</summary>
		/// <returns>
		///		Nothing
		/// </returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities of the direct type of thisentity and which are related to this entity through a relation where this entity is on the 'many' side, directly or indirectly, so entities which depend on this entity. May not return any entity, but will never return NULL</summary>
		/// <returns>
		///	<br/>- <see cref="FNFundRequestAuditEventTypeEntity" /><br /><br />
		/// </returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_fNFundRequestAuditEventType!=null)
			{
				toReturn.Add(_fNFundRequestAuditEventType);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. May not return any collection, but will never return NULL</summary>
		/// <returns>
		///		Nothing
		/// </returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>Gets the related data for the protected member variables storing the related entities.</summary>
		/// <returns></returns>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A record marked for deletion is written without its event type, so a deleted row
				// does not carry its related entity across.
				info.AddValue("_fNFundRequestAuditEventType", (!this.MarkedForDeletion?_fNFundRequestAuditEventType:null));
			}

			base.GetObjectData(info, context);	// Serialize all other members

		}

		/// <summary> Gets all relations of this entity, stored in RelationInfo objects. EntityRelation objects are returned.</summary>
		/// <returns>List of EntityRelation objects.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FNFundRequestAuditLogRelations().GetAllRelations();
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNFundRequestAuditEventType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNFundRequestAuditEventTypeFields.FatId, null, ComparisonOperator.Equal, this.FatId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FNFundRequestAuditLogEntityFactory));
		}


		/// <summary> Adds the member entity collections of this entity to the collectionsQueue, so they can be saved. Internally recursive</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the member entity collections of this entity from the collectionsQueue, so they can be saved. Internally recursive</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Checks if there are any member entity collection populated and populated. Internally recursive</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false
				|| base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Adds the member entity collections which are marked as dirty to the dirtyCollections queue. Internally recursive.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		

		/// <summary> Retrieves the related entities which are related to this entity over a foreign key reference, stored in foreign key fields of this entity.</summary>
		/// <returns>Dictionary with per Entity Type a list of related entities</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("FNFundRequestAuditEventType", _fNFundRequestAuditEventType);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		

		/// <summary>Method which sets up the custom properties hashtable.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FalCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FalCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FalDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FalUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FalUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FalUpdatedUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FltId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary> Removes the sync logic for member _fNFundRequestAuditEventType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFNFundRequestAuditEventType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _fNFundRequestAuditEventType, new PropertyChangedEventHandler( OnFNFundRequestAuditEventTypePropertyChanged ), "FNFundRequestAuditEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNFundRequestAuditLogRelations.FNFundRequestAuditEventTypeEntityUsingFatIdStatic, true, signalRelatedEntity, "FNFundRequestAuditLogs", resetFKFields, new int[] { (int)FNFundRequestAuditLogFieldIndex.FatId } );
			_fNFundRequestAuditEventType = null;
		}

		/// <summary> setups the sync logic for member _fNFundRequestAuditEventType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFNFundRequestAuditEventType(IEntityCore relatedEntity)
		{
			if(_fNFundRequestAuditEventType!=relatedEntity)
			{		
				DesetupSyncFNFundRequestAuditEventType(true, true);
				_fNFundRequestAuditEventType = (FNFundRequestAuditEventTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _fNFundRequestAuditEventType, new PropertyChangedEventHandler( OnFNFundRequestAuditEventTypePropertyChanged ), "FNFundRequestAuditEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNFundRequestAuditLogRelations.FNFundRequestAuditEventTypeEntityUsingFatIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler registered by this entity for the PropertyChanged event in the related entity named FNFundRequestAuditEventType</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEvent arguments</param>
		private void OnFNFundRequestAuditEventTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch (e.PropertyName)
		    {
		    	default:
		    		break;
		    }
		}
		



		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FNFundRequestAuditLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}
				




		

		/// <summary>Creates a new EntityRelations object, with all the relations of this entity to other entity yiedling relations.</summary>
		public static FNFundRequestAuditLogRelations Relations
		{ 
			// Each access builds a new relations object, so callers can keep or change the result
			// without affecting others.
			get { return new FNFundRequestAuditLogRelations(); }
		}

		/// <summary>Returns the Dictionary with custom properties for this entity-type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Gets a new prefetch path element, which can be used to build nested prefetch paths by adding it to a IPathEdgeRoot object.
		/// The entity specified by this property will be prefetched in the path. This method will create a path to the entity from the caller entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathFNFundRequestAuditEventType
		{
			// Reads element 0 of the relations for the field, which holds only while
			// GetRelationsForField returns a relation for "FNFundRequestAuditEventType".
			get { return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FNFundRequestAuditEventTypeEntityFactory))), (IEntityRelation)GetRelationsForField("FNFundRequestAuditEventType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNFundRequestAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNFundRequestAuditEventTypeEntity, 0, null, null, null, null, "FNFundRequestAuditEventType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FNFundRequestAuditLogEntity.CustomProperties; }
		}

		/// <summary>returns the field details in a hashtable, keyed on fieldname. The value in the hashtable is a hashtable with the custom properties for the field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FNFundRequestAuditLogEntity.FieldsCustomProperties; }
		}

		/// <summary>The FalCreatedBy property of the Entity FNFundRequestAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFundRequestAuditLog"."FalCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String FalCreatedBy
		{
			get { return (System.String)GetValue((int)FNFundRequestAuditLogFieldIndex.FalCreatedBy, true); }
			set	{ SetValue((int)FNFundRequestAuditLogFieldIndex.FalCreatedBy, value); }
		}
		/// <summary>The FalCreatedOn property of the Entity FNFundRequestAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFundRequestAuditLog"."FalCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime FalCreatedOn
		{
			get { return (System.DateTime)GetValue((int)FNFundRequestAuditLogFieldIndex.FalCreatedOn, true); }
			set	{ SetValue((int)FNFundRequestAuditLogFieldIndex.FalCreatedOn, value); }
		}
		/// <summary>The FalDesc property of the Entity FNFundRequestAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFundRequestAuditLog"."FalDesc".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String FalDesc
		{
			get { return (System.String)GetValue((int)FNFundRequestAuditLogFieldIndex.FalDesc, true); }
			set	{ SetValue((int)FNFundRequestAuditLogFieldIndex.FalDesc, value); }
		}
		/// <summary>The FalId property of the Entity FNFundRequestAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFundRequestAuditLog"."FalId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String FalId
		{
			get { return (System.String)GetValue((int)FNFundRequestAuditLogFieldIndex.FalId, true); }
			set	{ SetValue((int)FNFundRequestAuditLogFieldIndex.FalId, value); }
		}
		/// <summary>The FalUpdatedBy property of the Entity FNFundRequestAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFundRequestAuditLog"."FalUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String FalUpdatedBy
		{
			get { return (System.String)GetValue((int)FNFundRequestAuditLogFieldIndex.FalUpdatedBy, true); }
			set	{ SetValue((int)FNFundRequestAuditLogFieldIndex.FalUpdatedBy, value); }
		}
		/// <summary>The FalUpdatedOn property of the Entity FNFundRequestAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFundRequestAuditLog"."FalUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime FalUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FNFundRequestAuditLogFieldIndex.FalUpdatedOn, true); }
			set	{ SetValue((int)FNFundRequestAuditLogFieldIndex.FalUpdatedOn, value); }
		}
		/// <summary>The FalUpdatedUtc property of the Entity FNFundRequestAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFundRequestAuditLog"."FalUpdatedUtc".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime FalUpdatedUtc
		{
			get { return (System.DateTime)GetValue((int)FNFundRequestAuditLogFieldIndex.FalUpdatedUtc, true); }
			set	{ SetValue((int)FNFundRequestAuditLogFieldIndex.FalUpdatedUtc, value); }
		}
		/// <summary>The FatId property of the Entity FNFundRequestAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFundRequestAuditLog"."FatId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String FatId
		{
			get { return (System.String)GetValue((int)FNFundRequestAuditLogFieldIndex.FatId, true); }
			set	{ SetValue((int)FNFundRequestAuditLogFieldIndex.FatId, value); }
		}
		/// <summary>The FltId property of the Entity FNFundRequestAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFundRequestAuditLog"."FltId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String FltId
		{
			get { return (System.String)GetValue((int)FNFundRequestAuditLogFieldIndex.FltId, true); }
			set	{ SetValue((int)FNFundRequestAuditLogFieldIndex.FltId, value); }
		}
		/// <summary>The RoleIdentifier property of the Entity FNFundRequestAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFundRequestAuditLog"."RoleIdentifier".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)FNFundRequestAuditLogFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)FNFundRequestAuditLogFieldIndex.RoleIdentifier, value); }
		}
		/// <summary>The Rowguid property of the Entity FNFundRequestAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFundRequestAuditLog"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FNFundRequestAuditLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FNFundRequestAuditLogFieldIndex.Rowguid, value); }
		}


		/// <summary>Gets / sets related entity of type 'FNFundRequestAuditEventTypeEntity' which has a to-one relation to the current entity.</summary>
		/// <remarks>See the class header for the type of relation this property represents (one-way or two-way)</remarks>
		[Browsable(false)]
		public virtual FNFundRequestAuditEventTypeEntity FNFundRequestAuditEventType
		{
			get { return _fNFundRequestAuditEventType; }
			set
			{
				// During deserialization the sync is wired directly. The navigator path would also
				// update the other side's collection, which is not yet restored.
				if(this.IsDeserializing)
				{
					SetupSyncFNFundRequestAuditEventType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FNFundRequestAuditLogs", "FNFundRequestAuditEventType", _fNFundRequestAuditEventType, true);
				}
			}
		}




		/// <summary>The hierarchy type of this entity. A hierarchy can be present: not part of any hierarchy (None), as a Parent (TargetPerEntityHierarchy) or as a Subtype (TargetPerEntityHierarchy)</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Returns true if this entity is a subtype, which means it's part of one or more hierarchies and it's not the root entity type. </summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }


		/// <summary>The 'type' value for this entity instance as it is persisted in the database. For TargetPerEntity subtypes it returns the value which represents the entity inheritance type (for example,  value of the type indicator field).</summary>
		/// <remarks>This value is set when the entity is fetched from the database and is set to its correct state if an entity is created to be inserted into the database.</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNFundRequestAuditLogEntity; } }


		/// <summary>Method which is called when the event Initialized is raised, to enable code which has to run right after the initialization of the object</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		private bool _isValid;
		public event EventHandler ValidationChanged;
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}

			// ValidationChanged fires only when the flag actually flips, so calling ValidateThis
			// repeatedly with the same outcome raises no events.
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, new EventArgs());
					}
				}
			}
		}

		/// <summary>
		/// Runs every registered rule and stores a field error for each non-empty message. No rule
		/// is added in the code shown, so the result depends only on errors already stored. Errors
		/// from an earlier run are not cleared here, so a record stays invalid until those errors
		/// are removed elsewhere.
		/// </summary>
		public bool ValidateThis()
		{
			// execute validations and get list of errors
			foreach (KeyValuePair<string, Func<string>> validation in _validationRules)
			{
				string result = validation.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// create the error
					this.SetEntityFieldError(validation.Key, result, false);
					this.OnPropertyChanged(validation.Key);
				}
			}

			// The record is valid only when there are no field errors at all, whatever their
			// source. A null collection counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null ||
							DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
		
		/// <summary>
		/// Stamps audit columns by name suffix, not by fixed property. Any field ending in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is set, so a renamed column that keeps its
		/// suffix is still stamped. Here that covers FalCreatedBy, FalCreatedOn, FalUpdatedBy and
		/// FalUpdatedOn. FalUpdatedUtc ends in "Utc", so it is never stamped here.
		/// </summary>
		private void SetAuditFields()
		{
			IContextUserService contextService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (string field in this.Fields.GetFieldNames())
			{
				// Creation stamps are written only while the record is new, so later saves keep
				// the original creator and creation time. Update stamps are written on every save,
				// including the first, so a new record gets the same user in both pairs.
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// A null user id leaves the By field unchanged rather than clearing it. A
						// new record saved without a user therefore keeps whatever the caller put
						// there, which may be null.
						if (contextService.GetCurrentUser().UserId != null)
						{
							this.Fields[field].CurrentValue = contextService.GetCurrentUser().UserId;
						}
					}
					if (field.EndsWith("CreatedOn"))
					{
						// Uses local time, not UTC. Two saves that run across a clock change can
						// therefore get stamps that are out of order.
						this.Fields[field].CurrentValue = DateTime.Now;
					}
				}
				if (field.EndsWith("UpdatedBy"))
				{
					if (contextService.GetCurrentUser().UserId != null)
					{
						this.Fields[field].CurrentValue = contextService.GetCurrentUser().UserId;
					}
				}
				if (field.EndsWith("UpdatedOn"))
				{
					this.Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When true, the save keeps caller-supplied creation and update values unchanged.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs just before the save, in this order: audit stamps, then validation, then key
		/// creation. Stamps are filled before validation so that rules see the values that will be
		/// written. The key is created only after validation passes, so a rejected record never
		/// takes a generated key. Setting ByPassAutoAuditing leaves every stamp as the caller set
		/// it, but validation and key creation still run.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			
			// A failed validation aborts the save by throwing. The message lists every stored
			// field error, one per line, including errors set earlier through
			// SetRelatedEntityFieldError and not only those raised by the rules just run.
			if (!ValidateThis())
			{
				var validationErrors = new StringBuilder();
				// DataErrorInfoErrorsPerField may be null when no error was ever set. ValidateThis
				// treats null as valid, so this guard only protects the loop.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var property in DataErrorInfoErrorsPerField)
					{
						validationErrors.Append(Environment.NewLine);
						validationErrors.Append(property.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
						   Environment.NewLine + validationErrors, (IEntityCore) this);
			}
			// A key is created only for a new record whose single primary key is a string that is
			// still null. A composite key, a non-string key or a key already set by the caller is
			// never overwritten. An empty string counts as set, so it is kept.
			if (IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGenerator =
								ServiceLocator.Current
									.GetInstance<IPrimaryKeyGenerator>();
							// Even then the generator may decline this entity. In that case the
							// key stays null and the save goes ahead with it.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								string pKey = keyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = pKey;
							}
						}
					}
				}
			}
		}

        /// <summary>
        /// Lets outside code mark a field invalid without a rule. The error persists, so the next
        /// save fails in OnBeforeEntitySave until it is cleared. The property-changed notice lets
        /// bound views show the error at once.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }


		public static class MemberNames
		{
			public static readonly string FNFundRequestAuditEventType = "FNFundRequestAuditEventType";
		}
		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
