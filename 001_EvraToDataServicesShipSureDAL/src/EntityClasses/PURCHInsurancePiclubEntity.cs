using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using System.Runtime.Serialization;
using System.ComponentModel;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Xml.Serialization;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PURCHInsurancePiclub'.</summary>
	[Serializable]
	public class PURCHInsurancePiclubEntity : CommonEntityBase
	{
		#region Class Member Declarations

		private CompanyEntity _companyFDClub;
		private CompanyEntity _companyPILead;
		private PURCHVesselInsuranceEntity _pURCHVesselInsurance;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static PURCHInsurancePiclubEntity()
		{
			// The static dictionaries are built once per AppDomain, before any instance exists,
			// and are then shared by every instance.
			SetupCustomPropertyHashtables();
		}

        readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


        /// <summary> CTor</summary>
		public PURCHInsurancePiclubEntity() : base("PURCHInsurancePiclubEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PURCHInsurancePiclubEntity(IEntityFields2 fields) : base("PURCHInsurancePiclubEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PURCHInsurancePiclubEntity</param>
		public PURCHInsurancePiclubEntity(IValidator validator) : base("PURCHInsurancePiclubEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="paiId">PK value for PURCHInsurancePiclub which data should be fetched into this PURCHInsurancePiclub object</param>
		public PURCHInsurancePiclubEntity(System.String paiId) : base("PURCHInsurancePiclubEntity")
		{
			InitClassEmpty(null, null);
			// Setting the PK only fills the key value. Nothing is fetched in this constructor, so
			// the entity stays new until an adapter loads it.
			PaiId = paiId;
		}

		/// <summary> CTor</summary>
		/// <param name="paiId">PK value for PURCHInsurancePiclub which data should be fetched into this PURCHInsurancePiclub object</param>
		/// <param name="validator">The custom validator object for this PURCHInsurancePiclubEntity</param>
		public PURCHInsurancePiclubEntity(System.String paiId, IValidator validator) : base("PURCHInsurancePiclubEntity")
		{
			InitClassEmpty(validator, null);
			// This behaves as the key-only constructor does, but with the given validator attached
			// before the key is set.
			PaiId = paiId;
		}

		/// <summary>Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PURCHInsurancePiclubEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // The rule set starts empty for a deserialized instance, so earlier rules are not
            // carried over.
            _validationRules = new Dictionary<string, Func<string>>();
            // With Fast serialization optimization the related entities were never written, so
            // none are read back. This branch must stay in step with GetObjectData.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_companyFDClub = (CompanyEntity)info.GetValue("_companyFDClub", typeof(CompanyEntity));
				if(_companyFDClub!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription on each
					// restored related entity has to be re-attached here.
					_companyFDClub.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_companyPILead = (CompanyEntity)info.GetValue("_companyPILead", typeof(CompanyEntity));
				if(_companyPILead!=null)
				{
					_companyPILead.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pURCHVesselInsurance = (PURCHVesselInsuranceEntity)info.GetValue("_pURCHVesselInsurance", typeof(PURCHVesselInsuranceEntity));
				if(_pURCHVesselInsurance!=null)
				{
					_pURCHVesselInsurance.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				

				// Fixup runs only after the related members are restored, and only in the non-Fast
				// path.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

	
		/// <summary>Performs the desync setup when an FK field changed inside this entity, which requires a desync-setup (so not an 'normal' FK field).</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// There are FK(s) in this Entity which point to Single Entitie(s) which are mapped onto this Entity Type's PK. We have to check which FK field changed, and act accordingly 
			switch((PURCHInsurancePiclubFieldIndex)fieldIndex)
			{
				// The FK field itself was changed, so the related entity is dropped with
				// signalling on but FK reset off. Resetting would wipe the new value just written.
				case PURCHInsurancePiclubFieldIndex.CmpIdFdclub:
					DesetupSyncCompanyFDClub(true, false);
					break;
				case PURCHInsurancePiclubFieldIndex.CmpIdPilead:
					DesetupSyncCompanyPILead(true, false);
					break;
				case PURCHInsurancePiclubFieldIndex.PviId:
					DesetupSyncPURCHVesselInsurance(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CompanyFDClub":
					CompanyFDClub = (CompanyEntity)entity;
					break;
				case "CompanyPILead":
					CompanyPILead = (CompanyEntity)entity;
					break;
				case "PURCHVesselInsurance":
					PURCHVesselInsurance = (PURCHVesselInsuranceEntity)entity;
					break;
				default:
				    // Names not handled here are passed on, so unknown related properties are not
				    // silently dropped at this level.
				    this.OnSetRelatedEntityProperty(propertyName, entity);
				    break;
			}
		}

		/// <summary>Gets the relations of this entity for a particular fieldname.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations for the fieldname specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity for a particular fieldname.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations for the fieldname specified</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			// An unknown field name returns an empty collection rather than throwing.
			switch(fieldName)
			{
				case "CompanyFDClub":
					relations.Add(PURCHInsurancePiclubEntity.Relations.CompanyEntityUsingCmpIdFdclub);
					break;
				case "CompanyPILead":
					relations.Add(PURCHInsurancePiclubEntity.Relations.CompanyEntityUsingCmpIdPilead);
					break;
				case "PURCHVesselInsurance":
					relations.Add(PURCHInsurancePiclubEntity.Relations.PURCHVesselInsuranceEntityUsingPviId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>CheckOneWayRelations method. This method will check if one-way relations which can have multiple instances, like an N:1 relation and data is present. If so, it will throw a FrameworkException</summary>
		/// <param name="propertyName">string value meant for future use, enabling the propertyName validation of m:1 relations, which will enable additional exceptions.</param>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.FrameworkException">Will be thrown when there is process data present which will be lost when the save would proceed.</exception>
		/// <remarks>Run-time only. </remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var numberOfCheckedRelations = 0;
			switch(propertyName)
			{
				case null:
					// No one-way relations are checked by this type, so the counter stays at zero
					// and the answer comes from the base class.
					return ((numberOfCheckedRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary>Sets the internal member rerencing to null which was used to point to a 'single instance' of a related Entity.</summary>
		/// <param name="relatedEntity">The related entity instance which has to be unset as a relation</param>
		/// <param name="fieldName">Name of the property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CompanyFDClub":
					SetupSyncCompanyFDClub(relatedEntity);
					break;	
				case "CompanyPILead":
					SetupSyncCompanyPILead(relatedEntity);
					break;	
				case "PURCHVesselInsurance":
					SetupSyncPURCHVesselInsurance(relatedEntity);
					break;	
				default:
					break;
			}
		}

		/// <summary>Unsets the internal member rerencing to null which was used to point to a 'single instance' of a related Entity.</summary>
		/// <param name="relatedEntity">The related entity instance which has to be unset as a relation</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to <c>TRUE</c> it will signal references to m:1 related entity. This required when the entity has to be removed or deleted.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CompanyFDClub":
					// When the relation is unset, the FK field is reset but the related entity is
					// not signalled back. The three cases below follow the same pattern.
					DesetupSyncCompanyFDClub(false, true);
					break;
				case "CompanyPILead":
					DesetupSyncCompanyPILead(false, true);
					break;
				case "PURCHVesselInsurance":
					DesetupSyncPURCHVesselInsurance(false, true);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Gets a list of all entities it depends on (so the entities above this instance). This command is used when a recursive save action has to take place, so
		/// the ancestors of this entity will be saved first with the entity which are returned by this method</summary>
		/// <returns>List of IEntity2 instances which are used by this instance</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This type reports no entities that must be saved before it, so the list is always
			// empty.
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}


		/// <summary>Gets a list of all entities it is depending on (so the entities below this instance). This command is used when a recursive save action has to take place, so
		/// the descendents of this entity will be saved first with the entity which are returned by this method</summary>
		/// <returns>List of IEntity2 instances which are depending on this instance (e.g. they hold a foreign key field which points to a PK field in this instance).</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only related entities that are actually set are returned. Null references are
			// skipped, so the list holds zero to three items.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_companyFDClub!=null)
			{
				toReturn.Add(_companyFDClub);
			}
			if(_companyPILead!=null)
			{
				toReturn.Add(_companyPILead);
			}
			if(_pURCHVesselInsurance!=null)
			{
				toReturn.Add(_pURCHVesselInsurance);
			}
					
			return toReturn;
		}


		/// <summary>Gets a list of all entity collections stored as a member variable in this entity.</summary>
		/// <returns>List of all entity collections as IEntityCollection2 references</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its related entities as null. After
				// deserialization it therefore comes back without those references.
				info.AddValue("_companyFDClub", (!this.MarkedForDeletion?_companyFDClub:null));
				info.AddValue("_companyPILead", (!this.MarkedForDeletion?_companyPILead:null));
				info.AddValue("_pURCHVesselInsurance", (!this.MarkedForDeletion?_pURCHVesselInsurance:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PURCHInsurancePiclubRelations().GetAllRelations();
		}

		/// <summary>Returns a new predicate bucket to fetch the related entity of type 'CompanyEntity' referenced by CmpIdFdclub.</summary>
		/// <returns>the predicate bucket to use to fetch the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyFDClub()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate uses the current FK value. If CmpIdFdclub is null, the bucket compares
			// CmpId with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpIdFdclub));
			return bucket;
		}

		/// <summary>Returns a new predicate bucket to fetch the related entity of type 'CompanyEntity' referenced by CmpIdPilead.</summary>
		/// <returns>the predicate bucket to use to fetch the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyPILead()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpIdPilead));
			return bucket;
		}

		/// <summary>Returns a new predicate bucket to fetch the related entity of type 'PURCHVesselInsuranceEntity' referenced by PviId.</summary>
		/// <returns>the predicate bucket to use to fetch the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPURCHVesselInsurance()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate is built from PviId as it stands now. Changing PviId afterwards does
			// not alter an already built bucket.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PURCHVesselInsuranceFields.PviId, null, ComparisonOperator.Equal, this.PviId));
			return bucket;
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>the factory which produces instances of this entity type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PURCHInsurancePiclubEntityFactory));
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
			return base.HasPopulatedMemberEntityCollections();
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
			toReturn.Add("CompanyFDClub", _companyFDClub);
			toReturn.Add("CompanyPILead", _companyPILead);
			toReturn.Add("PURCHVesselInsurance", _pURCHVesselInsurance);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty dictionary. The keys must match the field names
			// exactly, because lookups go by name.
			_fieldsCustomProperties.Add("CmpIdFdclub", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpIdPilead", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PaiAllOthers", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PaiCargo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PaiCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PaiCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PaiCrew", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PaiEndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PaiFdd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PaiFddpremium", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PaiFfo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PaiGa", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PaiId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PaiIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PaiPassengers", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PaiPipremium", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PaiPiriskNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PaiPollution", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PaiPrimaryContact", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PaiProperty", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PaiRdc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PaiStartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PaiStowawaysDiversion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PaiStsoperations", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PaiUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PaiUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PaiUslj", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PviId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion


		#region ReferencedEntity Setup/Desetup/Event handling. These functions setup and desetup the related containers for this entity based on FK or PK changes on the entity's referenced entities.
		
		private void DesetupSyncCompanyFDClub(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity( _companyFDClub, new PropertyChangedEventHandler( OnCompanyFDClubPropertyChanged ), "CompanyFDClub", StaticPURCHInsurancePiclubRelations.CompanyEntityUsingCmpIdFdclubStatic, true, signalRelatedEntity, "PURCHInsurancePiclubsFDClub", resetFKFields, new int[] { (int)PURCHInsurancePiclubFieldIndex.CmpIdFdclub } );
			// The member is cleared only after the desetup call, because that call still needs the
			// old instance to unsubscribe from it.
			_companyFDClub = null;
		}
		
		/// <summary> setups the sync logic for member _companyFDClub</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompanyFDClub(IEntityCore relatedEntity)
		{
			// The comparison is by reference, so assigning the same instance again does nothing
			// and leaves the current subscriptions as they are.
			if(_companyFDClub!=relatedEntity)
			{		
				// The old related entity must be detached, with its FK reset and its reverse side
				// signalled, before the new one is stored. Otherwise the previous company would
				// keep this entity in its reverse collection.
				DesetupSyncCompanyFDClub(true, true);
				_companyFDClub = (CompanyEntity)relatedEntity;
				PerformSetupSyncRelatedEntity( _companyFDClub, new PropertyChangedEventHandler( OnCompanyFDClubPropertyChanged ), "CompanyFDClub", StaticPURCHInsurancePiclubRelations.CompanyEntityUsingCmpIdFdclubStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for signalling PURCHInsurancePiclubEntity instances that a property of a referenced CompanyEntity instance changed.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnCompanyFDClubPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of the related company triggers any action here. The handler exists so
			// that subscribe and unsubscribe use a matching delegate.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		private void DesetupSyncCompanyPILead(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity( _companyPILead, new PropertyChangedEventHandler( OnCompanyPILeadPropertyChanged ), "CompanyPILead", StaticPURCHInsurancePiclubRelations.CompanyEntityUsingCmpIdPileadStatic, true, signalRelatedEntity, "PURCHInsurancePiclubsPILead", resetFKFields, new int[] { (int)PURCHInsurancePiclubFieldIndex.CmpIdPilead } );
			_companyPILead = null;
		}
		
		/// <summary> setups the sync logic for member _companyPILead</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompanyPILead(IEntityCore relatedEntity)
		{
			if(_companyPILead!=relatedEntity)
			{		
				// Same detach-before-attach order as for the FD club, applied to the lead club
				// relation.
				DesetupSyncCompanyPILead(true, true);
				_companyPILead = (CompanyEntity)relatedEntity;
				PerformSetupSyncRelatedEntity( _companyPILead, new PropertyChangedEventHandler( OnCompanyPILeadPropertyChanged ), "CompanyPILead", StaticPURCHInsurancePiclubRelations.CompanyEntityUsingCmpIdPileadStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for signalling PURCHInsurancePiclubEntity instances that a property of a referenced CompanyEntity instance changed.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnCompanyPILeadPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		private void DesetupSyncPURCHVesselInsurance(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity( _pURCHVesselInsurance, new PropertyChangedEventHandler( OnPURCHVesselInsurancePropertyChanged ), "PURCHVesselInsurance", StaticPURCHInsurancePiclubRelations.PURCHVesselInsuranceEntityUsingPviIdStatic, true, signalRelatedEntity, "PURCHInsurancePiclubs", resetFKFields, new int[] { (int)PURCHInsurancePiclubFieldIndex.PviId } );
			_pURCHVesselInsurance = null;
		}
		
		/// <summary> setups the sync logic for member _pURCHVesselInsurance</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPURCHVesselInsurance(IEntityCore relatedEntity)
		{
			if(_pURCHVesselInsurance!=relatedEntity)
			{		
				// Same detach-before-attach order, applied to the parent vessel insurance.
				DesetupSyncPURCHVesselInsurance(true, true);
				_pURCHVesselInsurance = (PURCHVesselInsuranceEntity)relatedEntity;
				PerformSetupSyncRelatedEntity( _pURCHVesselInsurance, new PropertyChangedEventHandler( OnPURCHVesselInsurancePropertyChanged ), "PURCHVesselInsurance", StaticPURCHInsurancePiclubRelations.PURCHVesselInsuranceEntityUsingPviIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for signalling PURCHInsurancePiclubEntity instances that a property of a referenced PURCHVesselInsuranceEntity instance changed.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnPURCHVesselInsurancePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		

		#endregion
	
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PURCHInsurancePiclubEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
						OnInitializing();
			// When no fields object is supplied, a fresh set is created, so the entity starts as
			// new with default values.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialised only after Fields and Validator are assigned, so dependency
			// injection sees a complete field set.
			InitClassMembers();
			

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Gets the relations collection with all possible relations this entity has.</summary>
		public static PURCHInsurancePiclubRelations Relations { get { return new PURCHInsurancePiclubRelations(); } }

		/// <summary>Gets the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Company' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCompanyFDClub
		{
			// Indexing with [0] relies on GetRelationsForField returning exactly one relation for
			// "CompanyFDClub". Renaming the case there would make this throw.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("CompanyFDClub")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHInsurancePiclubEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "CompanyFDClub", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Company' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCompanyPILead
		{
			// This element depends on the "CompanyPILead" case in GetRelationsForField in the same
			// way.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("CompanyPILead")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHInsurancePiclubEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "CompanyPILead", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PURCHVesselInsurance' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPURCHVesselInsurance
		{
			// This element depends on the "PURCHVesselInsurance" case in GetRelationsForField in
			// the same way.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PURCHVesselInsuranceEntityFactory))), (IEntityRelation)GetRelationsForField("PURCHVesselInsurance")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHInsurancePiclubEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHVesselInsuranceEntity, 0, null, null, null, null, "PURCHVesselInsurance", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Gets / sets the CustomProperties of this Entity instance as a hashtable with PropertyName - value pairs</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			// The same static dictionary is returned to every instance, so a change made through
			// one entity is seen by all.
			get { return PURCHInsurancePiclubEntity.CustomProperties;}
		}

        /// <summary>Gets all field-level custom properties (a hashtable with custom properties per field name, which itself is a hashtable). The string value returned will never be null.</summary>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

        /// <summary> Gets / sets all field-level custom properties (a hashtable with custom properties per field name, which itself is a hashtable)</summary>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            // This is shared static state in the same way as CustomPropertiesOfType.
            get { return PURCHInsurancePiclubEntity.FieldsCustomProperties; }
        }

		/// <summary> The CmpIdFdclub property of the Entity PURCHInsurancePiclub<br/><br/></summary>
		public virtual System.String CmpIdFdclub
		{
			get { return (System.String)GetValue((int)PURCHInsurancePiclubFieldIndex.CmpIdFdclub, true); }
			set	{ SetValue((int)PURCHInsurancePiclubFieldIndex.CmpIdFdclub, value);}
		}

		/// <summary> The CmpIdPilead property of the Entity PURCHInsurancePiclub<br/><br/></summary>
		public virtual System.String CmpIdPilead
		{
			get { return (System.String)GetValue((int)PURCHInsurancePiclubFieldIndex.CmpIdPilead, true); }
			set	{ SetValue((int)PURCHInsurancePiclubFieldIndex.CmpIdPilead, value);}
		}

		/// <summary> The CurId property of the Entity PURCHInsurancePiclub<br/><br/></summary>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)PURCHInsurancePiclubFieldIndex.CurId, true); }
			set	{ SetValue((int)PURCHInsurancePiclubFieldIndex.CurId, value);}
		}

		/// <summary> The PaiAllOthers property of the Entity PURCHInsurancePiclub<br/><br/></summary>
		public virtual Nullable<System.Decimal> PaiAllOthers
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PURCHInsurancePiclubFieldIndex.PaiAllOthers, false); }
			set	{ SetValue((int)PURCHInsurancePiclubFieldIndex.PaiAllOthers, value);}
		}

		/// <summary> The PaiCargo property of the Entity PURCHInsurancePiclub<br/><br/></summary>
		public virtual Nullable<System.Decimal> PaiCargo
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PURCHInsurancePiclubFieldIndex.PaiCargo, false); }
			set	{ SetValue((int)PURCHInsurancePiclubFieldIndex.PaiCargo, value);}
		}

		/// <summary> The PaiCreatedBy property of the Entity PURCHInsurancePiclub<br/><br/></summary>
		public virtual System.String PaiCreatedBy
		{
			get { return (System.String)GetValue((int)PURCHInsurancePiclubFieldIndex.PaiCreatedBy, true); }
			set	{ SetValue((int)PURCHInsurancePiclubFieldIndex.PaiCreatedBy, value);}
		}

		/// <summary> The PaiCreatedOn property of the Entity PURCHInsurancePiclub<br/><br/></summary>
		public virtual System.DateTime PaiCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PURCHInsurancePiclubFieldIndex.PaiCreatedOn, true); }
			set	{ SetValue((int)PURCHInsurancePiclubFieldIndex.PaiCreatedOn, value);}
		}

		/// <summary> The PaiCrew property of the Entity PURCHInsurancePiclub<br/><br/></summary>
		public virtual Nullable<System.Decimal> PaiCrew
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PURCHInsurancePiclubFieldIndex.PaiCrew, false); }
			set	{ SetValue((int)PURCHInsurancePiclubFieldIndex.PaiCrew, value);}
		}

		/// <summary> The PaiEndDate property of the Entity PURCHInsurancePiclub<br/><br/></summary>
		public virtual Nullable<System.DateTime> PaiEndDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PURCHInsurancePiclubFieldIndex.PaiEndDate, false); }
			set	{ SetValue((int)PURCHInsurancePiclubFieldIndex.PaiEndDate, value);}
		}

		/// <summary> The PaiFdd property of the Entity PURCHInsurancePiclub<br/><br/></summary>
		public virtual Nullable<System.Decimal> PaiFdd
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PURCHInsurancePiclubFieldIndex.PaiFdd, false); }
			set	{ SetValue((int)PURCHInsurancePiclubFieldIndex.PaiFdd, value);}
		}

		/// <summary> The PaiFddpremium property of the Entity PURCHInsurancePiclub<br/><br/></summary>
		public virtual Nullable<System.Decimal> PaiFddpremium
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PURCHInsurancePiclubFieldIndex.PaiFddpremium, false); }
			set	{ SetValue((int)PURCHInsurancePiclubFieldIndex.PaiFddpremium, value);}
		}

		/// <summary> The PaiFfo property of the Entity PURCHInsurancePiclub<br/><br/></summary>
		public virtual Nullable<System.Decimal> PaiFfo
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PURCHInsurancePiclubFieldIndex.PaiFfo, false); }
			set	{ SetValue((int)PURCHInsurancePiclubFieldIndex.PaiFfo, value);}
		}

		/// <summary> The PaiGa property of the Entity PURCHInsurancePiclub<br/><br/></summary>
		public virtual Nullable<System.Decimal> PaiGa
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PURCHInsurancePiclubFieldIndex.PaiGa, false); }
			set	{ SetValue((int)PURCHInsurancePiclubFieldIndex.PaiGa, value);}
		}

		/// <summary> The PaiId property of the Entity PURCHInsurancePiclub<br/><br/></summary>
		public virtual System.String PaiId
		{
			get { return (System.String)GetValue((int)PURCHInsurancePiclubFieldIndex.PaiId, true); }
			set	{ SetValue((int)PURCHInsurancePiclubFieldIndex.PaiId, value);}
		}

		/// <summary> The PaiIsDeleted property of the Entity PURCHInsurancePiclub<br/><br/></summary>
		public virtual System.Boolean PaiIsDeleted
		{
			get { return (System.Boolean)GetValue((int)PURCHInsurancePiclubFieldIndex.PaiIsDeleted, true); }
			set	{ SetValue((int)PURCHInsurancePiclubFieldIndex.PaiIsDeleted, value);}
		}

		/// <summary> The PaiPassengers property of the Entity PURCHInsurancePiclub<br/><br/></summary>
		public virtual Nullable<System.Decimal> PaiPassengers
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PURCHInsurancePiclubFieldIndex.PaiPassengers, false); }
			set	{ SetValue((int)PURCHInsurancePiclubFieldIndex.PaiPassengers, value);}
		}

		/// <summary> The PaiPipremium property of the Entity PURCHInsurancePiclub<br/><br/></summary>
		public virtual Nullable<System.Decimal> PaiPipremium
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PURCHInsurancePiclubFieldIndex.PaiPipremium, false); }
			set	{ SetValue((int)PURCHInsurancePiclubFieldIndex.PaiPipremium, value);}
		}

		/// <summary> The PaiPiriskNo property of the Entity PURCHInsurancePiclub<br/><br/></summary>
		public virtual System.String PaiPiriskNo
		{
			get { return (System.String)GetValue((int)PURCHInsurancePiclubFieldIndex.PaiPiriskNo, true); }
			set	{ SetValue((int)PURCHInsurancePiclubFieldIndex.PaiPiriskNo, value);}
		}

		/// <summary> The PaiPollution property of the Entity PURCHInsurancePiclub<br/><br/></summary>
		public virtual Nullable<System.Decimal> PaiPollution
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PURCHInsurancePiclubFieldIndex.PaiPollution, false); }
			set	{ SetValue((int)PURCHInsurancePiclubFieldIndex.PaiPollution, value);}
		}

		/// <summary> The PaiPrimaryContact property of the Entity PURCHInsurancePiclub<br/><br/></summary>
		public virtual System.String PaiPrimaryContact
		{
			get { return (System.String)GetValue((int)PURCHInsurancePiclubFieldIndex.PaiPrimaryContact, true); }
			set	{ SetValue((int)PURCHInsurancePiclubFieldIndex.PaiPrimaryContact, value);}
		}

		/// <summary> The PaiProperty property of the Entity PURCHInsurancePiclub<br/><br/></summary>
		public virtual Nullable<System.Decimal> PaiProperty
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PURCHInsurancePiclubFieldIndex.PaiProperty, false); }
			set	{ SetValue((int)PURCHInsurancePiclubFieldIndex.PaiProperty, value);}
		}

		/// <summary> The PaiRdc property of the Entity PURCHInsurancePiclub<br/><br/></summary>
		public virtual Nullable<System.Decimal> PaiRdc
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PURCHInsurancePiclubFieldIndex.PaiRdc, false); }
			set	{ SetValue((int)PURCHInsurancePiclubFieldIndex.PaiRdc, value);}
		}

		/// <summary> The PaiStartDate property of the Entity PURCHInsurancePiclub<br/><br/></summary>
		public virtual Nullable<System.DateTime> PaiStartDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PURCHInsurancePiclubFieldIndex.PaiStartDate, false); }
			set	{ SetValue((int)PURCHInsurancePiclubFieldIndex.PaiStartDate, value);}
		}

		/// <summary> The PaiStowawaysDiversion property of the Entity PURCHInsurancePiclub<br/><br/></summary>
		public virtual Nullable<System.Decimal> PaiStowawaysDiversion
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PURCHInsurancePiclubFieldIndex.PaiStowawaysDiversion, false); }
			set	{ SetValue((int)PURCHInsurancePiclubFieldIndex.PaiStowawaysDiversion, value);}
		}

		/// <summary> The PaiStsoperations property of the Entity PURCHInsurancePiclub<br/><br/></summary>
		public virtual Nullable<System.Decimal> PaiStsoperations
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PURCHInsurancePiclubFieldIndex.PaiStsoperations, false); }
			set	{ SetValue((int)PURCHInsurancePiclubFieldIndex.PaiStsoperations, value);}
		}

		/// <summary> The PaiUpdatedBy property of the Entity PURCHInsurancePiclub<br/><br/></summary>
		public virtual System.String PaiUpdatedBy
		{
			get { return (System.String)GetValue((int)PURCHInsurancePiclubFieldIndex.PaiUpdatedBy, true); }
			set	{ SetValue((int)PURCHInsurancePiclubFieldIndex.PaiUpdatedBy, value);}
		}

		/// <summary> The PaiUpdatedOn property of the Entity PURCHInsurancePiclub<br/><br/></summary>
		public virtual System.DateTime PaiUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PURCHInsurancePiclubFieldIndex.PaiUpdatedOn, true); }
			set	{ SetValue((int)PURCHInsurancePiclubFieldIndex.PaiUpdatedOn, value);}
		}

		/// <summary> The PaiUslj property of the Entity PURCHInsurancePiclub<br/><br/></summary>
		public virtual Nullable<System.Decimal> PaiUslj
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PURCHInsurancePiclubFieldIndex.PaiUslj, false); }
			set	{ SetValue((int)PURCHInsurancePiclubFieldIndex.PaiUslj, value);}
		}

		/// <summary> The PviId property of the Entity PURCHInsurancePiclub<br/><br/></summary>
		public virtual System.String PviId
		{
			get { return (System.String)GetValue((int)PURCHInsurancePiclubFieldIndex.PviId, true); }
			set	{ SetValue((int)PURCHInsurancePiclubFieldIndex.PviId, value);}
		}

		/// <summary> The Rowguid property of the Entity PURCHInsurancePiclub<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PURCHInsurancePiclubFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PURCHInsurancePiclubFieldIndex.Rowguid, value);}
		}

		/// <summary> Gets / sets related entity of type 'CompanyEntity' which has a m:1 relation where this entity holds the foreign key.<br/><br/></summary>
		[Browsable(false)]
		public virtual CompanyEntity CompanyFDClub
		{
			get	{ return _companyFDClub; }
			// During deserialization the sync is set up directly. This bypasses the navigator
			// logic that would otherwise signal the related entity and adjust its reverse
			// collection.
			set { if(base.IsDeserializing)
				{
					SetupSyncCompanyFDClub(value);
				}
				else
				{
					// The second argument is the name of the reverse collection on the related
					// entity, which is "PURCHInsurancePiclubsFDClub" for this relation. It must
					// match that entity's member name, or the two sides drift apart.
					SetSingleRelatedEntityNavigator(value, "PURCHInsurancePiclubsFDClub", "CompanyFDClub", _companyFDClub, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CompanyEntity' which has a m:1 relation where this entity holds the foreign key.<br/><br/></summary>
		[Browsable(false)]
		public virtual CompanyEntity CompanyPILead
		{
			get	{ return _companyPILead; }
			set { if(base.IsDeserializing)
				{
					SetupSyncCompanyPILead(value);
				}
				else
				{
					// The reverse member on CompanyEntity for this relation is
					// "PURCHInsurancePiclubsPILead". It is distinct from the FD club one because
					// both relations point at the same company type.
					SetSingleRelatedEntityNavigator(value, "PURCHInsurancePiclubsPILead", "CompanyPILead", _companyPILead, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PURCHVesselInsuranceEntity' which has a m:1 relation where this entity holds the foreign key.<br/><br/></summary>
		[Browsable(false)]
		public virtual PURCHVesselInsuranceEntity PURCHVesselInsurance
		{
			get	{ return _pURCHVesselInsurance; }
			set { if(base.IsDeserializing)
				{
					SetupSyncPURCHVesselInsurance(value);
				}
				else
				{
					// The reverse member name on PURCHVesselInsuranceEntity is
					// "PURCHInsurancePiclubs".
					SetSingleRelatedEntityNavigator(value, "PURCHInsurancePiclubs", "PURCHVesselInsurance", _pURCHVesselInsurance, true); 
				}
			}
		}

		/// <summary>A value from the InheritanceHierarchyType enum, specifying wether this Entity Class is the 'root', a 'leaf' or a node in the inheritance chain.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary>Returns true if this entity type is a subType in an inheritance structure, false otherwise.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>Gets the hierarchy. As this Entity doesn't have a subtype, the hierarchy will be a single value.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHInsurancePiclubEntity; }
		}
		#endregion

		#region Custom Entity code
		
	    /// <summary> Performs extra initialization after all normal initialization has occured (custom code)</summary>
	    protected override void OnInitialized()
	    {
	        base.OnInitialized();
	    }

		/// <summary>Occurs when the entity is valid or has become invalid.</summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Property used for binding the entity to a control for validation.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is valid; otherwise, <c>false</c>.
        /// </value>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }

            set
            {
                // ValidationChanged is raised only on an actual change of value. Repeated
                // validations with the same outcome stay silent.
                if (_isValid == value)
                    return;

                _isValid = value;

                if (ValidationChanged != null)
                    ValidationChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Validates this entity instance
        /// </summary>
        /// <returns>true if entity is valid. otherwise false. </returns>
        public bool ValidateThis()
        {
            // A rule that returns null or an empty string passes. Any other text is recorded as
            // the error for the field named by the rule's key, and bindings are notified through
            // OnPropertyChanged.
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();
                if (string.IsNullOrEmpty(result))
                    continue;

                // Existing errors are not cleared here, so an error set earlier still counts
                // against validity. That includes errors set through SetRelatedEntityFieldError.
                SetEntityFieldError(rule.Key, result, false);
                OnPropertyChanged(rule.Key);
            }

            // The entity is valid only when no field errors are held at all. A null or empty error
            // dictionary counts as valid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        /// <summary>
        /// Audit fields are found by name suffix, so PaiCreatedBy, PaiCreatedOn, PaiUpdatedBy and
        /// PaiUpdatedOn match. Any other field ending in those suffixes would be stamped as well.
        /// </summary>
        void SetAuditFields()
        {
            var ctxUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (var fieldName in Fields.GetFieldNames())
            {
                // Created fields are stamped only on insert. Updated fields are stamped on every
                // save, including the first, so a new row gets the same user in both the created
                // and updated fields.
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // If the current user has no UserId, the existing value is left untouched
                        // rather than overwritten with null.
                        if(ctxUserService.GetCurrentUser().UserId != null)
                            Fields[fieldName].CurrentValue = ctxUserService.GetCurrentUser().UserId;
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC. CreatedOn and UpdatedOn can
                        // differ by a few ticks on insert because each is read separately.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (ctxUserService.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = ctxUserService.GetCurrentUser().UserId;
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }

        }

        /// <summary>
        /// This applies per instance and defaults to false, so auditing is on unless a caller opts
        /// out before saving.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        /// <summary>
        /// Called before entity save operation execution.basic validation are done and mantains the Audit fields
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
			base.OnBeforeEntitySave();
            // When ByPassAutoAuditing is set, the CreatedBy/On and UpdatedBy/On fields keep
            // whatever the caller assigned. Validation and key generation still run.
            if (!ByPassAutoAuditing)
                SetAuditFields();

            if (!ValidateThis())
            {
                StringBuilder errors = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(error.Value);
                    }
                }

                // The message lists one line per entry in DataErrorInfoErrorsPerField. The entity
                // itself is attached to the exception, so callers can inspect the failing fields.
                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " +
                    Environment.NewLine + errors, this);
            }

            if (IsNew)
            {
                // A key is generated only for a new entity whose primary key is a single string
                // field that is still null. A PaiId set by the caller, including an empty string,
                // is kept as is.
                if (((IEntity2)this).PrimaryKeyFields.Count == 1)
                {
                    if (((IFieldInfo)((IEntity2)this).PrimaryKeyFields[0]).DataType == typeof(string))
                    {

                        if (((IEntityFieldCore)((IEntity2)this).PrimaryKeyFields[0]).CurrentValue == null)
                        {
                            var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier. If it says no, the key stays null and the save proceeds
                            // with it.
                            if (pkGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var id = pkGenerator.GeneratePrimaryKey(this);
                                ((IEntityFieldCore)((IEntity2)this).PrimaryKeyFields[0]).CurrentValue = id;
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// This records an error against a field from outside the rule set, for example from a
        /// related entity's check. It makes the next ValidateThis report the entity as invalid.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        #endregion

		#region MemberNames
		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CompanyFDClub</summary>
			public static readonly string CompanyFDClub = "CompanyFDClub";
			/// <summary>Member name CompanyPILead</summary>
			public static readonly string CompanyPILead = "CompanyPILead";
			/// <summary>Member name PURCHVesselInsurance</summary>
			public static readonly string PURCHVesselInsurance = "PURCHVesselInsurance";
		}
		#endregion
    }
}
