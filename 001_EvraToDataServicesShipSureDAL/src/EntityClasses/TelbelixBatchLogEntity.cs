using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'TelbelixBatchLog'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class TelbelixBatchLogEntity : CommonEntityBase
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		
		bool _isValid;

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is referenced in the application.

		/// <summary> Static CTor for setting up custom property hashtables. </summary>
		static TelbelixBatchLogEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion


		/// <summary> CTor</summary>
		public TelbelixBatchLogEntity():base("TelbelixBatchLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public TelbelixBatchLogEntity(IEntityFields2 fields):base("TelbelixBatchLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this TelbelixBatchLogEntity</param>
		public TelbelixBatchLogEntity(IValidator validator):base("TelbelixBatchLogEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="id">PK value for TelbelixBatchLog which data should be fetched into this TelbelixBatchLog object</param>
		public TelbelixBatchLogEntity(System.String id):base("TelbelixBatchLogEntity")
		{
			InitClassEmpty(null, null);
			this.Id = id;
		}

		/// <summary> CTor</summary>
		/// <param name="id">PK value for TelbelixBatchLog which data should be fetched into this TelbelixBatchLog object</param>
		/// <param name="validator">The custom validator object for this TelbelixBatchLogEntity</param>
		public TelbelixBatchLogEntity(System.String id, IValidator validator):base("TelbelixBatchLogEntity")
		{
			InitClassEmpty(validator, null);
			this.Id = id;
		}

		/// <summary> Protected CTor, for binary deserialization</summary>
#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
#endif
		protected TelbelixBatchLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// restore the fixup data
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			this.OnSetRelatedEntityProperty(propertyName, entity);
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
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it/ will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation/ which is single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			if(propertyName == null)
			{
				return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>() { };
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			_fieldsCustomProperties.Add("AccNameSun", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("AccountCode", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("AccPeriod", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Amended", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Amount", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("BaseAmount", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("BookingOffice", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("ClientReference1", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("ClientReference2", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("ClientReference3", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("CmpCoyId", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("CmpId", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("CmpName", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("CompanyCount", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("CompanyName", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("CostCentre", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Created", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Currency", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("DC", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("DocumentName", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Glaccount1", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Glaccount2", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Id", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("InhVoucher", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("InvoiceDate", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("LineType", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("ManagingOffice", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Narrative", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Nationality", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Pnrcode", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Rank", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Reason", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Reference", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Row", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Status", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("TravelDate", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("VesselAccount", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Voucher", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Vsmtdate", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("VsmtfileName", new Dictionary<string, string>());
		}
		#endregion

		/// <summary>Initializes the internal members datastructures, empty. Delegates to OnInitClassMembersComplete() to notify the derived classes that this method was called after the ctor has called first.</summary>
		private void InitClassMembers()
		{
			// To allow for unit testing with dependency injection, the services are injected into this Entity Class
			this.PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the object empty, as a new entity. </summary>
		/// <param name="validator">The custom validator object for this TelbelixBatchLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Gets the relations object, which enabled you to walk the relations of this entity with other entity types.</summary>
		public static TelbelixBatchLogRelations Relations { get { return new  TelbelixBatchLogRelations(); } }

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>Possible use: modeling software to store custom value</remarks>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;} }
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>Possible use: modeling software to store custom value</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return TelbelixBatchLogEntity.CustomProperties;} }
		
		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>Possible use: modeling software to store custom value</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;} }
		
		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>Possible use: modeling software to store custom value</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return TelbelixBatchLogEntity.FieldsCustomProperties;} }

		/// <summary> The AccNameSun property of the Entity TelbelixBatchLog<br/><br/></summary>
		public virtual System.String AccNameSun
		{
			get { return (System.String)GetValue((int)TelbelixBatchLogFieldIndex.AccNameSun, true);}
			set	{ SetValue((int)TelbelixBatchLogFieldIndex.AccNameSun, value);}
		}

		/// <summary> The AccountCode property of the Entity TelbelixBatchLog<br/><br/></summary>
		public virtual System.String AccountCode
		{
			get { return (System.String)GetValue((int)TelbelixBatchLogFieldIndex.AccountCode, true);}
			set	{ SetValue((int)TelbelixBatchLogFieldIndex.AccountCode, value);}
		}

		/// <summary> The AccPeriod property of the Entity TelbelixBatchLog<br/><br/></summary>
		public virtual System.String AccPeriod
		{
			get { return (System.String)GetValue((int)TelbelixBatchLogFieldIndex.AccPeriod, true);}
			set	{ SetValue((int)TelbelixBatchLogFieldIndex.AccPeriod, value);}
		}

		/// <summary> The Amended property of the Entity TelbelixBatchLog<br/><br/></summary>
		public virtual Nullable<System.Int16> Amended
		{
			get { return (Nullable<System.Int16>)GetValue((int)TelbelixBatchLogFieldIndex.Amended, false);}
			set	{ SetValue((int)TelbelixBatchLogFieldIndex.Amended, value);}
		}

		/// <summary> The Amount property of the Entity TelbelixBatchLog<br/><br/></summary>
		public virtual Nullable<System.Decimal> Amount
		{
			get { return (Nullable<System.Decimal>)GetValue((int)TelbelixBatchLogFieldIndex.Amount, false);}
			set	{ SetValue((int)TelbelixBatchLogFieldIndex.Amount, value);}
		}

        /// <summary> The BaseAmount property of the Entity TelbelixBatchLog<br/><br/></summary>
        public virtual Nullable<System.Decimal> BaseAmount
        {
            get { return (Nullable<System.Decimal>)GetValue((int)TelbelixBatchLogFieldIndex.BaseAmount, false); }
            set { SetValue((int)TelbelixBatchLogFieldIndex.BaseAmount, value); }
        }

		/// <summary> The BookingOffice property of the Entity TelbelixBatchLog<br/><br/></summary>
		public virtual System.String BookingOffice
		{
			get { return (System.String)GetValue((int)TelbelixBatchLogFieldIndex.BookingOffice, true);}
			set	{ SetValue((int)TelbelixBatchLogFieldIndex.BookingOffice, value);}
		}

		/// <summary> The ClientReference1 property of the Entity TelbelixBatchLog<br/><br/></summary>
		public virtual System.String ClientReference1
		{
			get { return (System.String)GetValue((int)TelbelixBatchLogFieldIndex.ClientReference1, true);}
			set	{ SetValue((int)TelbelixBatchLogFieldIndex.ClientReference1, value);}
		}

		/// <summary> The ClientReference2 property of the Entity TelbelixBatchLog<br/><br/></summary>
		public virtual System.String ClientReference2
		{
			get { return (System.String)GetValue((int)TelbelixBatchLogFieldIndex.ClientReference2, true);}
			set	{ SetValue((int)TelbelixBatchLogFieldIndex.ClientReference2, value);}
		}

		/// <summary> The ClientReference3 property of the Entity TelbelixBatchLog<br/><br/></summary>
		public virtual System.String ClientReference3
		{
			get { return (System.String)GetValue((int)TelbelixBatchLogFieldIndex.ClientReference3, true);}
			set	{ SetValue((int)TelbelixBatchLogFieldIndex.ClientReference3, value);}
		}

		/// <summary> The CmpCoyId property of the Entity TelbelixBatchLog<br/><br/></summary>
		public virtual System.String CmpCoyId
		{
			get { return (System.String)GetValue((int)TelbelixBatchLogFieldIndex.CmpCoyId, true);}
			set	{ SetValue((int)TelbelixBatchLogFieldIndex.CmpCoyId, value);}
		}

		/// <summary> The CmpId property of the Entity TelbelixBatchLog<br/><br/></summary>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)TelbelixBatchLogFieldIndex.CmpId, true);}
			set	{ SetValue((int)TelbelixBatchLogFieldIndex.CmpId, value);}
		}

		/// <summary> The CmpName property of the Entity TelbelixBatchLog<br/><br/></summary>
		public virtual System.String CmpName
		{
			get { return (System.String)GetValue((int)TelbelixBatchLogFieldIndex.CmpName, true);}
			set	{ SetValue((int)TelbelixBatchLogFieldIndex.CmpName, value);}
		}

		/// <summary> The CompanyCount property of the Entity TelbelixBatchLog<br/><br/></summary>
		public virtual Nullable<System.Int16> CompanyCount
		{
			get { return (Nullable<System.Int16>)GetValue((int)TelbelixBatchLogFieldIndex.CompanyCount, false);}
			set	{ SetValue((int)TelbelixBatchLogFieldIndex.CompanyCount, value);}
		}

		/// <summary> The CompanyName property of the Entity TelbelixBatchLog<br/><br/></summary>
		public virtual System.String CompanyName
		{
			get { return (System.String)GetValue((int)TelbelixBatchLogFieldIndex.CompanyName, true);}
			set	{ SetValue((int)TelbelixBatchLogFieldIndex.CompanyName, value);}
		}

		/// <summary> The CostCentre property of the Entity TelbelixBatchLog<br/><br/></summary>
		public virtual System.String CostCentre
		{
			get { return (System.String)GetValue((int)TelbelixBatchLogFieldIndex.CostCentre, true);}
			set	{ SetValue((int)TelbelixBatchLogFieldIndex.CostCentre, value);}
		}

		/// <summary> The Created property of the Entity TelbelixBatchLog<br/><br/></summary>
		public virtual Nullable<System.DateTime> Created
		{
			get { return (Nullable<System.DateTime>)GetValue((int)TelbelixBatchLogFieldIndex.Created, false);}
			set	{ SetValue((int)TelbelixBatchLogFieldIndex.Created, value);}
		}

		/// <summary> The Currency property of the Entity TelbelixBatchLog<br/><br/></summary>
		public virtual System.String Currency
		{
			get { return (System.String)GetValue((int)TelbelixBatchLogFieldIndex.Currency, true);}
			set	{ SetValue((int)TelbelixBatchLogFieldIndex.Currency, value);}
		}

		/// <summary> The DC property of the Entity TelbelixBatchLog<br/><br/></summary>
		public virtual System.String DC
		{
			get { return (System.String)GetValue((int)TelbelixBatchLogFieldIndex.DC, true);}
			set	{ SetValue((int)TelbelixBatchLogFieldIndex.DC, value);}
		}

		/// <summary> The DocumentName property of the Entity TelbelixBatchLog<br/><br/></summary>
		public virtual System.String DocumentName
		{
			get { return (System.String)GetValue((int)TelbelixBatchLogFieldIndex.DocumentName, true);}
			set	{ SetValue((int)TelbelixBatchLogFieldIndex.DocumentName, value);}
		}

		/// <summary> The Glaccount1 property of the Entity TelbelixBatchLog<br/><br/></summary>
		public virtual System.String Glaccount1
		{
			get { return (System.String)GetValue((int)TelbelixBatchLogFieldIndex.Glaccount1, true);}
			set	{ SetValue((int)TelbelixBatchLogFieldIndex.Glaccount1, value);}
		}

		/// <summary> The Glaccount2 property of the Entity TelbelixBatchLog<br/><br/></summary>
		public virtual System.String Glaccount2
		{
			get { return (System.String)GetValue((int)TelbelixBatchLogFieldIndex.Glaccount2, true);}
			set	{ SetValue((int)TelbelixBatchLogFieldIndex.Glaccount2, value);}
		}

		/// <summary> The Id property of the Entity TelbelixBatchLog<br/><br/></summary>
		public virtual System.String Id
		{
			get { return (System.String)GetValue((int)TelbelixBatchLogFieldIndex.Id, true);}
			set	{ SetValue((int)TelbelixBatchLogFieldIndex.Id, value);}
		}

		/// <summary> The InhVoucher property of the Entity TelbelixBatchLog<br/><br/></summary>
		public virtual System.String InhVoucher
		{
			get { return (System.String)GetValue((int)TelbelixBatchLogFieldIndex.InhVoucher, true);}
			set	{ SetValue((int)TelbelixBatchLogFieldIndex.InhVoucher, value);}
		}

		/// <summary> The InvoiceDate property of the Entity TelbelixBatchLog<br/><br/></summary>
		public virtual Nullable<System.DateTime> InvoiceDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)TelbelixBatchLogFieldIndex.InvoiceDate, false);}
			set	{ SetValue((int)TelbelixBatchLogFieldIndex.InvoiceDate, value);}
		}

		/// <summary> The LineType property of the Entity TelbelixBatchLog<br/><br/></summary>
		public virtual System.String LineType
		{
			get { return (System.String)GetValue((int)TelbelixBatchLogFieldIndex.LineType, true);}
			set	{ SetValue((int)TelbelixBatchLogFieldIndex.LineType, value);}
		}

		/// <summary> The ManagingOffice property of the Entity TelbelixBatchLog<br/><br/></summary>
		public virtual System.String ManagingOffice
		{
			get { return (System.String)GetValue((int)TelbelixBatchLogFieldIndex.ManagingOffice, true);}
			set	{ SetValue((int)TelbelixBatchLogFieldIndex.ManagingOffice, value);}
		}

		/// <summary> The Narrative property of the Entity TelbelixBatchLog<br/><br/></summary>
		public virtual System.String Narrative
		{
			get { return (System.String)GetValue((int)TelbelixBatchLogFieldIndex.Narrative, true);}
			set	{ SetValue((int)TelbelixBatchLogFieldIndex.Narrative, value);}
		}

		/// <summary> The Nationality property of the Entity TelbelixBatchLog<br/><br/></summary>
		public virtual System.String Nationality
		{
			get { return (System.String)GetValue((int)TelbelixBatchLogFieldIndex.Nationality, true);}
			set	{ SetValue((int)TelbelixBatchLogFieldIndex.Nationality, value);}
		}

		/// <summary> The Pnrcode property of the Entity TelbelixBatchLog<br/><br/></summary>
		public virtual System.String Pnrcode
		{
			get { return (System.String)GetValue((int)TelbelixBatchLogFieldIndex.Pnrcode, true);}
			set	{ SetValue((int)TelbelixBatchLogFieldIndex.Pnrcode, value);}
		}

		/// <summary> The Rank property of the Entity TelbelixBatchLog<br/><br/></summary>
		public virtual System.String Rank
		{
			get { return (System.String)GetValue((int)TelbelixBatchLogFieldIndex.Rank, true);}
			set	{ SetValue((int)TelbelixBatchLogFieldIndex.Rank, value);}
		}

		/// <summary> The Reason property of the Entity TelbelixBatchLog<br/><br/></summary>
		public virtual System.String Reason
		{
			get { return (System.String)GetValue((int)TelbelixBatchLogFieldIndex.Reason, true);}
			set	{ SetValue((int)TelbelixBatchLogFieldIndex.Reason, value);}
		}

		/// <summary> The Reference property of the Entity TelbelixBatchLog<br/><br/></summary>
		public virtual System.String Reference
		{
			get { return (System.String)GetValue((int)TelbelixBatchLogFieldIndex.Reference, true);}
			set	{ SetValue((int)TelbelixBatchLogFieldIndex.Reference, value);}
		}

		/// <summary> The Row property of the Entity TelbelixBatchLog<br/><br/></summary>
		public virtual Nullable<System.Int16> Row
		{
			get { return (Nullable<System.Int16>)GetValue((int)TelbelixBatchLogFieldIndex.Row, false);}
			set	{ SetValue((int)TelbelixBatchLogFieldIndex.Row, value);}
		}

		/// <summary> The Status property of the Entity TelbelixBatchLog<br/><br/></summary>
		public virtual Nullable<System.Int16> Status
		{
			get { return (Nullable<System.Int16>)GetValue((int)TelbelixBatchLogFieldIndex.Status, false);}
			set	{ SetValue((int)TelbelixBatchLogFieldIndex.Status, value);}
		}

		/// <summary> The TravelDate property of the Entity TelbelixBatchLog<br/><br/></summary>
		public virtual Nullable<System.DateTime> TravelDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)TelbelixBatchLogFieldIndex.TravelDate, false);}
			set	{ SetValue((int)TelbelixBatchLogFieldIndex.TravelDate, value);}
		}

		/// <summary> The VesselAccount property of the Entity TelbelixBatchLog<br/><br/></summary>
		public virtual System.String VesselAccount
		{
			get { return (System.String)GetValue((int)TelbelixBatchLogFieldIndex.VesselAccount, true);}
			set	{ SetValue((int)TelbelixBatchLogFieldIndex.VesselAccount, value);}
		}

		/// <summary> The Voucher property of the Entity TelbelixBatchLog<br/><br/></summary>
		public virtual System.String Voucher
		{
			get { return (System.String)GetValue((int)TelbelixBatchLogFieldIndex.Voucher, true);}
			set	{ SetValue((int)TelbelixBatchLogFieldIndex.Voucher, value);}
		}

		/// <summary> The Vsmtdate property of the Entity TelbelixBatchLog<br/><br/></summary>
		public virtual System.DateTime Vsmtdate
		{
			get { return (System.DateTime)GetValue((int)TelbelixBatchLogFieldIndex.Vsmtdate, true);}
			set	{ SetValue((int)TelbelixBatchLogFieldIndex.Vsmtdate, value);}
		}

		/// <summary> The VsmtfileName property of the Entity TelbelixBatchLog<br/><br/></summary>
		public virtual System.String VsmtfileName
		{
			get { return (System.String)GetValue((int)TelbelixBatchLogFieldIndex.VsmtfileName, true);}
			set	{ SetValue((int)TelbelixBatchLogFieldIndex.VsmtfileName, value);}
		}

		/// <summary> Gets the type of the hierarchy this entity is a part of. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType{ get { return InheritanceHierarchyType.None;} }
		
		/// <summary> Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary> Gets the type of the entity, which doesn't have to be the actual type the entity is. </summary>
		/// <remarks>This property is for example used by relations in hierarchies to find out which sub type to create 
		/// when an object is to be made for the entity graph. The ActualType property returns the real object type.</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TelbelixBatchLogEntity; } }
		#endregion

		/// <summary> ISerializable member. Gets called when the entity class has to be serialized.</summary>
		/// <param name="info">Serialization information object</param>
		/// <param name="context">Contextual information of the source of the serialization</param>
		/// <remarks>This method doesn't serialize any properties in other entity objects.</remarks>
#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
#endif
		protected override void GetObjectData(SerializationInfo info, StreamingContext context) 
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
		
			// Serialize fields
			base.GetObjectData(info, context);
		}

		#region Included Code

		#endregion
		

		/// <summary>Gets all relations of the TelbelixBatchLogEntity as a list of IEntityRelation objects.</summary>
		/// <remarks>Used by the entity serializer, not recommended to use directly.</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new TelbelixBatchLogRelations().GetAllRelations();
		}

		/// <summary> Creates a new IEntityFactory2 object.</summary>
		/// <returns>Creates a new IEntityFactory2 instance used to create entity factories in elements like related entities and collections.</returns>
		protected override IEntityFactory2 CreateEntityFactory() 
		{
				return EntityFactoryCache2.GetEntityFactory(typeof(TelbelixBatchLogEntityFactory));
		}


		/// <summary>Adds the member entity collections to the collectionsQueue, so it will be used during saving.</summary>
		/// <param name="collectionsQueue">Queue to add the collections to, so all member entities of this entity are saved as well.</param>
		/// <remarks>Preferred to use for adding member entities saving before/during/after a save action. Only use this routine
		/// to add entity collections as mentioned. Use other overloads to add entity collections in other situations, for example
		/// in the overload for related entities or custom properties, if required.</remarks>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Retrieves from the queue the required data to fetch/save the entity.</summary>
		/// <param name="collectionsQueue">Queue which contains the previously placed collections by the opposite routine.</param>
		/// <remarks>Preferred to use for getting member entities fetching/saving before/during/after a save action.</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Returns true if the entity has populated member collections</summary>
		/// <remarks>Used by the entity serializer to check if it should serialize the member entity collections</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
            bool toReturn = false;
            return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue) {
		
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets a Dictionary with all custom data which was set with SetRelatedEntityProperty</summary>
		/// <remarks>Only useful for entity inheritance in TargetPerEntity scenarios</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();

			return toReturn;
		}

		#region Custom Entity XML Methods
		#endregion
		
		#region Custom IEntity methods


		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

		public event System.EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }

			set
			{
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

		public bool ValidateThis()
		{
			foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				var result = rule.Value();
				if (string.IsNullOrEmpty(result) == false)
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			IsValidEntity = (DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0);
            
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			var systemContext = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (systemContext.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = systemContext.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (systemContext.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = systemContext.GetCurrentUser().UserId;
					}
					
				}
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
                SetAuditFields();

            if (!ValidateThis())
            {
                StringBuilder sb = new StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(error.Value);
                    }
                }

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +
                            sb.ToString(), this);
            }

            if (IsNew)
			{
                if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string))
				{
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						var generateServ = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						if (generateServ.IsEvraToStandardIdentifier(this))
						{
							string generateValue = generateServ.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = generateValue;
						}
					}
				}
			}

		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}


    }
}
