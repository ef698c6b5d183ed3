using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MakerLink'. </summary>
	[Serializable]
	public class MakerLinkEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private CompanyEntity _company;
		private CompanyEntity _company1;
		private CompanyEntity _company2;
		private CurrencyEntity _currency;
		private PpmmakerEntity _ppmmaker1;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		#endregion

		/// <summary>
		/// Keyed by field name; each rule returns error text for that field, or null or empty text
		/// when it passes. No rules are added in this class.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules =
			new Dictionary<string, Func<string>>();

		/// <summary> Static CTor for setting up custom property hashtables. </summary>
		static MakerLinkEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public MakerLinkEntity():base("MakerLinkEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public MakerLinkEntity(IEntityFields2 fields):base("MakerLinkEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this MakerLinkEntity</param>
		public MakerLinkEntity(IValidator validator):base("MakerLinkEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="mslId">PK value for MakerLink which data should be fetched into this MakerLink object</param>
		public MakerLinkEntity(System.String mslId):base("MakerLinkEntity")
		{
			InitClassEmpty(null, null);
			this.MslId = mslId;
		}

		/// <summary> CTor</summary>
		/// <param name="mslId">PK value for MakerLink which data should be fetched into this MakerLink object</param>
		/// <param name="validator">The custom validator object for this MakerLinkEntity</param>
		public MakerLinkEntity(System.String mslId, IValidator validator):base("MakerLinkEntity")
		{
			InitClassEmpty(validator, null);
			this.MslId = mslId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MakerLinkEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Readonly field initialisers do not run through this path for the deserialisation
			// constructor in every case, so the rules dictionary is created explicitly to make
			// ValidateThis safe to call after deserialisation.
			_validationRules =
				new Dictionary<string, Func<string>>();

			// Related entities are written and read only when the serialisation mode is not Fast;
			// GetObjectData uses the same test, so both sides must stay in step or the stored
			// values will not match what is read.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					// AfterSave handlers are not serialised, so each restored related entity is
					// hooked up again here.
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_company1 = (CompanyEntity)info.GetValue("_company1", typeof(CompanyEntity));
				if(_company1!=null)
				{
					_company1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_company2 = (CompanyEntity)info.GetValue("_company2", typeof(CompanyEntity));
				if(_company2!=null)
				{
					_company2.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_currency = (CurrencyEntity)info.GetValue("_currency", typeof(CurrencyEntity));
				if(_currency!=null)
				{
					_currency.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmmaker1 = (PpmmakerEntity)info.GetValue("_ppmmaker1", typeof(PpmmakerEntity));
				if(_ppmmaker1!=null)
				{
					_ppmmaker1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Must run after all related entities are restored so the framework can rebuild
				// its internal state from them.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the FK field which has been set.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field by itself detaches the matching related entity without
			// resetting the field just set, so the navigator no longer points at an object that
			// disagrees with the new key.
			switch((MakerLinkFieldIndex)fieldIndex)
			{
				case MakerLinkFieldIndex.CurId:
					DesetupSyncCurrency(true, false);
					break;
				case MakerLinkFieldIndex.Ppmmaker:
					DesetupSyncPpmmaker1(true, false);
					break;
				// PurchOffice is the key behind Company, SupplierId behind Company1 and TechOffice
				// behind Company2; the three Company members share a type and differ only by this
				// field.
				case MakerLinkFieldIndex.PurchOffice:
					DesetupSyncCompany(true, false);
					break;
				case MakerLinkFieldIndex.SupplierId:
					DesetupSyncCompany1(true, false);
					break;
				case MakerLinkFieldIndex.TechOffice:
					DesetupSyncCompany2(true, false);
					break;
 
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property with the name specified to the entity specified.</summary>
		/// <param name="propertyName">Name of the related entity property to set.</param>
		/// <param name="entity">Entity to set as the related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "Company1":
					this.Company1 = (CompanyEntity)entity;
					break;
				case "Company2":
					this.Company2 = (CompanyEntity)entity;
					break;
				case "Currency":
					this.Currency = (CurrencyEntity)entity;
					break;
				case "Ppmmaker1":
					this.Ppmmaker1 = (PpmmakerEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity type which are mapped on the field with the name specified.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingPurchOffice);
					break;
				case "Company1":
					toReturn.Add(Relations.CompanyEntityUsingSupplierId);
					break;
				case "Company2":
					toReturn.Add(Relations.CompanyEntityUsingTechOffice);
					break;
				case "Currency":
					toReturn.Add(Relations.CurrencyEntityUsingCurId);
					break;
				case "Ppmmaker1":
					toReturn.Add(Relations.PpmmakerEntityUsingPpmmaker);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Performs the check for one way relations.</summary>
		/// <param name="propertyName">The property name to check for one way relations, and if so, to check their state on for its bi-directionality</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Always zero here, so the null case defers entirely to the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized as a collection, the entity is added instead.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of field mapped onto the related entity property</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "Company1":
					SetupSyncCompany1(relatedEntity);
					break;
				case "Company2":
					SetupSyncCompany2(relatedEntity);
					break;
				case "Currency":
					SetupSyncCurrency(relatedEntity);
					break;
				case "Ppmmaker1":
					SetupSyncPpmmaker1(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property name specified is recognized as a collection, the entity is removed instead.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of field mapped onto the related entity property</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "Company1":
					DesetupSyncCompany1(false, true);
					break;
				case "Company2":
					DesetupSyncCompany2(false, true);
					break;
				case "Currency":
					DesetupSyncCurrency(false, true);
					break;
				case "Ppmmaker1":
					DesetupSyncPpmmaker1(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a List of all entity references stored in field mappings.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No field mappings on related entities exist for this type, so the list is always
			// empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a List of all entity references to this entity. These are all FK's in this entity targeting other entities. Not to be confused with GetDependentRelatedEntities </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_company1!=null)
			{
				toReturn.Add(_company1);
			}
			if(_company2!=null)
			{
				toReturn.Add(_company2);
			}
			if(_currency!=null)
			{
				toReturn.Add(_currency);
			}
			if(_ppmmaker1!=null)
			{
				toReturn.Add(_ppmmaker1);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is written as null when this entity is marked for deletion, so
				// a deleted link is not carried across with its references.
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_company1", (!this.MarkedForDeletion?_company1:null));
				info.AddValue("_company2", (!this.MarkedForDeletion?_company2:null));
				info.AddValue("_currency", (!this.MarkedForDeletion?_currency:null));
				info.AddValue("_ppmmaker1", (!this.MarkedForDeletion?_ppmmaker1:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the MakerLinkEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new MakerLinkRelations().GetAllRelations();
		}

		/// <summary> Gets the info for the directly related entity with name 'Company', related to field 'PurchOffice'</summary>
		/// <remarks>Used for a fast lookup into the related entities of this entity through a the relation table</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(CompanyFields.CmpId == PurchOffice);
			return bucket;
		}

		/// <summary> Gets the info for the directly related entity with name 'Company1', related to field 'SupplierId'</summary>
		/// <remarks>Used for a fast lookup into the related entities of this entity through a the relation table</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCompany1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(CompanyFields.CmpId == SupplierId);
			return bucket;
		}

		/// <summary> Gets the info for the directly related entity with name 'Company2', related to field 'TechOffice'</summary>
		/// <remarks>Used for a fast lookup into the related entities of this entity through a the relation table</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCompany2()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(CompanyFields.CmpId == TechOffice);
			return bucket;
		}

		/// <summary> Gets the info for the directly related entity with name 'Currency', related to field 'CurId'</summary>
		/// <remarks>Used for a fast lookup into the related entities of this entity through a the relation table</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCurrency()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(CurrencyFields.CurId == CurId);
			return bucket;
		}

		/// <summary> Gets the info for the directly related entity with name 'Ppmmaker1', related to field 'Ppmmaker'</summary>
		/// <remarks>Used for a fast lookup into the related entities of this entity through a the relation table</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoPpmmaker1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The Ppmmaker field is matched against the CmpId field of the Ppmmaker entity, not a
			// field of the same name.
			bucket.PredicateExpression.Add(PpmmakerFields.CmpId == Ppmmaker);
			return bucket;
		}


		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MakerLinkEntityFactory));
		}

		/// <summary> Adds any associated entity of this instance to the colletionsQueue, to which save actions are queued. </summary>
		/// <param name="collectionsQueue">Collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the associated entity of this instance from the collectionsQueue, from which fetches are dequeued.</summary>
		/// <param name="collectionsQueue"></param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this entity has m:1/1:1 related entities which are files on the collectionsQueue</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Adds the associated entities which have to be fetched to the collections queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">queue of boolean which indicated whether the Nth entry in the collection queue is required or not. If it's required, but no entity is present of the given type, an exception is thrown, otherwise the fetch is skipped.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Returns a data structure with all related entities and name of the mapping field to this entity</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Company", _company);
			toReturn.Add("Company1", _company1);
			toReturn.Add("Company2", _company2);
			toReturn.Add("Currency", _currency);
			toReturn.Add("Ppmmaker1", _ppmmaker1);
			return toReturn;
		}




		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LinkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MslId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Ppmmaker", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PurchOffice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SupplierId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TechOffice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// The relation is removed from the old related entity under the back-reference name
			// MakerLinks; the Company1 and Company2 variants use MakerLinks1 and MakerLinks2 so
			// the three Company relations do not collide on the CompanyEntity side.
			base.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMakerLinkRelations.CompanyEntityUsingPurchOfficeStatic, true, signalRelatedEntity, "MakerLinks", resetFKFields, new int[] { (int)MakerLinkFieldIndex.PurchOffice } );
			_company = null;
		}
		
		/// <summary>setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing, so the existing sync and event hook
			// are not torn down and rebuilt.
			if(_company!=relatedEntity)
			{		
				// The old related entity is detached and its foreign key field reset before the
				// new one is attached.
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMakerLinkRelations.CompanyEntityUsingPurchOfficeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property change events fired by member _company</summary>
		private void OnCompanyPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName){
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _company1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany1(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _company1, new PropertyChangedEventHandler( OnCompany1PropertyChanged ), "Company1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMakerLinkRelations.CompanyEntityUsingSupplierIdStatic, true, signalRelatedEntity, "MakerLinks1", resetFKFields, new int[] { (int)MakerLinkFieldIndex.SupplierId } );
			_company1 = null;
		}
		
		/// <summary>setups the sync logic for member _company1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany1(IEntityCore relatedEntity)
		{
			if(_company1!=relatedEntity)
			{		
				DesetupSyncCompany1(true, true);
				_company1 = (CompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _company1, new PropertyChangedEventHandler( OnCompany1PropertyChanged ), "Company1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMakerLinkRelations.CompanyEntityUsingSupplierIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property change events fired by member _company1</summary>
		private void OnCompany1PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName){
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _company2</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany2(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _company2, new PropertyChangedEventHandler( OnCompany2PropertyChanged ), "Company2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMakerLinkRelations.CompanyEntityUsingTechOfficeStatic, true, signalRelatedEntity, "MakerLinks2", resetFKFields, new int[] { (int)MakerLinkFieldIndex.TechOffice } );
			_company2 = null;
		}
		
		/// <summary>setups the sync logic for member _company2</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany2(IEntityCore relatedEntity)
		{
			if(_company2!=relatedEntity)
			{		
				DesetupSyncCompany2(true, true);
				_company2 = (CompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _company2, new PropertyChangedEventHandler( OnCompany2PropertyChanged ), "Company2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMakerLinkRelations.CompanyEntityUsingTechOfficeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property change events fired by member _company2</summary>
		private void OnCompany2PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName){
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _currency</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCurrency(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMakerLinkRelations.CurrencyEntityUsingCurIdStatic, true, signalRelatedEntity, "MakerLinks", resetFKFields, new int[] { (int)MakerLinkFieldIndex.CurId } );
			_currency = null;
		}
		
		/// <summary>setups the sync logic for member _currency</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCurrency(IEntityCore relatedEntity)
		{
			if(_currency!=relatedEntity)
			{		
				DesetupSyncCurrency(true, true);
				_currency = (CurrencyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMakerLinkRelations.CurrencyEntityUsingCurIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property change events fired by member _currency</summary>
		private void OnCurrencyPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName){
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _ppmmaker1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmmaker1(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmmaker1, new PropertyChangedEventHandler( OnPpmmaker1PropertyChanged ), "Ppmmaker1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMakerLinkRelations.PpmmakerEntityUsingPpmmakerStatic, true, signalRelatedEntity, "MakerLinks", resetFKFields, new int[] { (int)MakerLinkFieldIndex.Ppmmaker } );
			_ppmmaker1 = null;
		}
		
		/// <summary>setups the sync logic for member _ppmmaker1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmmaker1(IEntityCore relatedEntity)
		{
			if(_ppmmaker1!=relatedEntity)
			{		
				DesetupSyncPpmmaker1(true, true);
				_ppmmaker1 = (PpmmakerEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmmaker1, new PropertyChangedEventHandler( OnPpmmaker1PropertyChanged ), "Ppmmaker1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMakerLinkRelations.PpmmakerEntityUsingPpmmakerStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property change events fired by member _ppmmaker1</summary>
		private void OnPpmmaker1PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName){
				default:
					break;
			}
		}




		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MakerLinkEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are supplied a fresh field set is created, so the entity starts empty
			// as a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
		
			OnInitialized();
		}
		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static MakerLinkRelations Relations { get { return new MakerLinkRelations(); } }

		/// <summary> The custom properties for this entity type.</summary>
		public new static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary> Prefetches the entity of the m:1 related entity 'Company', which will be fetched using a LEFT JOIN</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MakerLinkEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}

		/// <summary> Prefetches the entity of the m:1 related entity 'Company1', which will be fetched using a LEFT JOIN</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany1 { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MakerLinkEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}

		/// <summary> Prefetches the entity of the m:1 related entity 'Company2', which will be fetched using a LEFT JOIN</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany2 { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MakerLinkEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company2", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}

		/// <summary> Prefetches the entity of the m:1 related entity 'Currency', which will be fetched using a LEFT JOIN</summary>
		public static IPrefetchPathElement2 PrefetchPathCurrency { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CurrencyEntityFactory))), (IEntityRelation)GetRelationsForField("Currency")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MakerLinkEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, 0, null, null, null, null, "Currency", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}

		/// <summary> Prefetches the entity of the m:1 related entity 'Ppmmaker1', which will be fetched using a LEFT JOIN</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmmaker1 { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmmakerEntityFactory))), (IEntityRelation)GetRelationsForField("Ppmmaker1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MakerLinkEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmmakerEntity, 0, null, null, null, null, "Ppmmaker1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}}

		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary is 1 level deep: Dictionary of [FieldName, Dictionary of custom properties]</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary is 1 level deep: Dictionary of [FieldName, Array of custom properties]</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;}}

		/// <summary>The CurId property of the Entity MakerLink<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MakerLink"."CurId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar(3, 0, 0, 3)<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false<br/>
		/// Fixed length </remarks>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)MakerLinkFieldIndex.CurId, true); }
			set	{ SetValue((int)MakerLinkFieldIndex.CurId, value);}
		}

		/// <summary>The LinkId property of the Entity MakerLink<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MakerLink"."LinkId"<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): false, false<br/>
		/// </remarks>
		public virtual System.Int32 LinkId
		{
			get { return (System.Int32)GetValue((int)MakerLinkFieldIndex.LinkId, true); }
		}


		/// <summary>The MslId property of the Entity MakerLink<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MakerLink"."MslId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar(3, 0, 0, 3)<br/>
		/// Table field behavior characteristics (is nullable, is readonly): false, false<br/>
		/// Fixed length </remarks>
		public virtual System.String MslId
		{
			get { return (System.String)GetValue((int)MakerLinkFieldIndex.MslId, true); }
			set	{ SetValue((int)MakerLinkFieldIndex.MslId, value);}
		}

		/// <summary>The Ppmmaker property of the Entity MakerLink<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MakerLink"."Ppmmaker"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar(3, 0, 0, 3)<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false<br/>
		/// Fixed length </remarks>
		public virtual System.String Ppmmaker
		{
			get { return (System.String)GetValue((int)MakerLinkFieldIndex.Ppmmaker, true); }
			set	{ SetValue((int)MakerLinkFieldIndex.Ppmmaker, value);}
		}

		/// <summary>The PurchOffice property of the Entity MakerLink<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MakerLink"."PurchOffice"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar(3, 0, 0, 3)<br/>
		/// Table field behavior characteristics (is nullable, is readonly): false, false<br/>
		/// Fixed length </remarks>
		public virtual System.String PurchOffice
		{
			get { return (System.String)GetValue((int)MakerLinkFieldIndex.PurchOffice, true); }
			set	{ SetValue((int)MakerLinkFieldIndex.PurchOffice, value);}
		}

		/// <summary>The Rowguid property of the Entity MakerLink<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MakerLink"."rowguid"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false<br/>
		/// </remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)MakerLinkFieldIndex.Rowguid, true); }
			set	{ SetValue((int)MakerLinkFieldIndex.Rowguid, value);}
		}

		/// <summary>The SupplierId property of the Entity MakerLink<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MakerLink"."SupplierId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar(3, 0, 0, 3)<br/>
		/// Table field behavior characteristics (is nullable, is readonly): false, false<br/>
		/// Fixed length </remarks>
		public virtual System.String SupplierId
		{
			get { return (System.String)GetValue((int)MakerLinkFieldIndex.SupplierId, true); }
			set	{ SetValue((int)MakerLinkFieldIndex.SupplierId, value);}
		}

		/// <summary>The TechOffice property of the Entity MakerLink<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MakerLink"."TechOffice"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar(3, 0, 0, 3)<br/>
		/// Table field behavior characteristics (is nullable, is readonly): false, false<br/>
		/// Fixed length </remarks>
		public virtual System.String TechOffice
		{
			get { return (System.String)GetValue((int)MakerLinkFieldIndex.TechOffice, true); }
			set	{ SetValue((int)MakerLinkFieldIndex.TechOffice, value);}
		}

		/// <summary>The UpdatedBy property of the Entity MakerLink<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MakerLink"."UpdatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>
		/// Table field behavior characteristics (is nullable, is readonly): false, false<br/>
		/// Variable length </remarks>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)MakerLinkFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)MakerLinkFieldIndex.UpdatedBy, value);}
		}

		/// <summary>The UpdatedOn property of the Entity MakerLink<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MakerLink"."UpdatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): false, false<br/>
		/// </remarks>
		public virtual System.DateTime UpdatedOn
		{
			get { return (System.DateTime)GetValue((int)MakerLinkFieldIndex.UpdatedOn, true); }
			set	{ SetValue((int)MakerLinkFieldIndex.UpdatedOn, value);}
		}

		/// <summary>Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company;}
			set
			{
				// While deserialising, the sync is set up directly to avoid the navigator logic
				// that would signal the other side and change foreign key fields during restore.
				if(this.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					// Outside deserialisation the navigator also updates the back-reference
					// collection on the related entity and the foreign key field.
					SetSingleRelatedEntityNavigator(value, "MakerLinks", "Company", _company, true); 
				}
			}
		}


		/// <summary>Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CompanyEntity Company1
		{
			get { return _company1;}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCompany1(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MakerLinks1", "Company1", _company1, true); 
				}
			}
		}


		/// <summary>Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CompanyEntity Company2
		{
			get { return _company2;}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCompany2(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MakerLinks2", "Company2", _company2, true); 
				}
			}
		}


		/// <summary>Gets / sets related entity of type 'CurrencyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CurrencyEntity Currency
		{
			get { return _currency;}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCurrency(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MakerLinks", "Currency", _currency, true); 
				}
			}
		}


		/// <summary>Gets / sets related entity of type 'PpmmakerEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmmakerEntity Ppmmaker1
		{
			get { return _ppmmaker1;}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmmaker1(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MakerLinks", "Ppmmaker1", _ppmmaker1, true); 
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MakerLinkEntity;}
		}

		#endregion

		#region Included code

		#region Constructor

		/// <summary>
		/// <see cref="IEntity2.OnInitialized"/>
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion //Constructor
		#region IsValid

		/// <summary>
		/// Event raised when <see cref="IsValidEntity"/> has changed value.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets a value indicating if the entity is valid. This value is maintained at an entity level so that the UI layer 
		/// can use this value to enable/disable form controls.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on an actual change of value, so repeated validations with
				// the same outcome do not raise ValidationChanged again.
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
		/// Validates this entity instance. Any problems are reported in the fields collections. Return true if the entity is valid, otherwise set the error objects.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			//first we should handle custom validation rules 
			foreach (KeyValuePair<string,Func<string>> kvp in _validationRules)
			{
				var result = kvp.Value();
				// A rule signals success by returning null or an empty string; any other text is
				// stored as the error for the field named by the rule's key.
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(kvp.Key, result, false);
					// Raising PropertyChanged for the field lets bound UI controls pick up the new
					// error text.
					OnPropertyChanged(kvp.Key);
				}
			}
			// The entity counts as valid only when no per-field errors are recorded at all,
			// including errors set earlier through SetRelatedEntityFieldError or by other means,
			// not just those from the rules run above.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion

		#region Audit

		private void SetAuditFields()
		{
			// Resolved through the service locator on each save, so a container with an
			// IContextUserService registration must be set up before any save that is not
			// bypassed.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped, not only fields with exactly those
			// names.
			foreach(string field in Fields.GetFieldNames())
			{
				#region created
				// Created fields are stamped only for new entities, so an update never overwrites
				// the original creation user and time; Updated fields below are stamped on every
				// save.
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// The current user is looked up again for each matching field; when the
						// user id is null the field keeps whatever value it had, whereas the time
						// stamps are always written.
						if (contextUserService.GetCurrentUser().UserId != null) this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (field.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, and each field reads the clock
						// separately, so two stamped fields on one save can differ slightly.
						this.Fields[field].CurrentValue = DateTime.Now;
					}
				}
				#endregion
				#region updated
				if (field.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null) this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (field.EndsWith("UpdatedOn"))
				{
					this.Fields[field].CurrentValue = DateTime.Now;
				}
				#endregion
			}
		}

		/// <summary>
		/// Indicates whether automatic auditing should take place if the entity is coming from another business layer.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion

		#region OnBeforeEntitySave		

		/// <summary>
		/// Runs before the entity is persisted: fills the audit fields unless bypassed, validates the entity and throws an
		/// <see cref="ORMEntityValidationException"/> when it is invalid, and generates a primary key for a new entity with an empty string key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The order matters: audit fields are filled before validation so that rules checking
			// UpdatedBy or UpdatedOn see the new values, and the key is generated only after
			// validation passes, so a failed save never consumes a generated key.
			base.OnBeforeEntitySave();
			// ByPassAutoAuditing leaves the audit fields as supplied by the caller; validation and
			// key generation still run.
			if (!ByPassAutoAuditing)
			{
				//scan for audit fields and write to db
				SetAuditFields();
			}
			//Identify if any errors exist. If they do we should throw an ORM exception to end the process.
			if (!ValidateThis())
			{
				var errorBuilder = new StringBuilder();
				// DataErrorInfoErrorsPerField may be null when the entity is invalid only through
				// a state set elsewhere, so the loop is guarded and the message may then carry
				// only the heading.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach(var err in DataErrorInfoErrorsPerField)
					{
						errorBuilder.Append(Environment.NewLine);
						errorBuilder.Append(err.Value);
					}
				}
				// Throwing here stops the save; the message lists every field error collected,
				// each on its own line, after a fixed heading.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorBuilder.ToString(), this);
			}
			if (IsNew)
			{
				// Key generation applies only to a new entity with exactly one primary key field
				// of type string whose current value is null. A composite key, a non-string key or
				// a key already set, even to an empty string, is left untouched.
				if (PrimaryKeyFields.Count == 1)
				{
					//key field
					if (((IFieldInfo)PrimaryKeyFields[0]).DataType == typeof(string))
					{
						//a string key field.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							//empty so far. Get PK generator to generate something
							var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // A key is generated only when the generator accepts this entity as
                            // using the standard identifier scheme; otherwise a new entity with a
                            // null string key is saved with that key still null.
                            if (pkGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var generatedPk = pkGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = generatedPk;
                            }

						}
					}
				}
			}
		}
		#endregion
		
		/// <summary>Used to set validation errors on a calculated field set on an entity. For example an entity level calculated property is a calculation of other fields, therefore using context error validation does not work </summary>
		/// <param name="fieldname">string field name check in OnBeforeEntitySave</param>
		/// <param name="result">string error to store</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Lets code outside the entity record an error against a field; it is then counted by
			// ValidateThis and blocks the next save.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion 


		#region MemberNames

		/// <summary>Contains constants which represent the name in string of members of this entity. Can be used in entity validation routines or other places with a need to identify an member of this entity. </summary>
		public static class MemberNames
		{
		    /// <summary>Member name Company</summary>
		    public static readonly string Company = "Company";
		    /// <summary>Member name Company1</summary>
		    public static readonly string Company1 = "Company1";
		    /// <summary>Member name Company2</summary>
		    public static readonly string Company2 = "Company2";
		    /// <summary>Member name Currency</summary>
		    public static readonly string Currency = "Currency";
		    /// <summary>Member name Ppmmaker1</summary>
		    public static readonly string Ppmmaker1 = "Ppmmaker1";

        }

        #endregion

    }
}
