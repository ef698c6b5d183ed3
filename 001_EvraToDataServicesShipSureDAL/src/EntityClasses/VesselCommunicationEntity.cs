using System.Collections.Generic;
using System.Data;
using System.Linq;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using System.Text.RegularExpressions;
						

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'VesselCommunication'.<br/><br/>
	/// 
	/// 	</summary>
	[Serializable]
	public class VesselCommunicationEntity : CommonEntityBase
	{
		private bool _isDuplicate;

        public bool IsDuplicate
        {
            get { return _isDuplicate; }
            set
            {
                _isDuplicate = value;
                // The notification names ComNumber, not IsDuplicate, because the duplicate error
                // is reported against the ComNumber field.
                OnPropertyChanged(Enum.GetName(typeof(VesselCommunicationFieldIndex), VesselCommunicationFieldIndex.ComNumber));
            }
        }

		

		#region Class Member Declarations
		private CommunicationTypeEntity _communicationType;
		private CompanyEntity _company;
		private VesselEntity _vessel;

		
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static VesselCommunicationEntity()
		{
			SetupCustomPropertyHashtables();
		}		
		
		#endregion


        #region Constructors

        /// <summary>
        /// To build regular expression for validating emails.
        /// </summary>
        private Regex regex = new Regex(@"^([\w\.\-]+)@([\w\-\.]+)([.]+[(\w)]{2,3})", RegexOptions.IgnoreCase);

        readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();			

		/// <summary>
		/// Initializes a new instance of the <see cref="VesselCommunicationEntity"/> class.
		/// </summary>
		public VesselCommunicationEntity():base("VesselCommunicationEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VesselCommunicationEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesselCommunicationEntity(IEntityFields2 fields):base("VesselCommunicationEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesselCommunicationEntity</param>
		public VesselCommunicationEntity(IValidator validator):base("VesselCommunicationEntity")
		{
			InitClassEmpty(validator, null);
		}
					
		/// <summary> CTor</summary>
		/// <param name="comId">PK value for VesselCommunication which data should be fetched into this VesselCommunication object</param>
		/// <param name="ctyId">PK value for VesselCommunication which data should be fetched into this VesselCommunication object</param>
		/// <param name="vesId">PK value for VesselCommunication which data should be fetched into this VesselCommunication object</param>
		public VesselCommunicationEntity(System.String comId, System.String ctyId, System.String vesId):base("VesselCommunicationEntity")
		{
			InitClassEmpty(null, null);
			this.ComId = comId;
			this.CtyId = ctyId;
			this.VesId = vesId;
		}

		/// <summary> CTor</summary>
		/// <param name="comId">PK value for VesselCommunication which data should be fetched into this VesselCommunication object</param>
		/// <param name="ctyId">PK value for VesselCommunication which data should be fetched into this VesselCommunication object</param>
		/// <param name="vesId">PK value for VesselCommunication which data should be fetched into this VesselCommunication object</param>
        /// <param name="validator">The custom validator object for this VesselCommunicationEntity</param>
		public VesselCommunicationEntity(System.String comId, System.String ctyId, System.String vesId, IValidator validator):base("VesselCommunicationEntity")
		{
			InitClassEmpty(validator, null);
			this.ComId = comId;
			this.CtyId = ctyId;
			this.VesId = vesId;
		}

		/// <summary>Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselCommunicationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run on this deserialization path, so the regex and the
			// rule dictionary are recreated here. Without this, ValidateThis would hit a null
			// dictionary.
			regex = new Regex(@"^([\w\.\-]+)@([\w\-\.]+)([.]+[(\w)]{2,3})", RegexOptions.IgnoreCase);
			// OnInitialized does not run on this path, so the rules are created here.
			_validationRules = new Dictionary<string, Func<string>>();			
			CreateValidationRules();
			// Under Fast serialization the related entities are not written, matching
			// GetObjectData, so they are not read back either.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._communicationType = (CommunicationTypeEntity)info.GetValue("_communicationType", typeof(CommunicationTypeEntity));
				if(this._communicationType!=null)
				{
					// Re-attaches the AfterSave handler to each restored related entity, because
					// event subscriptions are not kept through serialization.
					this._communicationType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(this._company!=null)
				{
					this._company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(this._vessel!=null)
				{
					this._vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}




		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field which represents the related entity's key field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign-key field detaches the matching related entity, so the navigator
			// never points at an entity whose key no longer matches.
			switch((VesselCommunicationFieldIndex)fieldIndex)
			{
				case VesselCommunicationFieldIndex.ComProvider:
					DesetupSyncCompany(true, false);
					break;
				case VesselCommunicationFieldIndex.CtyId:
					DesetupSyncCommunicationType(true, false);
					break;
				case VesselCommunicationFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}




		/// <summary>Sets the related entity property to the entity specified. For example, if propertyName is "Customer", then this call is mapped to
		/// the Customer property in this entity so the entity specified is assigned to that property. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CommunicationType":
					this.CommunicationType = (CommunicationTypeEntity)entity;
					break;
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CommunicationType":
					toReturn.Add(Relations.CommunicationTypeEntityUsingCtyId);
					break;
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingComProvider);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it/ will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation/ which is single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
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

		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CommunicationType":
					SetupSyncCommunicationType(relatedEntity);
					break;
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
			}
		}

		/// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CommunicationType":
					DesetupSyncCommunicationType(false, true);
					break;
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
			}
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These
		/// entities will have to be persisted after this entity during a save. </summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity, ordered by dependency, most depending on others first.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of related entities referenced by this entity which have a depending relationship to this entity (their PK fields point to the FK fields of this entity). These
		/// entities will have to be persisted first, before this entity can be persisted.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These entities hold the primary keys that this entity's foreign keys point to, so
			// they are saved before this one.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._communicationType!=null)
			{
				toReturn.Add(this._communicationType);
			}
			if(this._company!=null)
			{
				toReturn.Add(this._company);
			}
			if(this._vessel!=null)
			{
				toReturn.Add(this._vessel);
			}
			return toReturn;
		}
		
		/// <summary>Gets a collection of related entities referenced by this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>For Custom Field Mapping, read/write dynamic properties</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is not serialized when this entity is marked for deletion. It
				// comes back as null.
				info.AddValue("_communicationType", (!this.MarkedForDeletion?_communicationType:null));
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);
		}



		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCommunicationType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters on the current CtyId value. If the key is not yet set, the predicate
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CommunicationTypeFields.CtyId, null, ComparisonOperator.Equal, this.CtyId));

			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.ComProvider));

			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));

			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselCommunicationEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue. Used by prefetch path logic.</summary>
		/// <param name="collectionsQueue">The collections queue.</param> 
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue. Used by prefetch path logic.</summary>
		/// <param name="collectionsQueue">The collections queue.</param> 
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has child member entity collections which are filled using the construction process.</summary>
		/// <returns>true if the user has to him self filled the member entity collections, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates a queue of the member entity collections to construct. Is already 2 levels deep. </summary>
		/// <param name="collectionsQueue">The collections queue.</param> 
		/// <param name="requiredQueue">Queue filled with boolean instances (true or false) representing if the corresponding entityCollection in the other queue is required or not. Not required means
		/// the entity won't be persisted when saved. </param> 
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary> Gets all entity relations. </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{ 
			return new VesselCommunicationRelations().GetAllRelations();
		}

		/// <summary>Gets all related data objects, stored in a Dictionary, keyed per. Type. </summary>
		/// <returns>Dictionary with per Type of data object a List of instances.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CommunicationType", _communicationType);
			toReturn.Add("Company", _company);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}
	
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the custom property hashtables for use by the DataSource/Typed list mechanisms</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The static constructor fills these tables once per process. Every field gets an
			// empty property table, and the entity-level table stays empty.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
					fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ComDeleted", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ComDesc", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ComExpiryDate", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ComId", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ComNumber", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ComPrimaryContact", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ComProvider", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ComStartDate", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ComUpdatedBy", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ComUpdatedOn", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtyId", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _communicationType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCommunicationType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _communicationType, new PropertyChangedEventHandler( OnCommunicationTypePropertyChanged ), "CommunicationType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCommunicationRelations.CommunicationTypeEntityUsingCtyIdStatic, true, signalRelatedEntity, "VesselCommunications", resetFKFields, new int[] { (int)VesselCommunicationFieldIndex.CtyId } );
			// The reference is cleared after the detach call, which still needs the old instance
			// to unhook its handler.
			_communicationType = null;
		}
		/// <summary>setups the sync logic for member _communicationType</summary>
		/// <param name="relatedEntity">Related entity to set as the 'CommunicationType'.</param>
		private void SetupSyncCommunicationType(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is ignored. Otherwise the old entity is unhooked and
			// the foreign key reset before the new one is attached.
			if(_communicationType!=relatedEntity)
			{		
				DesetupSyncCommunicationType(true, true);
				_communicationType = (CommunicationTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _communicationType, new PropertyChangedEventHandler( OnCommunicationTypePropertyChanged ), "CommunicationType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCommunicationRelations.CommunicationTypeEntityUsingCtyIdStatic, true, new string[] {  } );
			}
		}
		/// <summary>Handles property change notifications which are propagated from the contained entity</summary>
		/// <param name="sender">contained entity which broadcasted the change</param>
		/// <param name="e">eventargs</param>
		private void OnCommunicationTypePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{            
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCommunicationRelations.CompanyEntityUsingComProviderStatic, true, signalRelatedEntity, "VesselCommunication", resetFKFields, new int[] { (int)VesselCommunicationFieldIndex.ComProvider } );
			_company = null;
		}
		/// <summary>setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Related entity to set as the 'Company'.</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			if(_company!=relatedEntity)
			{		
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCommunicationRelations.CompanyEntityUsingComProviderStatic, true, new string[] {  } );
			}
		}
		/// <summary>Handles property change notifications which are propagated from the contained entity</summary>
		/// <param name="sender">contained entity which broadcasted the change</param>
		/// <param name="e">eventargs</param>
		private void OnCompanyPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{            
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCommunicationRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "VesselCommunications", resetFKFields, new int[] { (int)VesselCommunicationFieldIndex.VesId } );
			_vessel = null;
		}
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Related entity to set as the 'Vessel'.</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCommunicationRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		/// <summary>Handles property change notifications which are propagated from the contained entity</summary>
		/// <param name="sender">contained entity which broadcasted the change</param>
		/// <param name="e">eventargs</param>
		private void OnVesselPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{            
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}




		/// <summary>Gets the relations object, of type RelationCollection, which contains all relations available for entity VesselCommunicationEntity.
		/// Method is also available static, see StaticVesselCommunicationRelations.Relations</summary>
		public static VesselCommunicationRelations Relations
		{
			// Each access builds a new relations object, and none is shared.
			get	{ return new VesselCommunicationRelations(); }
		}



			

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <returns>Dictionary with fieldname as key, custom property name as value.</returns>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> Gets the prefetch path element which will load related entities of type 'CommunicationTypeEntity'. Object will be of type 'CommunicationType'.</summary>
		public static IPrefetchPathElement2 PrefetchPathCommunicationType
		{
			// The index [0] relies on GetRelationsForField returning exactly one relation for
			// "CommunicationType".
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CommunicationTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CommunicationType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCommunicationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CommunicationTypeEntity, 0, null, null, null, null, "CommunicationType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Gets the prefetch path element which will load related entities of type 'CompanyEntity'. Object will be of type 'Company'.</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCommunicationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Gets the prefetch path element which will load related entities of type 'VesselEntity'. Object will be of type 'Vessel'.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCommunicationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <returns>Dictionary with fieldname as key, and a Dictionary which contains the custom properties for the field.</returns>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return VesselCommunicationEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties for the FieldInfo objects in the Fields objects of this type.</summary>
		/// <returns>Dictionary with fieldname as key and a Dictionary which contains the custom properties as value</returns>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets the custom properties for the FieldInfo objects in the Fields objects of this type. </summary>
		/// <remarks>Property is used by DataBinding properties.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get	{ return VesselCommunicationEntity.FieldsCustomProperties;}
		}

		/// <summary>The ComDeleted property of the Entity VesselCommunication<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCommunication"."com_Deleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is writable): true, true.</remarks>
		public virtual System.Nullable<System.Boolean> ComDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesselCommunicationFieldIndex.ComDeleted, false); }
			set	{ SetValue((int)VesselCommunicationFieldIndex.ComDeleted, value); }
		}

		/// <summary>The ComDesc property of the Entity VesselCommunication<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCommunication"."com_Desc".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 60.<br/>Table field behavior characteristics (is nullable, is writable): true, true.</remarks>
		public virtual System.String ComDesc
		{
			get { return (System.String)GetValue((int)VesselCommunicationFieldIndex.ComDesc, true); }
			set	{ SetValue((int)VesselCommunicationFieldIndex.ComDesc, value); }
		}

		/// <summary>The ComExpiryDate property of the Entity VesselCommunication<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCommunication"."com_ExpiryDate".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is writable): true, true.</remarks>
		public virtual System.Nullable<System.DateTime> ComExpiryDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselCommunicationFieldIndex.ComExpiryDate, false); }
			set	{ SetValue((int)VesselCommunicationFieldIndex.ComExpiryDate, value); }
		}

		/// <summary>The ComId property of the Entity VesselCommunication<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCommunication"."com_Id".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is writable): false, true.</remarks>
		/// <container name="PrimaryKey"><see cref="EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselCommunicationFields.ComId"/></container>
		public virtual System.String ComId
		{
			get { return (System.String)GetValue((int)VesselCommunicationFieldIndex.ComId, true); }
			set	{ SetValue((int)VesselCommunicationFieldIndex.ComId, value); }
		}

		/// <summary>The ComNumber property of the Entity VesselCommunication<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCommunication"."com_Number".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is writable): true, true.</remarks>
		public virtual System.String ComNumber
		{
			get { return (System.String)GetValue((int)VesselCommunicationFieldIndex.ComNumber, true); }
			set	{ SetValue((int)VesselCommunicationFieldIndex.ComNumber, value); }
		}

		/// <summary>The ComPrimaryContact property of the Entity VesselCommunication<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCommunication"."com_PrimaryContact".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is writable): true, true.</remarks>
		public virtual System.Nullable<System.Boolean> ComPrimaryContact
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesselCommunicationFieldIndex.ComPrimaryContact, false); }
			set	{ SetValue((int)VesselCommunicationFieldIndex.ComPrimaryContact, value); }
		}

		/// <summary>The ComProvider property of the Entity VesselCommunication<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCommunication"."com_Provider".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is writable): true, true.</remarks>
		public virtual System.String ComProvider
		{
			get { return (System.String)GetValue((int)VesselCommunicationFieldIndex.ComProvider, true); }
			set	{ SetValue((int)VesselCommunicationFieldIndex.ComProvider, value); }
		}

		/// <summary>The ComStartDate property of the Entity VesselCommunication<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCommunication"."com_StartDate".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is writable): true, true.</remarks>
		public virtual System.Nullable<System.DateTime> ComStartDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselCommunicationFieldIndex.ComStartDate, false); }
			set	{ SetValue((int)VesselCommunicationFieldIndex.ComStartDate, value); }
		}

		/// <summary>The ComUpdatedBy property of the Entity VesselCommunication<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCommunication"."com_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is writable): true, true.</remarks>
		public virtual System.String ComUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselCommunicationFieldIndex.ComUpdatedBy, true); }
			set	{ SetValue((int)VesselCommunicationFieldIndex.ComUpdatedBy, value); }
		}

		/// <summary>The ComUpdatedOn property of the Entity VesselCommunication<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCommunication"."com_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is writable): true, true.</remarks>
		public virtual System.Nullable<System.DateTime> ComUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselCommunicationFieldIndex.ComUpdatedOn, false); }
			set	{ SetValue((int)VesselCommunicationFieldIndex.ComUpdatedOn, value); }
		}

		/// <summary>The CtyId property of the Entity VesselCommunication<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCommunication"."cty_Id".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is writable): false, true.</remarks>
		/// <container name="PrimaryKey"><see cref="EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselCommunicationFields.CtyId"/></container>
		public virtual System.String CtyId
		{
			get { return (System.String)GetValue((int)VesselCommunicationFieldIndex.CtyId, true); }
			set	{ SetValue((int)VesselCommunicationFieldIndex.CtyId, value); }
		}

		/// <summary>The Rowguid property of the Entity VesselCommunication<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCommunication"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is writable): false, true.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselCommunicationFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselCommunicationFieldIndex.Rowguid, value); }
		}

		/// <summary>The VesId property of the Entity VesselCommunication<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCommunication"."ves_Id".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is writable): false, true.</remarks>
		/// <container name="PrimaryKey"><see cref="EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselCommunicationFields.VesId"/></container>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VesselCommunicationFieldIndex.VesId, true); }
			set	{ SetValue((int)VesselCommunicationFieldIndex.VesId, value); }
		}

		/// <summary>Gets / sets related entity of type 'CommunicationTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CommunicationTypeEntity CommunicationType
		{
			get { return _communicationType; }
			set { 
					if(IsDeserializing)
					{
						// During deserialization the navigator setter is skipped, so the sync
						// setup is called directly to attach handlers without touching the
						// foreign-key fields.
						SetupSyncCommunicationType(value);	// even in deserialization this is required to wire up the event handlers
					}
					else
					{
						this.SetSingleRelatedEntityNavigator(value, "VesselCommunications", "CommunicationType", _communicationType, true); 
					}
				}
		}
		/// <summary>Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			set { 
					if(IsDeserializing)
					{
						SetupSyncCompany(value);	// even in deserialization this is required to wire up the event handlers
					}
					else
					{
						this.SetSingleRelatedEntityNavigator(value, "VesselCommunication", "Company", _company, true); 
					}
				}
		}
		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set { 
					if(IsDeserializing)
					{
						SetupSyncVessel(value);	// even in deserialization this is required to wire up the event handlers
					}
					else
					{
						this.SetSingleRelatedEntityNavigator(value, "VesselCommunications", "Vessel", _vessel, true); 
					}
				}
		}



		
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Gets whether this entity is a subType</summary>
		protected override	bool LLBLGenProIsSubType { get { return false;}}
		/// <summary>Returns the value object containing the data of this entity. If the entity is a subtype and supports persistence on itself, it returns the real type of this entity, otherwise the type of the entity in the hierarchy which represents the most concrete type.</summary>
		/// <remarks>Be aware the real entity type which is returned can be the level of entity type in a deeper level (e.g. base type is returned by LLBLGenProEntityTypeValue but in fact is has to be the subtype)</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCommunicationEntity; } }









		/// <summary> Creates Validation rules for the entity</summary>
		private void CreateValidationRules()
        {
			_validationRules[VesselCommunicationFieldIndex.ComNumber.ToString()] = () =>
			{
				var errorMessage = string.Empty;
				if (String.IsNullOrWhiteSpace(ComNumber))
				{
					errorMessage = "Communication number cannot be blank!";
				}
				else if (IsDuplicate)
				{
					// IsDuplicate is set from outside this class. Its setter raises a change
					// notification for ComNumber so the UI re-reads that field's error.
					errorMessage = "Duplicate communication is not allowed!";
				}
                else if (ComNumber.Length > 255)
                {
                    errorMessage = "Communication number should not be more than 255 characters!";
                }

                else if (CtyId == EnumsHelper.GetKeyValue(VesselCommunicationType.Email))
                {

                    // ComNumber cannot be null at this point, because the blank check runs first.
                    Match verifyEmail = regex.Match(ComNumber??"");
                    // The regex has no end anchor, so the match can stop early. Requiring the
                    // matched text to equal the whole ComNumber rejects trailing characters that
                    // the pattern itself would allow.
                    if (verifyEmail.Value != ComNumber)
                    {
                        errorMessage = "Enter valid Email Id!";
                    }
                }
				return errorMessage;
			};


			_validationRules[VesselCommunicationFieldIndex.CtyId.ToString()] = () =>
			{
				var errorMessage = string.Empty;
				if (String.IsNullOrWhiteSpace(CtyId))
				{
					errorMessage = "Communication type cannot be blank!";
				}
				return errorMessage;
			};


			_validationRules[VesselCommunicationFieldIndex.ComDesc.ToString()] = () =>
			{
				var errorMessage = string.Empty;
				// A null or whitespace description is accepted. Only the length limit of 60 is
				// enforced, which matches the com_Desc column.
				if (!String.IsNullOrWhiteSpace(ComDesc) && ComDesc.Length > 60)
				{
					errorMessage = "Communication description should not be more than 60 characters!";
				}
				return errorMessage;
			};


			_validationRules[VesselCommunicationFieldIndex.ComStartDate.ToString()] = () =>
			{
				var errorMessage = string.Empty;
				// Comparing two nullable DateTime values with >= or <= gives false when either one
				// is null. So this check fires only when both dates are set. Example: start 10 Jan
				// and expiry 10 Jan gives an error, and start 10 Jan with no expiry passes.
				if (ComStartDate >= ComExpiryDate)
				{
					errorMessage = "Contract start date can not be same or greater than expiry date!";
				}
				else if (ComExpiryDate != null && ComStartDate == null)
				{
					errorMessage = "Select contract start date!";
				}
				return errorMessage;
			};


			_validationRules[VesselCommunicationFieldIndex.ComExpiryDate.ToString()] = () =>
			{
				var errorMessage = string.Empty;
				// Mirrors the start-date rule from the expiry side, so both fields show the error
				// when the dates overlap or are equal.
				if (ComExpiryDate <= ComStartDate)
				{
					errorMessage = "Contract expiry date can not be same or less than start date!";
				}
				return errorMessage;
			};


			_validationRules[VesselCommunicationFieldIndex.ComProvider.ToString()] = () =>
			{
				var errorMessage = string.Empty;
				// A provider is required only once a start date is set. With no start date, a
				// blank provider is accepted.
				if (String.IsNullOrWhiteSpace(ComProvider) && ComStartDate != null)
				{
					errorMessage = "Select provider!";
				}
				return errorMessage;
			};


        }
	    
		/// <summary>
		/// OnInitialized is called after initialization of the entity is completed. Is internally used for custom pre and post handling
		/// </summary>
		protected override void OnInitialized() 
        {
			base.OnInitialized();
			// The rules are built after the base initialization, so the lambdas read the fields
			// that InitClassEmpty has already set. Calling this again overwrites the same keys
			// rather than adding to them.
			CreateValidationRules();
		}

	    private bool _isValid;

        /// <summary>
        /// Event that gets triggered when validation changed.
        /// </summary>
	    public event EventHandler ValidationChanged;

        /// <summary>
        /// Entity is Valid or Not
        /// </summary>
	    public bool IsValidEntity
	    {
	        get { return _isValid; }
	        set
	        {
	            // ValidationChanged fires only when the validity value actually changes, not on
	            // every validation run.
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
        /// Validate the Entity detail
        /// </summary>
        /// <returns>Whether entity is valid</returns>
        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();
                // A rule that passes clears the error recorded for its field, so an error set by
                // an earlier ValidateThis call does not remain once the field is valid.
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
                else if (DataErrorInfoErrorsPerField != null && DataErrorInfoErrorsPerField.ContainsKey(rule.Key))
                {
                    SetEntityFieldError(rule.Key, string.Empty, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            // The entity counts as valid only when no field error is recorded at all, including
            // errors set through SetRelatedEntityFieldError.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

            return IsValidEntity;
        }

		private void SetAuditFields()
		{
			// The user service is resolved on every save through ServiceLocator, so a container
			// must be configured before any entity is saved.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are stamped only on a new entity. Updated fields are stamped on
				// every save. This entity has only ComUpdatedBy and ComUpdatedOn, so only the
				// updated branch matches.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the by-field keeps its previous
						// value, but the on-field is still stamped with the local time.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}



	    public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Called when [before entity save].
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
			base.OnBeforeEntitySave();

            // Setting ByPassAutoAuditing leaves ComUpdatedBy and ComUpdatedOn exactly as the
            // caller set them.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs after the audit stamp, so ComUpdatedBy and ComUpdatedOn are already
            // set when the rules check the entity. Any failed rule throws
            // ORMEntityValidationException, which aborts the save before a key is generated. The
            // message lists every field error on its own line.
            if (!ValidateThis())
            {
                var errors = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                    foreach (var keyValuePair in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(keyValuePair.Value);
                    }

                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " +
                    Environment.NewLine + errors, this);
            }



            if (this.IsNew)
		    {
		        // GenerateCustomPrimaryKey runs first and sets ComId. The generic block below
		        // fills the first key field only when the entity has exactly one primary-key field
		        // of type string whose value is still null. This entity has three key fields
		        // (ComId, CtyId, VesId), so that block does nothing here.
		        GenerateCustomPrimaryKey();
		        if (((IEntity2)this).PrimaryKeyFields.Count == 1)
		        {
		            if (((IEntity2)this).PrimaryKeyFields[0].DataType == typeof(string))
		            {
		                if (((IEntity2)this).PrimaryKeyFields[0].CurrentValue == null)
		                {
		                    var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
		                    if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
		                    {
		                        var primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
		                        ((IEntity2)this).PrimaryKeyFields[0].CurrentValue = primaryKey;
		                    }
		                }
		            }
		        }
		    }
		}

		private void GenerateCustomPrimaryKey()
		{
					var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
					// ComId is overwritten with a generated value on every save of a new entity. A
					// ComId given to a constructor is replaced when the entity is first saved.
					ComId = primaryKeyGenerator.GeneratePrimaryKey(this);
		}

        /// <summary>
        /// Set Entity Field Error
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Lets code outside this class record a field error that ValidateThis will then count.
            // The error is never cleared here.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
		#endregion
		
        /// <summary>
        /// Property name constants for referring to properties through strings.
        /// </summary>
		/// <remarks>With these static names refactoring the model is more easy as references of these names will
		/// also then reflect a name change of the property itself.</remarks>
		public static class MemberNames
		{
			/// <summary>'CommunicationType' property name </summary>
			public static readonly string CommunicationType = "CommunicationType";
			/// <summary>'Company' property name </summary>
			public static readonly string Company = "Company";
			/// <summary>'Vessel' property name </summary>
			public static readonly string Vessel = "Vessel";
		}
	}
}
