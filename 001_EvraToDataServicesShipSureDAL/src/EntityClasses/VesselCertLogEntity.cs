using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'VesselCertLog'.<br/><br/></summary>
	[System.SerializableAttribute()]
	public class VesselCertLogEntity : CommonEntityBase
	{
		private EntityCollection<VesCertificateDocumentEntity> _vesCertificateDocuments;
		private RoleEntity _role;
		private VescertifEntity _vescertif;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;


		private bool _isValid;

		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static VesselCertLogEntity()
		{
			// The custom property tables are static and built once per type; each field gets its
			// own empty dictionary.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Keyed by field name; each rule returns an error text, or null or empty when the field
		/// passes. The deserialization constructor gives a fresh empty set, so rules are not
		/// carried across serialization.
		/// </summary>
		private readonly Dictionary<string, System.Func<string>> _validationRules = new Dictionary<string, System.Func<string>>();


		/// <summary> CTor</summary>
		public VesselCertLogEntity() : base("VesselCertLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesselCertLogEntity(IEntityFields2 fields) : base("VesselCertLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesselCertLogEntity</param>
		public VesselCertLogEntity(IValidator validator) : base("VesselCertLogEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="slgId">PK value for VesselCertLog which data should be fetched into this VesselCertLog object</param>
		public VesselCertLogEntity(System.String slgId) : base("VesselCertLogEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value; nothing is fetched by this constructor.
			this.SlgId = slgId;
		}

		/// <summary>CTor</summary>
		/// <param name="slgId">PK value for VesselCertLog which data should be fetched into this VesselCertLog object</param>
		/// <param name="validator">The custom validator object for this VesselCertLogEntity</param>
		public VesselCertLogEntity(System.String slgId, IValidator validator) : base("VesselCertLogEntity")
		{
			InitClassEmpty(validator, null);
			this.SlgId = slgId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected VesselCertLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, System.Func<string>>();
			// Under fast serialization the related entities and the document collection are
			// neither written nor read here, so a fast round trip keeps only the entity's own
			// fields.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesCertificateDocuments = (EntityCollection<VesCertificateDocumentEntity>)info.GetValue("_vesCertificateDocuments", typeof(EntityCollection<VesCertificateDocumentEntity>));
				_role = (RoleEntity)info.GetValue("_role", typeof(RoleEntity));
				if(_role!=null)
				{
					// Re-attaches the after-save handler that the live relation would have set up,
					// so the deserialized entity still reacts when the related role is saved.
					_role.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vescertif = (VescertifEntity)info.GetValue("_vescertif", typeof(VescertifEntity));
				if(_vescertif!=null)
				{
					_vescertif.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Must run after the related members are restored so the field infos are rebuilt
				// against the complete object.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#endregion

		/// <summary>Performs the desync setup when a FK field update took place for a related entity property. This method forwards the call to the corresponding method in the related entity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// A change to any foreign key field detaches the related object it no longer matches.
			// The certificate relation uses a two-part key, so changing either ScrId or VesId
			// drops the certificate.
			switch((VesselCertLogFieldIndex)fieldIndex)
			{
				case VesselCertLogFieldIndex.Roleidentifier:
					DesetupSyncRole(true, false);
					break;
				case VesselCertLogFieldIndex.ScrId:
					DesetupSyncVescertif(true, false);
					break;
				case VesselCertLogFieldIndex.VesId:
					DesetupSyncVescertif(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized, the call is forwared to the On[PropertyName]SetRelatedEntity methods. If not recognized, the set is forwarded
		/// to the related entity collection referenced.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Role":
					this.Role = (RoleEntity)entity;
					break;
				case "Vescertif":
					this.Vescertif = (VescertifEntity)entity;
					break;
				case "VesCertificateDocuments":
					// A collection name adds to the documents rather than replacing them, so
					// repeated calls accumulate entries.
					this.VesCertificateDocuments.Add((VesCertificateDocumentEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets a single Relationcollection instance which represents the relations the field specified with the fieldname, is involved in.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		protected override RelationCollection GetRelationsForFieldOfType(String fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets a single RelationCollection instance with 0 or 1 IRelation instances, which represent the relations available for the fieldname specified. The relation returned is related to the field specified with the
		/// fieldname, so it can be used as a sub part in a bigger PredicateExpression.</summary>
		/// <param name="fieldName">Name of the field to get the releations for.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "VesCertificateDocuments":
					toReturn.Add(Relations.VesCertificateDocumentEntityUsingSlgId);
					break;
				case "Role":
					toReturn.Add(Relations.RoleEntityUsingRoleidentifier);
					break;
				case "Vescertif":
					toReturn.Add(Relations.VescertifEntityUsingScrIdVesId);
					break;
				// Unknown names return an empty collection rather than throwing; the prefetch path
				// getters index element zero and therefore rely on the names they pass being
				// known.
				default:
					// just return an empty relation collection
					break;
			}
			return toReturn;
		}


		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName"> Name of the property which is mapped onto the relation to check, or null to check in general</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					break;
				default:	// no exception as the parameter can also contain a random fieldname
					break;
			}
			// No one-way relations are declared here, so the answer comes only from the base
			// class.
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}
		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized, the call is forwared to the On[PropertyName]SetRelatedEntity methods. If not recognized, the set
		/// is forwarded to the related entity collection referenced. Then it will set the opposite field(s) of the relationship specified with the fieldname, to the specified entity. This method does the opposite of the method
		/// UnsetRelatedEntity.</summary>
		/// <remarks>This method is called by the property setters of this and derived classes. Also some logic inside Validate and possing to saving is using this method.</remarks>
		/// <param name="relatedEntity">The entity to set the relation with.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which should be followed.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Role":
					SetupSyncRole(relatedEntity);
					break;
				case "Vescertif":
					SetupSyncVescertif(relatedEntity);
					break;
				case "VesCertificateDocuments":
					this.VesCertificateDocuments.Add((VesCertificateDocumentEntity)relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity property to the entity specified. If the property name specified is recognized, the call is forwared to the On[PropertyName]DesetRelatedEntity methods. If not recognized, the unset
		/// is forwarded to the related entity collection referenced. Then it will unset the opposite field(s) of the relationship specified with the fieldname, to the specified entity. This method does the opposite of the method
		/// SetRelatedEntity.</summary>
		/// <remarks>This method is called by the property setters of this and derived classes. Also some logic inside Validate and possing to saving is using this method.</remarks>
		/// <param name="relatedEntity">The entity set with the relation specified through fieldName.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which should be unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Role":
					DesetupSyncRole(false, true);
					break;
				case "Vescertif":
					DesetupSyncVescertif(false, true);
					break;
				case "VesCertificateDocuments":
					this.PerformRelatedEntityRemoval(this.VesCertificateDocuments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		/// <summary> Gets a list of all entities which are depending on this entity (so this entity is the PK side, and those are the FK side of a relation). </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}


		/// <summary> Gets a list of all entities which this entity depends on (so this entity is the FK side, and those are the PK side of a relation). </summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_role!=null)
			{
				toReturn.Add(_role);
			}
			if(_vescertif!=null)
			{
				toReturn.Add(_vescertif);
			}

			return toReturn;
		}




		/// <summary>Creates a list with entity collections which are related to this entity through a relation where this entity acts as the 'PK' side. So the opposite entities reference this entity through their foreign keys.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.VesCertificateDocuments);
			return toReturn;
		}

		/// <summary>Serializes the related entities and collections, unless fast serialization is used or the entity is marked for deletion.</summary>
		/// <param name="info">The info to serialize into.</param>
		/// <param name="context">The streaming context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty document collection, and every related object of an entity marked for
				// deletion, is written as null to keep the payload small and avoid sending graphs
				// that will be discarded.
				info.AddValue("_vesCertificateDocuments", ((_vesCertificateDocuments!=null) && (_vesCertificateDocuments.Count>0) && !this.MarkedForDeletion)?_vesCertificateDocuments:null);
				info.AddValue("_role", (!this.MarkedForDeletion?_role:null));
				info.AddValue("_vescertif", (!this.MarkedForDeletion?_vescertif:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesselCertLogRelations().GetAllRelations();
		}




		/// <summary>Gets all related data objects, which were directly fetched as projections during the fetch of this entity. Only available for Custom-Projection fetched entities.</summary>
		/// <returns>Dictionary with per name the related data container.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Role", _role);
			toReturn.Add("Vescertif", _vescertif);
			toReturn.Add("VesCertificateDocuments", _vesCertificateDocuments);
			return toReturn;
		}
		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesCertificateDocuments()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters documents by this record's SlgId; with a null SlgId the predicate compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesCertificateDocumentFields.SlgId, null, ComparisonOperator.Equal, this.SlgId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoRole()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RoleFields.RoleIdentifier, null, ComparisonOperator.Equal, this.Roleidentifier));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVescertif()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			// Both key parts are compared with equality, so a certificate is matched only when
			// ScrId and VesId both agree with this record's values.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VescertifFields.ScrId, null, ComparisonOperator.Equal, this.ScrId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VescertifFields.VesId, null, ComparisonOperator.Equal, this.VesId));

			return bucket;
		}



		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselCertLogEntityFactory));
		}




		/// <summary>Adds all member entity collections (1:n related) to the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_vesCertificateDocuments);
		}




		/// <summary>Gets from the queue specified the member entity collections (1:n related) and sets them locally.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeue order must mirror AddToMemberEntityCollectionsQueue, base first, then the
			// documents.
			_vesCertificateDocuments = (EntityCollection<VesCertificateDocumentEntity>) collectionsQueue.Dequeue();
		}





		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A created but empty collection still counts as populated here.
			toReturn |=(_vesCertificateDocuments != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}




		/// <summary>Creates the member entity collection queue. Only create collections if required as indicated in the bool queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Queue which contains bool which indicate whether the collection in the 'collectionsQueue' is required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// The required queue must hold one flag per collection in the same order the base
			// class and this class enqueue them, or collections end up swapped.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesCertificateDocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesCertificateDocumentEntityFactory))) : null);
		}




		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END


			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Roleidentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SlgActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SlgCertNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SlgExpiryDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SlgId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SlgIssuedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SlgIssuedById", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SlgIssuedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SlgIssuedWhere", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SlgIssuedWhereId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SlgRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SlgType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SlgUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SlgUpdatedByDisplayName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SlgUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SlgUpdatedUtcdate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary>
		/// Detaching also nulls the member, so Role reads null afterwards. With resetFKFields the
		/// Roleidentifier field is cleared too; a foreign key edit passes false so the value just
		/// typed is kept.
		/// </summary>
		private void DesetupSyncRole(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCertLogRelations.RoleEntityUsingRoleidentifierStatic, true, signalRelatedEntity, "VesselCertLogs", resetFKFields, new int[] { (int)VesselCertLogFieldIndex.Roleidentifier } );
			_role = null;
		}

		/// <summary> setups the sync logic for member _role</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRole(IEntityCore relatedEntity)
		{
			// Re-setting the same role instance does nothing, which avoids clearing and restoring
			// the foreign key field and raising change events for it.
			if(_role!=relatedEntity)
			{
				// The old role is detached first, with its foreign key reset, before the new one
				// is attached and its key copied in.
				DesetupSyncRole(true, true);
				_role = (RoleEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCertLogRelations.RoleEntityUsingRoleidentifierStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property changed events of the related entity of type 'RoleEntity'. These events are used for desyncing.</summary>
		private void OnRolePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>
		/// Clears both ScrId and VesId when resetFKFields is set, since the certificate relation
		/// spans both fields.
		/// </summary>
		private void DesetupSyncVescertif(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vescertif, new PropertyChangedEventHandler( OnVescertifPropertyChanged ), "Vescertif", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCertLogRelations.VescertifEntityUsingScrIdVesIdStatic, true, signalRelatedEntity, "VesselCertLogs", resetFKFields, new int[] { (int)VesselCertLogFieldIndex.ScrId, (int)VesselCertLogFieldIndex.VesId } );
			_vescertif = null;
		}

		/// <summary> setups the sync logic for member _vescertif</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVescertif(IEntityCore relatedEntity)
		{
			// Same instance check as for the role: no detach and reattach when nothing changes.
			if(_vescertif!=relatedEntity)
			{
				DesetupSyncVescertif(true, true);
				_vescertif = (VescertifEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vescertif, new PropertyChangedEventHandler( OnVescertifPropertyChanged ), "Vescertif", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCertLogRelations.VescertifEntityUsingScrIdVesIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property changed events of the related entity of type 'VescertifEntity'. These events are used for desyncing.</summary>
		private void OnVescertifPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselCertLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given; otherwise a fresh field set is created for a new
			// entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty


			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		#region Custom Property Hashtable Setup

		#endregion
		#region Included Code

		#endregion

		#region Custom Entity code

		#endregion

		#region Custom Validation Code

		#endregion

		#region Included Code

		#endregion

		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static VesselCertLogRelations Relations
		{
			// Returns a new relations object on each access.
			get { return new VesselCertLogRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates and returns a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesCertificateDocument' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation which can be used as an argument for the FetchPolymorphic method</returns>
		public static IPrefetchPathElement2 PrefetchPathVesCertificateDocuments
		{
			get { return new PrefetchPathElement2(new EntityCollection<VesCertificateDocumentEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(VesCertificateDocumentEntityFactory))), (IEntityRelation)GetRelationsForField("VesCertificateDocuments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCertLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesCertificateDocumentEntity, 0, null, null, null, null, "VesCertificateDocuments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates and returns a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Role' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation which can be used as an argument for the FetchPolymorphic method</returns>
		public static IPrefetchPathElement2 PrefetchPathRole
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RoleEntityFactory))), (IEntityRelation)GetRelationsForField("Role")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCertLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, 0, null, null, null, null, "Role", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates and returns a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vescertif' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation which can be used as an argument for the FetchPolymorphic method</returns>
		public static IPrefetchPathElement2 PrefetchPathVescertif
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VescertifEntityFactory))), (IEntityRelation)GetRelationsForField("Vescertif")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCertLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VescertifEntity, 0, null, null, null, null, "Vescertif", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>This dictionary is typed, but is returned untyped as we have to override the base property.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>This dictionary is typed, but is returned untyped as we have to override the base property.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The Roleidentifier property of the Entity VesselCertLog<br/><br/></summary>
		public virtual System.String Roleidentifier
		{
			get { return (System.String)GetValue((int)VesselCertLogFieldIndex.Roleidentifier, true); }
			set	{ SetValue((int)VesselCertLogFieldIndex.Roleidentifier, value); }
		}
		/// <summary> The Rowguid property of the Entity VesselCertLog<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselCertLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselCertLogFieldIndex.Rowguid, value); }
		}
		/// <summary> The ScrId property of the Entity VesselCertLog<br/><br/></summary>
		public virtual System.String ScrId
		{
			get { return (System.String)GetValue((int)VesselCertLogFieldIndex.ScrId, true); }
			set	{ SetValue((int)VesselCertLogFieldIndex.ScrId, value); }
		}
		/// <summary> The SlgActive property of the Entity VesselCertLog<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> SlgActive
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesselCertLogFieldIndex.SlgActive, false); }
			set	{ SetValue((int)VesselCertLogFieldIndex.SlgActive, value); }
		}
		/// <summary> The SlgCertNo property of the Entity VesselCertLog<br/><br/></summary>
		public virtual System.String SlgCertNo
		{
			get { return (System.String)GetValue((int)VesselCertLogFieldIndex.SlgCertNo, true); }
			set	{ SetValue((int)VesselCertLogFieldIndex.SlgCertNo, value); }
		}
		/// <summary> The SlgExpiryDate property of the Entity VesselCertLog<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> SlgExpiryDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselCertLogFieldIndex.SlgExpiryDate, false); }
			set	{ SetValue((int)VesselCertLogFieldIndex.SlgExpiryDate, value); }
		}
		/// <summary> The SlgId property of the Entity VesselCertLog<br/><br/></summary>
		public virtual System.String SlgId
		{
			get { return (System.String)GetValue((int)VesselCertLogFieldIndex.SlgId, true); }
			set	{ SetValue((int)VesselCertLogFieldIndex.SlgId, value); }
		}
		/// <summary> The SlgIssuedBy property of the Entity VesselCertLog<br/><br/></summary>
		public virtual System.String SlgIssuedBy
		{
			get { return (System.String)GetValue((int)VesselCertLogFieldIndex.SlgIssuedBy, true); }
			set	{ SetValue((int)VesselCertLogFieldIndex.SlgIssuedBy, value); }
		}
		/// <summary> The SlgIssuedById property of the Entity VesselCertLog<br/><br/></summary>
		public virtual System.String SlgIssuedById
		{
			get { return (System.String)GetValue((int)VesselCertLogFieldIndex.SlgIssuedById, true); }
			set	{ SetValue((int)VesselCertLogFieldIndex.SlgIssuedById, value); }
		}
		/// <summary> The SlgIssuedDate property of the Entity VesselCertLog<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> SlgIssuedDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselCertLogFieldIndex.SlgIssuedDate, false); }
			set	{ SetValue((int)VesselCertLogFieldIndex.SlgIssuedDate, value); }
		}
		/// <summary> The SlgIssuedWhere property of the Entity VesselCertLog<br/><br/></summary>
		public virtual System.String SlgIssuedWhere
		{
			get { return (System.String)GetValue((int)VesselCertLogFieldIndex.SlgIssuedWhere, true); }
			set	{ SetValue((int)VesselCertLogFieldIndex.SlgIssuedWhere, value); }
		}
		/// <summary> The SlgIssuedWhereId property of the Entity VesselCertLog<br/><br/></summary>
		public virtual System.String SlgIssuedWhereId
		{
			get { return (System.String)GetValue((int)VesselCertLogFieldIndex.SlgIssuedWhereId, true); }
			set	{ SetValue((int)VesselCertLogFieldIndex.SlgIssuedWhereId, value); }
		}
		/// <summary> The SlgRemarks property of the Entity VesselCertLog<br/><br/></summary>
		public virtual System.String SlgRemarks
		{
			get { return (System.String)GetValue((int)VesselCertLogFieldIndex.SlgRemarks, true); }
			set	{ SetValue((int)VesselCertLogFieldIndex.SlgRemarks, value); }
		}
		/// <summary> The SlgType property of the Entity VesselCertLog<br/><br/></summary>
		public virtual System.String SlgType
		{
			get { return (System.String)GetValue((int)VesselCertLogFieldIndex.SlgType, true); }
			set	{ SetValue((int)VesselCertLogFieldIndex.SlgType, value); }
		}
		/// <summary> The SlgUpdatedBy property of the Entity VesselCertLog<br/><br/></summary>
		public virtual System.String SlgUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselCertLogFieldIndex.SlgUpdatedBy, true); }
			set	{ SetValue((int)VesselCertLogFieldIndex.SlgUpdatedBy, value); }
		}
		/// <summary> The SlgUpdatedByDisplayName property of the Entity VesselCertLog<br/><br/></summary>
		public virtual System.String SlgUpdatedByDisplayName
		{
			get { return (System.String)GetValue((int)VesselCertLogFieldIndex.SlgUpdatedByDisplayName, true); }
			set	{ SetValue((int)VesselCertLogFieldIndex.SlgUpdatedByDisplayName, value); }
		}
		/// <summary> The SlgUpdatedOn property of the Entity VesselCertLog<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> SlgUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselCertLogFieldIndex.SlgUpdatedOn, false); }
			set	{ SetValue((int)VesselCertLogFieldIndex.SlgUpdatedOn, value); }
		}
		/// <summary> The SlgUpdatedUtcdate property of the Entity VesselCertLog<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> SlgUpdatedUtcdate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselCertLogFieldIndex.SlgUpdatedUtcdate, false); }
			set	{ SetValue((int)VesselCertLogFieldIndex.SlgUpdatedUtcdate, value); }
		}
		/// <summary> The VesId property of the Entity VesselCertLog<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VesselCertLogFieldIndex.VesId, true); }
			set	{ SetValue((int)VesselCertLogFieldIndex.VesId, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'VesCertificateDocumentEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesCertificateDocumentEntity))]
		public virtual EntityCollection<VesCertificateDocumentEntity> VesCertificateDocuments
		{
			get { return GetOrCreateEntityCollection<VesCertificateDocumentEntity, VesCertificateDocumentEntityFactory>("VesselCertLog", true, false, ref _vesCertificateDocuments); }
		}

		/// <summary> Gets / sets related entity of type 'RoleEntity' which has a many-to-one relation to this entity</summary>
		/// <remarks>Related predicate expression: <see cref="GetRelationInfoRole"/>.</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual RoleEntity Role
		{
			get
			{
				return _role;
			}
			set
			{
				// While deserializing, the relation is wired directly so no change tracking or
				// reverse collection updates run against half-restored objects.
				if(this.IsDeserializing)
				{
					SetupSyncRole(value);
				}
				else
				{
					// Outside deserialization the framework also keeps the role's VesselCertLogs
					// collection in step with this assignment.
					SetSingleRelatedEntityNavigator(value, "VesselCertLogs", "Role", _role, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VescertifEntity' which has a many-to-one relation to this entity</summary>
		/// <remarks>Related predicate expression: <see cref="GetRelationInfoVescertif"/>.</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual VescertifEntity Vescertif
		{
			get
			{
				return _vescertif;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVescertif(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselCertLogs", "Vescertif", _vescertif, true); 
				}
			}
		}


		/// <summary>Gets the type of the hierarchy this entity is in. This method always returns InheritanceHierarchyType.None, which means
		/// it isn't part of any hierarchy at all.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType {	get { return InheritanceHierarchyType.None;	} }

		/// <summary>Returns true if this entity is actually a subtype in a an inheritance structure. It will return false
		/// if this Entity instance is a root entity or if it isn't using inheritance at all.</summary>
		protected override bool LLBLGenProIsSubType {	get { return false; } }

		/// <summary>Gets the type of this entity instance as a 32-bit signed integer.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue {	get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCertLogEntity; } }

		#endregion

		#region Custom Entity Rows code.
		/// <summary>Raises the OnInitialized event. It is overriden from CommonEntityBase to execute code after initialization of the entity</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion

		public event System.EventHandler ValidationChanged;
		/// <summary>
		/// Gets the IsValidEntity value of users Validation.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return this._isValid;
			}
			set
			{
				// The event fires only on an actual change, so repeated validations with the same
				// outcome raise nothing.
				if (this._isValid != value)
				{
					this._isValid = value;

					if (this.ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Validates this Entity.
		/// </summary>
		public bool ValidateThis()
		{
			// Rules only add errors; a rule returning null or empty never clears an error left
			// from an earlier run, so a field stays invalid until its error is removed elsewhere.
			foreach (var item in _validationRules)
			{
				string result = item.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(item.Key, result, false);
					OnPropertyChanged(item.Key);
				}
			}

			// Validity is taken from every recorded field error, not only from those the rules
			// just produced.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return this.IsValidEntity;
		}


		/// <summary>
		/// Matches fields by name suffix rather than by index, so any field ending in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is stamped. Here that is SlgUpdatedBy and
		/// SlgUpdatedOn; SlgUpdatedByDisplayName and SlgUpdatedUtcdate end differently and are left
		/// alone.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the global service locator on each call, so a
			// locator must be configured before any save that audits.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldInfo in this.Fields.GetFieldNames())
			{
				// Created fields are stamped only on the first save of a new entity; update fields
				// are stamped on every save, new or not.
				if (this.IsNew)
				{
					// When the current user has no id the by-field keeps its previous value
					// instead of being cleared.
					if (fieldInfo.EndsWith("CreatedBy"))
						if (userService.GetCurrentUser().UserId != null)
							this.Fields[fieldInfo].CurrentValue = userService.GetCurrentUser().UserId;

					// The time stamps use local server time, not UTC.
					if (fieldInfo.EndsWith("CreatedOn"))
						this.Fields[fieldInfo].CurrentValue = DateTime.Now;
				}

				if (fieldInfo.EndsWith("UpdatedBy"))
					if (userService.GetCurrentUser().UserId != null)
						this.Fields[fieldInfo].CurrentValue = userService.GetCurrentUser().UserId;

				if (fieldInfo.EndsWith("UpdatedOn"))
					this.Fields[fieldInfo].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// A property to set wether its OK to by pass auditing. A True value wouldbe by pass the auditing. Set to False to auto audit.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		
		/// <summary>
		/// Sets the audit fields, validates the entity and generates a missing primary key just before saving the object.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// With ByPassAutoAuditing set, the UpdatedBy and UpdatedOn fields keep whatever the
			// caller put in them, so imported or replayed records can carry their own audit
			// values.
			if (!ByPassAutoAuditing)
				this.SetAuditFields();
			// Validation runs after the audit fields are filled, so rules see the user and time
			// about to be saved. Any error recorded on a field, including one set earlier through
			// SetRelatedEntityFieldError, makes the save throw before anything is written.
			if (!ValidateThis())
			{
				var sb = new System.Text.StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
					foreach (var item in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);
					}

				// The message lists each field error on its own line, in the order the error
				// dictionary yields them; the entity is passed along so the caller can inspect the
				// failing instance.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + sb.ToString(), this);
			}

			// A missing key is filled only for a new entity with exactly one primary key field of
			// type string whose value is still null; an entity with a compound key, a non-string
			// key or a key already set is saved with its key as it stands.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// Also resolved per save, and only when a key is actually missing.
							var gen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether it takes a generated key;
							// when it declines, the null key is left in place and reaches the
							// database unchanged.
							if (gen.IsEvraToStandardIdentifier(this))
							{
								var pk = gen.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}

					// does not support compound primary key
				}
			}
		}

		/// <summary>
		/// Sets ErrorInfo on a specified field
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#region Custom Entity Methods

		/// <summary>
		/// Defines property names for the entity.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>
			/// Defines the member name for Many-To-One property 'Role'.
			/// </summary>
			public static readonly string Role = "Role";
			/// <summary>
			/// Defines the member name for Many-To-One property 'Vescertif'.
			/// </summary>
			public static readonly string Vescertif = "Vescertif";
			/// <summary>
			/// Defines the member name for One-To-Many property 'VesCertificateDocuments'.
			/// </summary>
			public static readonly string VesCertificateDocuments = "VesCertificateDocuments";
		}

		#endregion
	}
}
