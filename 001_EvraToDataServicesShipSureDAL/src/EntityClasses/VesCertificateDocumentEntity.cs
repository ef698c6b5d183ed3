using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesCertificateDocument'.<br/><br/></summary>
	[Serializable()]
	public class VesCertificateDocumentEntity : CommonEntityBase
	{
		private VesselCertLogEntity _vesselCertLog;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		static VesCertificateDocumentEntity()
		{
			SetupCustomPropertyHashtables();
		}
		private readonly System.Collections.Generic.Dictionary<string,System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string,System.Func<string>>();

		/// <summary> CTor</summary>
		public VesCertificateDocumentEntity():base("VesCertificateDocumentEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesCertificateDocumentEntity(IEntityFields2 fields):base("VesCertificateDocumentEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this VesCertificateDocumentEntity</param>
		public VesCertificateDocumentEntity(IValidator validator):base("VesCertificateDocumentEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="vedId">PK value for VesCertificateDocument which data should be fetched into this VesCertificateDocument object</param>
		public VesCertificateDocumentEntity(System.String vedId):base("VesCertificateDocumentEntity")
		{
			InitClassEmpty(null, null);
			VedId = vedId;
		}

		/// <summary> CTor</summary>
		/// <param name="vedId">PK value for VesCertificateDocument which data should be fetched into this VesCertificateDocument object</param>
		/// <param name="validator">The custom validator object for this VesCertificateDocumentEntity</param>
		public VesCertificateDocumentEntity(System.String vedId, IValidator validator):base("VesCertificateDocumentEntity")
		{
			InitClassEmpty(validator, null);
			VedId = vedId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesCertificateDocumentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new System.Collections.Generic.Dictionary<string,System.Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesselCertLog = (VesselCertLogEntity)info.GetValue("_vesselCertLog", typeof(VesselCertLogEntity));
				if (_vesselCertLog!=null)
				{
					_vesselCertLog.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
			
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((VesCertificateDocumentFieldIndex)fieldIndex)
			{
				case VesCertificateDocumentFieldIndex.SlgId:
					DesetupSyncVesselCertLog(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Sets a related entity property on this entity. The property should have 'property change notification' by calling OnPropertyChange, otherwise change notification in the UI won't work</summary>
		/// <param name="propertyName">Name of the property to set</param>
		/// <param name="entity">Entity to set as related entity property on this entity, can be null</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "VesselCertLog":
					VesselCertLog = (VesselCertLogEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
	
		/// <summary>Creates a new empty relation collection to which only the relation which can be used by the fieldname passed can be added.</summary>
		/// <param name="fieldName">Fieldname of field which is the FK field in a relation to fill.</param>
		/// <returns>Empty RelationCollection with a relation for the field passed</returns>
		/// <remarks>Can be used for prefetch path elements</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
	
		/// <summary>Creates a new empty relation collection to which the relations which can be used by the fieldname passed can be added.</summary>
		/// <param name="fieldName">Fieldname of field which is the FK field in a relation to fill.</param>
		/// <returns>Empty RelationCollection with the relations for the field passed</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "VesselCertLog":
					toReturn.Add(Relations.VesselCertLogEntityUsingSlgId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Checks the state of the one-way relations of this instance and updates the FK field of the entity when necessary.
		/// Should be called inside CommitChanges()</summary>
		/// <param name="propertyName">Name of the property to check in the state. If empty string all OneWay relations will be checked.</param>
		/// <remarks>One-way handling is required in cases where the PK of a given entity is dependent on a related entity in the graph hierarchy using the same PK.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			//Relevant One-way checks
			int relevantOneWayChecks = 0;
			switch(propertyName)
			{
			case null:
				break;
			default:
				return base.CheckOneWayRelations(propertyName);
			}

			return (relevantOneWayChecks > 0)|| base.CheckOneWayRelations(null);
		}

		/// <summary>Sets the related entity property to the entity passed. When the fieldName is one of the fields mapped onto a relation which is 1:1, preventReEntry can be used to
		/// prevent the other side of the relation to be set using this same method. </summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which should lead to the setting of the correct related entity.</param>
		/// <remarks>Should not be used in usercode.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch (fieldName)
			{
				case "VesselCertLog":
					SetupSyncVesselCertLog(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity passed. If the passed in entity is actually set, the reference is set to null.
		/// If the field is part of a 1:1 relation, the opposite relation on "related" is unset as well. Otherwise, the entity is ignored
		/// </summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will signal the other end of the relation, which is a m:1 relation.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which should lead to the setting of the correct related entity.</param>
		/// <remarks>Should not be used in user code.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VesselCertLog":
					DesetupSyncVesselCertLog(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entity references stored as FK in this entity. The entity returned doesn't have to be set as an entity object reference yet (so can be null).</summary>
		/// <returns>List with IEntity references which are targeted by FK fields in this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities which depend on this entity, via a defined relation on their field(s) and this entity's fields. The entity returned doesn't have to be set as an entity object reference yet (so can be null).</summary>
		/// <returns>List with IEntity references which which depend on this entity via defined relations.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_vesselCertLog!=null)
			{
				toReturn.Add(_vesselCertLog);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all member-entity collections, which contain directly related entities of this entity.</summary>
		/// <returns>All member entity collections directly related to this entity, recursively over all collections related.</returns>
		/// <remarks>Needed for recursively fetching all entity graphs in memory</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

#if !CF
		/// <inheritdoc/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_vesselCertLog", (!this.MarkedForDeletion?_vesselCertLog:null));
			}
			base.GetObjectData(info, context);
		}
#endif

		/// <summary>Returns a new IRelationPredicateBucket instance which contains a predicateexpression and a relation collection which represents a relation from this entity (target) to another entity (source), so the related entity can be fetched
		/// In a DELETE query for example param 'relationToFollow' is Relations.CustomerEntityUsingCustomerId. That relation is retrieved from this (the 'target') instance. </summary>
		/// <returns>empty predicate expression and a relationcollection with 1 element: a relation from this to a target entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesCertificateDocumentRelations().GetAllRelations();
		}

		/// <summary>Gets a predicateexpression which represents a filter regarding the relation EntityUsingVesCdrvedId.</summary>
		/// <remarks>See Remarks section of GetRelationInfoVesselCertLog to see what code to write in order to use this method</remarks>
		/// <returns>IPredicateExpression which represents a filter on the relation you got this method's return value from</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselCertLog()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselCertLogFields.SlgId, null, ComparisonOperator.Equal, this.SlgId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesCertificateDocumentEntityFactory));
		}

		/// <summary>Adds all member entity collections of this entity to the collectionsQueue, after which it will add entity collections which are related to the member
		/// entity collections, recursively.</summary>
		/// <param name="collectionsQueue">Queue of IEntityCollection2 objects which have to be saved to persist this entity object graph, breadth first. Newly
		/// encountered entity collections of this entity should be added to this queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets all related data objects, stored in the related entities collections, but also the single entity references.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue. it will add member entity collections depth first</summary>
		/// <param name="collectionsQueue">The queue to add to</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets the related data of this entity. For the entity and all related entities of the entity the actual value of the related entity is
		/// stored in the relatedData queue, as a key-value pair which has the related entity object as value and the propertyname which has to be set after
		/// the related entity object has been persisted, to set the related entity object in the related entity. </summary>
		/// <remarks>Used by the DataAccessAdapter, more specificly the SaveGraph method</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("VesselCertLog", _vesselCertLog);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();

		}


		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SlgId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VedCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VedCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VedDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VedId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VedTitle", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VedTransferToOffice", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VedUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VedUpdatedOn", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _vesselCertLog</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselCertLog(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesselCertLog, new PropertyChangedEventHandler( OnVesselCertLogPropertyChanged ), "VesselCertLog", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesCertificateDocumentRelations.VesselCertLogEntityUsingSlgIdStatic, true, signalRelatedEntity, "VesCertificateDocuments", resetFKFields, new int[] { (int)VesCertificateDocumentFieldIndex.SlgId } );
			_vesselCertLog = null;
		}

		/// <summary>setups the sync logic for member _vesselCertLog</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselCertLog(IEntityCore relatedEntity)
		{
			if(_vesselCertLog!=relatedEntity)
			{
				DesetupSyncVesselCertLog(true, true);
				_vesselCertLog = (VesselCertLogEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselCertLog, new PropertyChangedEventHandler( OnVesselCertLogPropertyChanged ), "VesselCertLog", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesCertificateDocumentRelations.VesselCertLogEntityUsingSlgIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler for signalling relating entities that one of their properties has changed.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesselCertLogPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

	
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesCertificateDocumentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
		
			InitClassMembers();

			OnInitialized();
		}
		
		///<summary>Returns the relation object which relates this type of entity to the type passed in.</summary>
		public static VesCertificateDocumentRelations Relations { get {return new VesCertificateDocumentRelations();} }

		/// <summary>The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties { get {return _customProperties;} }

		/// <summary>Returns a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselCertLogEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselCertLog
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselCertLogEntityFactory))),
					(IEntityRelation)GetRelationsForField("VesselCertLog")[0], (int)ShipSure.DAL.EntityType.VesCertificateDocumentEntity, (int)ShipSure.DAL.EntityType.VesselCertLogEntity, 0, null, null, null, null, "VesselCertLog", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
	
		#region Custom Properties
		/// <summary> User-defined extra properties hashtable of the entity. This system does not use these properties and therefore these properties aren't saved in the database. </summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		#endregion

	
		/// <summary> The Rowguid property of the Entity VesCertificateDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesCertificateDocument"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid 
		{ 
			get { return (System.Guid)GetValue((int)VesCertificateDocumentFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesCertificateDocumentFieldIndex.Rowguid, value); }
		}

		/// <summary> The SlgId property of the Entity VesCertificateDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesCertificateDocument"."SLG_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Description: The ship code associated with the certificate. Foreign key against the SLG Master object. </remarks>
		public virtual System.String SlgId 
		{ 
			get { return (System.String)GetValue((int)VesCertificateDocumentFieldIndex.SlgId, true); }
			set	{ SetValue((int)VesCertificateDocumentFieldIndex.SlgId, value); }
		}

		/// <summary> The VedCreatedBy property of the Entity VesCertificateDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesCertificateDocument"."VED_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Description: The user who created the record.</remarks>
		public virtual System.String VedCreatedBy 
		{ 
			get { return (System.String)GetValue((int)VesCertificateDocumentFieldIndex.VedCreatedBy, true); }
			set	{ SetValue((int)VesCertificateDocumentFieldIndex.VedCreatedBy, value); }
		}

		/// <summary> The VedCreatedOn property of the Entity VesCertificateDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesCertificateDocument"."VED_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Description: The date when the record was created.</remarks>
		public virtual System.DateTime VedCreatedOn 
		{ 
			get { return (System.DateTime)GetValue((int)VesCertificateDocumentFieldIndex.VedCreatedOn, true); }
			set	{ SetValue((int)VesCertificateDocumentFieldIndex.VedCreatedOn, value); }
		}

		/// <summary> The VedDeleted property of the Entity VesCertificateDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesCertificateDocument"."VED_DELETED".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Description: Denotes whether the record has been deleted from the application. (Soft delete)</remarks>
		public virtual System.Boolean VedDeleted 
		{ 
			get { return (System.Boolean)GetValue((int)VesCertificateDocumentFieldIndex.VedDeleted, true); }
			set	{ SetValue((int)VesCertificateDocumentFieldIndex.VedDeleted, value); }
		}

		/// <summary> The VedId property of the Entity VesCertificateDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesCertificateDocument"."VED_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String VedId 
		{ 
			get { return (System.String)GetValue((int)VesCertificateDocumentFieldIndex.VedId, true); }
			set	{ SetValue((int)VesCertificateDocumentFieldIndex.VedId, value); }
		}

		/// <summary> The VedTitle property of the Entity VesCertificateDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesCertificateDocument"."VED_TITLE".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Description: Title for the uploaded certificate document. </remarks>
		public virtual System.String VedTitle 
		{ 
			get { return (System.String)GetValue((int)VesCertificateDocumentFieldIndex.VedTitle, true); }
			set	{ SetValue((int)VesCertificateDocumentFieldIndex.VedTitle, value); }
		}

		/// <summary> The VedTransferToOffice property of the Entity VesCertificateDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesCertificateDocument"."VED_TRANSFER_TO_OFFICE".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Description: A boolean flag which indicates whether a document is to be distributed to other offices. </remarks>
		public virtual System.Boolean VedTransferToOffice 
		{ 
			get { return (System.Boolean)GetValue((int)VesCertificateDocumentFieldIndex.VedTransferToOffice, true); }
			set	{ SetValue((int)VesCertificateDocumentFieldIndex.VedTransferToOffice, value); }
		}

		/// <summary> The VedUpdatedBy property of the Entity VesCertificateDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesCertificateDocument"."VED_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Description: The user who updated the record. The value for non-human processed records is 'SYSTEM'.</remarks>
		public virtual System.String VedUpdatedBy 
		{ 
			get { return (System.String)GetValue((int)VesCertificateDocumentFieldIndex.VedUpdatedBy, true); }
			set	{ SetValue((int)VesCertificateDocumentFieldIndex.VedUpdatedBy, value); }
		}

		/// <summary> The VedUpdatedOn property of the Entity VesCertificateDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesCertificateDocument"."VED_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Description: The date when the record was updated.</remarks>
		public virtual System.DateTime VedUpdatedOn 
		{ 
			get { return (System.DateTime)GetValue((int)VesCertificateDocumentFieldIndex.VedUpdatedOn, true); }
			set	{ SetValue((int)VesCertificateDocumentFieldIndex.VedUpdatedOn, value); }
		}

		/// <summary> Gets / sets related entity of type 'VesselCertLogEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselCertLogEntity VesselCertLog
		{
			get { return _vesselCertLog; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselCertLog(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesCertificateDocuments", "VesselCertLog", _vesselCertLog, true); 
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
	
		/// <summary>Gets whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the type of this entity, or in case of a hierarchy, the type of the entity in that hierarchy which represents the root of the hierarchy.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)ShipSure.DAL.EntityType.VesCertificateDocumentEntity; } }

		/// <inheritdoc />
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Included code

        public event EventHandler  ValidationChanged;

        private bool _isValid;

        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                if(_isValid != value)
                {
                    _isValid = value;
                    if(ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

    
        public bool ValidateThis()
        {
            foreach (var rule in this._validationRules)
            {
                string results = rule.Value.Invoke();
                if (!string.IsNullOrEmpty(results))
                {
                    this.SetEntityFieldError(rule.Key, results, false);
                    this.OnPropertyChanged(rule.Key);
                }

            }

                var has_errors = this.DataErrorInfoErrorsPerField != null && this.DataErrorInfoErrorsPerField.Count > 0;
                IsValidEntity = !has_errors;

            return IsValidEntity;
        }



        private void SetAuditFields()
        {
            var serviceLocator = ServiceLocator.Current;

            var contextUserService = serviceLocator.GetInstance<IContextUserService>();

            foreach (var item in this.Fields.GetFieldNames())
            {
                if (this.IsNew)
                {
                    if (item.EndsWith("CreatedBy"))
                    {
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[item].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }

                    }
                    if (item.EndsWith("CreatedOn"))
                    {
                        this.Fields[item].CurrentValue = DateTime.Now;
                    }
                }
                if (item.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[item].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }                   
                }
                if (item.EndsWith("UpdatedOn"))
                {
                    this.Fields[item].CurrentValue = DateTime.Now;
                }

            }
        }

        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Called before the entity gets saved. Override for additional logic to execute prior to the save action for this entity. Be aware that entities which are saved recursively etc. (so where the save logic actually resides)
        /// in other (derived) classes won't call this method.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            if (!ValidateThis())
            {
                var errors = new StringBuilder();

                if (this.DataErrorInfoErrorsPerField != null)
                { 
                 foreach (var error in this.DataErrorInfoErrorsPerField)
                    {
                      errors.Append(Environment.NewLine);
                      errors.Append(error.Value);
                     }
                }
                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);

            }

            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    var pk = this.PrimaryKeyFields[0].DataType == typeof(string);
                    if (pk)
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                var result = generator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = result;
                                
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


        #region Class Property Declarations


        /// <summary>
        /// Member Names of the Entity 
        /// </summary>
        public static class MemberNames
        {
      
            /// <summary>
            /// VesselCertLog.
            /// </summary>
            public static readonly string VesselCertLog = "VesselCertLog";

        }
        #endregion
        #endregion
    }
}
