using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Helpers;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Enumerations;
using System.Text;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'InvoiceDetailTemporary'.<br/><br/></summary>
	[Serializable]
	public class InvoiceDetailTemporaryEntity : CommonEntityBase
	{
		private AccountMasterEntity _accountMaster;
		private InvoiceHeaderTemporaryEntity _invoiceHeaderTemporary;
		private TaxCodeEntity _taxCode1;
		private CurrencyEntity _currency;
		private InvoiceDetailAuxiliaryEntity _invoiceDetailAuxiliary;
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;


		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static InvoiceDetailTemporaryRelations Relations
		{
			get { return new InvoiceDetailTemporaryRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'AccountMaster' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathAccountMaster
		{
			// Fetches this line's account master, a many-to-one relation based on AccId.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccountMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDetailTemporaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvoiceHeaderTemporary' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceHeaderTemporary
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHeaderTemporaryEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceHeaderTemporary")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDetailTemporaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, 0, null, null, null, null, "InvoiceHeaderTemporary", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'TaxCode' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathTaxCode1
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(TaxCodeEntityFactory))), (IEntityRelation)GetRelationsForField("TaxCode1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDetailTemporaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TaxCodeEntity, 0, null, null, null, null, "TaxCode1", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Currency' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCurrency
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CurrencyEntityFactory))), (IEntityRelation)GetRelationsForField("Currency")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDetailTemporaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, 0, null, null, null, null, "Currency", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvoiceDetailAuxiliary' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceDetailAuxiliary
		{
			// The auxiliary record is the only one-to-one relation. It is joined through this
			// line's Rowguid.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceDetailAuxiliaryEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceDetailAuxiliary")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDetailTemporaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDetailAuxiliaryEntity, 0, null, null, null, null, "InvoiceDetailAuxiliary", RelationType.OneToOne); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The AccId property of the Entity InvoiceDetailTemporary</summary>
		public virtual string AccId
		{
			get { return (string)GetValue((int)InvoiceDetailTemporaryFieldIndex.AccId, true); }
			set { SetValue((int)InvoiceDetailTemporaryFieldIndex.AccId, value); }
		}

		/// <summary>The Attribute property of the Entity InvoiceDetailTemporary</summary>
		public virtual int Attribute
		{
			get { return (int)GetValue((int)InvoiceDetailTemporaryFieldIndex.Attribute, true); }
			set { SetValue((int)InvoiceDetailTemporaryFieldIndex.Attribute, value); }
		}

		/// <summary>The CurId property of the Entity InvoiceDetailTemporary</summary>
		public virtual string CurId
		{
			get { return (string)GetValue((int)InvoiceDetailTemporaryFieldIndex.CurId, true); }
			set { SetValue((int)InvoiceDetailTemporaryFieldIndex.CurId, value); }
		}

		/// <summary>The DiscountAmount property of the Entity InvoiceDetailTemporary</summary>
		public virtual decimal? DiscountAmount
		{
			get { return (decimal?)GetValue((int)InvoiceDetailTemporaryFieldIndex.DiscountAmount, false); }
			set { SetValue((int)InvoiceDetailTemporaryFieldIndex.DiscountAmount, value); }
		}

		/// <summary>The DiscountPercentage property of the Entity InvoiceDetailTemporary</summary>
		public virtual decimal? DiscountPercentage
		{
			get { return (decimal?)GetValue((int)InvoiceDetailTemporaryFieldIndex.DiscountPercentage, false); }
			set { SetValue((int)InvoiceDetailTemporaryFieldIndex.DiscountPercentage, value); }
		}

		/// <summary>The GoodsOrServicesIndicator property of the Entity InvoiceDetailTemporary</summary>
		public virtual byte? GoodsOrServicesIndicator
		{
			get { return (byte?)GetValue((int)InvoiceDetailTemporaryFieldIndex.GoodsOrServicesIndicator, false); }
			set { SetValue((int)InvoiceDetailTemporaryFieldIndex.GoodsOrServicesIndicator, value); }
		}

		/// <summary>The InvId property of the Entity InvoiceDetailTemporary</summary>
		public virtual string InvId
		{
			get { return (string)GetValue((int)InvoiceDetailTemporaryFieldIndex.InvId, true); }
			set { SetValue((int)InvoiceDetailTemporaryFieldIndex.InvId, value); }
		}

		/// <summary>The Invline property of the Entity InvoiceDetailTemporary</summary>
		public virtual int Invline
		{
			get { return (int)GetValue((int)InvoiceDetailTemporaryFieldIndex.Invline, true); }
			set { SetValue((int)InvoiceDetailTemporaryFieldIndex.Invline, value); }
		}

		/// <summary>The LineItemBase property of the Entity InvoiceDetailTemporary</summary>
		public virtual decimal? LineItemBase
		{
			get { return (decimal?)GetValue((int)InvoiceDetailTemporaryFieldIndex.LineItemBase, false); }
			set { SetValue((int)InvoiceDetailTemporaryFieldIndex.LineItemBase, value); }
		}

		/// <summary>The LineItemDate property of the Entity InvoiceDetailTemporary</summary>
		public virtual DateTime? LineItemDate
		{
			get { return (DateTime?)GetValue((int)InvoiceDetailTemporaryFieldIndex.LineItemDate, false); }
			set { SetValue((int)InvoiceDetailTemporaryFieldIndex.LineItemDate, value); }
		}

		/// <summary>The LineItemDesc property of the Entity InvoiceDetailTemporary</summary>
		public virtual string LineItemDesc
		{
			get { return (string)GetValue((int)InvoiceDetailTemporaryFieldIndex.LineItemDesc, true); }
			set { SetValue((int)InvoiceDetailTemporaryFieldIndex.LineItemDesc, value); }
		}

		/// <summary>The LineItemEur property of the Entity InvoiceDetailTemporary</summary>
		public virtual decimal? LineItemEur
		{
			get { return (decimal?)GetValue((int)InvoiceDetailTemporaryFieldIndex.LineItemEur, false); }
			set { SetValue((int)InvoiceDetailTemporaryFieldIndex.LineItemEur, value); }
		}

		/// <summary>The LineItemHcur property of the Entity InvoiceDetailTemporary</summary>
		public virtual decimal? LineItemHcur
		{
			get { return (decimal?)GetValue((int)InvoiceDetailTemporaryFieldIndex.LineItemHcur, false); }
			set { SetValue((int)InvoiceDetailTemporaryFieldIndex.LineItemHcur, value); }
		}

		/// <summary>The LineItemLocal property of the Entity InvoiceDetailTemporary</summary>
		public virtual decimal? LineItemLocal
		{
			get { return (decimal?)GetValue((int)InvoiceDetailTemporaryFieldIndex.LineItemLocal, false); }
			set { SetValue((int)InvoiceDetailTemporaryFieldIndex.LineItemLocal, value); }
		}

		/// <summary>The LineItemQty property of the Entity InvoiceDetailTemporary</summary>
		public virtual double? LineItemQty
		{
			get { return (double?)GetValue((int)InvoiceDetailTemporaryFieldIndex.LineItemQty, false); }
			set { SetValue((int)InvoiceDetailTemporaryFieldIndex.LineItemQty, value); }
		}

		/// <summary>The LineItemRate property of the Entity InvoiceDetailTemporary</summary>
		public virtual decimal? LineItemRate
		{
			get { return (decimal?)GetValue((int)InvoiceDetailTemporaryFieldIndex.LineItemRate, false); }
			set { SetValue((int)InvoiceDetailTemporaryFieldIndex.LineItemRate, value); }
		}

		/// <summary>The LineItemRef property of the Entity InvoiceDetailTemporary</summary>
		public virtual string LineItemRef
		{
			get { return (string)GetValue((int)InvoiceDetailTemporaryFieldIndex.LineItemRef, true); }
			set { SetValue((int)InvoiceDetailTemporaryFieldIndex.LineItemRef, value); }
		}

		/// <summary>The LineItemTotal property of the Entity InvoiceDetailTemporary</summary>
		public virtual decimal? LineItemTotal
		{
			get { return (decimal?)GetValue((int)InvoiceDetailTemporaryFieldIndex.LineItemTotal, false); }
			set { SetValue((int)InvoiceDetailTemporaryFieldIndex.LineItemTotal, value); }
		}

		/// <summary>The LineItemUom property of the Entity InvoiceDetailTemporary</summary>
		public virtual string LineItemUom
		{
			get { return (string)GetValue((int)InvoiceDetailTemporaryFieldIndex.LineItemUom, true); }
			set { SetValue((int)InvoiceDetailTemporaryFieldIndex.LineItemUom, value); }
		}

		/// <summary>The LineItemUsd property of the Entity InvoiceDetailTemporary</summary>
		public virtual decimal? LineItemUsd
		{
			get { return (decimal?)GetValue((int)InvoiceDetailTemporaryFieldIndex.LineItemUsd, false); }
			set { SetValue((int)InvoiceDetailTemporaryFieldIndex.LineItemUsd, value); }
		}

		/// <summary>The MultipliedBy property of the Entity InvoiceDetailTemporary</summary>
		public virtual decimal? MultipliedBy
		{
			get { return (decimal?)GetValue((int)InvoiceDetailTemporaryFieldIndex.MultipliedBy, false); }
			set { SetValue((int)InvoiceDetailTemporaryFieldIndex.MultipliedBy, value); }
		}

		/// <summary>The Rowguid property of the Entity InvoiceDetailTemporary</summary>
		public virtual Guid Rowguid
		{
			get { return (Guid)GetValue((int)InvoiceDetailTemporaryFieldIndex.Rowguid, true); }
			set { SetValue((int)InvoiceDetailTemporaryFieldIndex.Rowguid, value); }
		}

		/// <summary>The TaxAmount property of the Entity InvoiceDetailTemporary</summary>
		public virtual decimal? TaxAmount
		{
			get { return (decimal?)GetValue((int)InvoiceDetailTemporaryFieldIndex.TaxAmount, false); }
			set { SetValue((int)InvoiceDetailTemporaryFieldIndex.TaxAmount, value); }
		}

		/// <summary>The TaxCode property of the Entity InvoiceDetailTemporary</summary>
		public virtual string TaxCode
		{
			get { return (string)GetValue((int)InvoiceDetailTemporaryFieldIndex.TaxCode, true); }
			set { SetValue((int)InvoiceDetailTemporaryFieldIndex.TaxCode, value); }
		}

		/// <summary>Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual AccountMasterEntity AccountMaster
		{
			get { return _accountMaster; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncAccountMaster(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvoiceDetailTemporaries", "AccountMaster", _accountMaster, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'InvoiceHeaderTemporaryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual InvoiceHeaderTemporaryEntity InvoiceHeaderTemporary
		{
			get { return _invoiceHeaderTemporary; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncInvoiceHeaderTemporary(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvoiceDetailTemporaries", "InvoiceHeaderTemporary", _invoiceHeaderTemporary, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'TaxCodeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual TaxCodeEntity TaxCode1
		{
			get { return _taxCode1; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncTaxCode1(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvoiceDetailTemporaries", "TaxCode1", _taxCode1, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CurrencyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CurrencyEntity Currency
		{
			get { return _currency; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCurrency(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvoiceDetailTemporaries", "Currency", _currency, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'InvoiceDetailAuxiliaryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual InvoiceDetailAuxiliaryEntity InvoiceDetailAuxiliary
		{
			get { return _invoiceDetailAuxiliary; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncInvoiceDetailAuxiliary(value);
					CallSetRelatedEntityDuringDeserialization(value, "InvoiceDetailTemporary");
				}
				else
				{
					// Clearing the auxiliary record detaches it without resetting fields on either
					// side. A change is reported only if a record was attached before.
					if(value==null)
					{
						bool wasDirty = _invoiceDetailAuxiliary != null;
						DesetupSyncInvoiceDetailAuxiliary(true, true);
						if(wasDirty)
						{
							OnPropertyChanged("InvoiceDetailAuxiliary");
						}
					}
					else
					{
						if(_invoiceDetailAuxiliary!=value)
						{
							// The auxiliary side is told about this entity before the local link
							// is set, so both sides point at each other.
							value.SetRelatedEntity(this, "InvoiceDetailTemporary");
							SetupSyncInvoiceDetailAuxiliary(value);
						}
					}
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDetailTemporaryEntity; }
		}
		#endregion

		#region ORM overrides
		/// <summary>Performs the desync setup when a FK field has been changed. The related entity (if any) is determined through the FK field passed</summary>
		/// <param name="fieldIndex">Index of the field which represents the FK which has changed and will now perform the desync update.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the matching loaded related entity, so it cannot
			// disagree with the new key value.
			switch((InvoiceDetailTemporaryFieldIndex)fieldIndex)
			{
				case InvoiceDetailTemporaryFieldIndex.AccId:
					DesetupSyncAccountMaster(true, false);
					break;
				case InvoiceDetailTemporaryFieldIndex.CurId:
					DesetupSyncCurrency(true, false);
					break;
				case InvoiceDetailTemporaryFieldIndex.InvId:
					DesetupSyncInvoiceHeaderTemporary(true, false);
					break;
				case InvoiceDetailTemporaryFieldIndex.TaxCode:
					DesetupSyncTaxCode1(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{

			switch(propertyName)
			{
				case "AccountMaster":
					this.AccountMaster = (AccountMasterEntity)entity;
					break;
				case "InvoiceHeaderTemporary":
					this.InvoiceHeaderTemporary = (InvoiceHeaderTemporaryEntity)entity;
					break;
				case "TaxCode1":
					this.TaxCode1 = (TaxCodeEntity)entity;
					break;
				case "Currency":
					this.Currency = (CurrencyEntity)entity;
					break;
				case "InvoiceDetailAuxiliary":
					this.InvoiceDetailAuxiliary = (InvoiceDetailAuxiliaryEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return InvoiceDetailTemporaryEntity.GetRelationsForField( fieldName);
		}
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "AccountMaster":
					toReturn.Add(Relations.AccountMasterEntityUsingAccId);
					break;
				case "InvoiceHeaderTemporary":
					toReturn.Add(Relations.InvoiceHeaderTemporaryEntityUsingInvId);
					break;
				case "TaxCode1":
					toReturn.Add(Relations.TaxCodeEntityUsingTaxCode);
					break;
				case "Currency":
					toReturn.Add(Relations.CurrencyEntityUsingCurId);
					break;
				case "InvoiceDetailAuxiliary":
					toReturn.Add(Relations.InvoiceDetailAuxiliaryEntityUsingInvdetailRowguid);
					break;
				default:
					// No resultset being populated, because the parameter fieldName is not mapped to any known field in this Entity with a RelationType of 'ManyToOne'.
					break;
			}
			return toReturn;
		}
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations>0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName); // must be called to correctly handle misc relation types
		}
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "AccountMaster":
					SetupSyncAccountMaster(relatedEntity);
					break;
				case "InvoiceHeaderTemporary":
					SetupSyncInvoiceHeaderTemporary(relatedEntity);
					break;
				case "TaxCode1":
					SetupSyncTaxCode1(relatedEntity);
					break;
				case "Currency":
					SetupSyncCurrency(relatedEntity);
					break;
				case "InvoiceDetailAuxiliary":
					SetupSyncInvoiceDetailAuxiliary(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "AccountMaster":
					DesetupSyncAccountMaster(false, true);
					break;
				case "InvoiceHeaderTemporary":
					DesetupSyncInvoiceHeaderTemporary(false, true);
					break;
				case "TaxCode1":
					DesetupSyncTaxCode1(false, true);
					break;
				case "Currency":
					DesetupSyncCurrency(false, true);
					break;
				case "InvoiceDetailAuxiliary":
					DesetupSyncInvoiceDetailAuxiliary(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// The auxiliary record depends on this entity, so it is saved after it.
		/// </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_invoiceDetailAuxiliary!=null)
			{
				toReturn.Add(_invoiceDetailAuxiliary);
			}
			return toReturn;
		}

		/// <summary>
		/// These parents are saved before this entity, so their keys exist first.
		/// </summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_accountMaster!=null)
			{
				toReturn.Add(_accountMaster);
			}
			if(_invoiceHeaderTemporary!=null)
			{
				toReturn.Add(_invoiceHeaderTemporary);
			}
			if(_taxCode1!=null)
			{
				toReturn.Add(_taxCode1);
			}
			if(_currency!=null)
			{
				toReturn.Add(_currency);
			}
			return toReturn;
		}

		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Override of GetObjectData(): we call this one first, then we add info regarding active type.</summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Related entities are written here only when fast serialization is not in use.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Entities marked for deletion are serialized without their related entities.
				info.AddValue("_accountMaster", (!this.MarkedForDeletion?_accountMaster:null));
				info.AddValue("_invoiceHeaderTemporary", (!this.MarkedForDeletion?_invoiceHeaderTemporary:null));
				info.AddValue("_taxCode1", (!this.MarkedForDeletion?_taxCode1:null));
				info.AddValue("_currency", (!this.MarkedForDeletion?_currency:null));
				info.AddValue("_invoiceDetailAuxiliary", (!this.MarkedForDeletion?_invoiceDetailAuxiliary:null));
			}
			base.GetObjectData(info, context);
		}
		/// <summary> Gets all relations of this entity, with the specified relation type.</summary>
		/// <returns>IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InvoiceDetailTemporaryRelations().GetAllRelations();
		}
		
		public virtual IRelationPredicateBucket GetRelationInfoAccountMaster()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return toReturn;
		}
		
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceHeaderTemporary()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceHeaderTemporaryFields.InvId, null, ComparisonOperator.Equal, this.InvId));
			return toReturn;
		}
		
		public virtual IRelationPredicateBucket GetRelationInfoTaxCode1()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(TaxCodeFields.TaxId, null, ComparisonOperator.Equal, this.TaxCode));
			return toReturn;
		}
		
		public virtual IRelationPredicateBucket GetRelationInfoCurrency()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CurrencyFields.CurId, null, ComparisonOperator.Equal, this.CurId));
			return toReturn;
		}
		
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceDetailAuxiliary()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceDetailAuxiliaryFields.InvdetailRowguid, null, ComparisonOperator.Equal, this.Rowguid));
			return toReturn;
		}
		
		/// <summary>Creates a new IEntityFactory instance which is the proper factory to produce entities of the type of this entity.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InvoiceDetailTemporaryEntityFactory));
		}

		/// <summary>Adds the member collections which are referenced by the other side to the collectionsQueue, so they can be saved first 
		/// when a save operation is done.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Determines whether there are populated member entity collections in this object.</summary>
		/// <returns>true if there are populated member entity collections in this object</returns>
		/// <remarks>Note that an empty but initialized collection is also considered populated at the field it's located in.</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
		    bool hasPopulated = false;
			return hasPopulated || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates a collection with all member collections fields which doesn't belong to a hierarchy</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary>Gets all related data objects which are directly related to this entity using the element field values of this entity. The properties are returned 
		/// in a dictionary, keyed by member variable name.</summary>
		/// <returns>a dictionary with as value the related entities directly related (not recursively) to this entity using the element fields of this entity, 
		/// but not the 1:1 ones.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("AccountMaster", _accountMaster);
			toReturn.Add("InvoiceHeaderTemporary", _invoiceHeaderTemporary);
			toReturn.Add("TaxCode1", _taxCode1);
			toReturn.Add("Currency", _currency);
			toReturn.Add("InvoiceDetailAuxiliary", _invoiceDetailAuxiliary);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Finds all custom properties applicable for this type and puts them into the _customProperties and _fieldsCustomProperties
		/// member variables. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Attribute", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DiscountAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DiscountPercentage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GoodsOrServicesIndicator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Invline", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineItemBase", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineItemDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineItemDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineItemEur", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineItemHcur", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineItemLocal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineItemQty", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineItemRate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineItemRef", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineItemTotal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineItemUom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineItemUsd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MultipliedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TaxAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TaxCode", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _accountMaster</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAccountMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceDetailTemporaryRelations.AccountMasterEntityUsingAccIdStatic, true, signalRelatedEntity, "InvoiceDetailTemporaries", resetFKFields, new int[] { (int)InvoiceDetailTemporaryFieldIndex.AccId } );
			_accountMaster = null;
		}
		
		/// <summary>setups the sync logic for member _accountMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncAccountMaster(IEntityCore relatedEntity)
		{
			if(_accountMaster!=relatedEntity)
			{
				DesetupSyncAccountMaster(true, true);
				_accountMaster = (AccountMasterEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceDetailTemporaryRelations.AccountMasterEntityUsingAccIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Called when a property of the referenced _accountMaster instance has changed</summary>
		private void OnAccountMasterPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _invoiceHeaderTemporary</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInvoiceHeaderTemporary(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _invoiceHeaderTemporary, new PropertyChangedEventHandler( OnInvoiceHeaderTemporaryPropertyChanged ), "InvoiceHeaderTemporary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceDetailTemporaryRelations.InvoiceHeaderTemporaryEntityUsingInvIdStatic, true, signalRelatedEntity, "InvoiceDetailTemporaries", resetFKFields, new int[] { (int)InvoiceDetailTemporaryFieldIndex.InvId } );
			_invoiceHeaderTemporary = null;
		}
		
		/// <summary>setups the sync logic for member _invoiceHeaderTemporary</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncInvoiceHeaderTemporary(IEntityCore relatedEntity)
		{
			if(_invoiceHeaderTemporary!=relatedEntity)
			{
				DesetupSyncInvoiceHeaderTemporary(true, true);
				_invoiceHeaderTemporary = (InvoiceHeaderTemporaryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _invoiceHeaderTemporary, new PropertyChangedEventHandler( OnInvoiceHeaderTemporaryPropertyChanged ), "InvoiceHeaderTemporary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceDetailTemporaryRelations.InvoiceHeaderTemporaryEntityUsingInvIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Called when a property of the referenced _invoiceHeaderTemporary instance has changed</summary>
		private void OnInvoiceHeaderTemporaryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _taxCode1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncTaxCode1(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _taxCode1, new PropertyChangedEventHandler( OnTaxCode1PropertyChanged ), "TaxCode1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceDetailTemporaryRelations.TaxCodeEntityUsingTaxCodeStatic, true, signalRelatedEntity, "InvoiceDetailTemporaries", resetFKFields, new int[] { (int)InvoiceDetailTemporaryFieldIndex.TaxCode } );
			_taxCode1 = null;
		}
		
		/// <summary>setups the sync logic for member _taxCode1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncTaxCode1(IEntityCore relatedEntity)
		{
			if(_taxCode1!=relatedEntity)
			{
				DesetupSyncTaxCode1(true, true);
				_taxCode1 = (TaxCodeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _taxCode1, new PropertyChangedEventHandler( OnTaxCode1PropertyChanged ), "TaxCode1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceDetailTemporaryRelations.TaxCodeEntityUsingTaxCodeStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Called when a property of the referenced _taxCode1 instance has changed</summary>
		private void OnTaxCode1PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _currency</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCurrency(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceDetailTemporaryRelations.CurrencyEntityUsingCurIdStatic, true, signalRelatedEntity, "InvoiceDetailTemporaries", resetFKFields, new int[] { (int)InvoiceDetailTemporaryFieldIndex.CurId } );
			_currency = null;
		}
		
		/// <summary>setups the sync logic for member _currency</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCurrency(IEntityCore relatedEntity)
		{
			if(_currency!=relatedEntity)
			{
				DesetupSyncCurrency(true, true);
				_currency = (CurrencyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceDetailTemporaryRelations.CurrencyEntityUsingCurIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Called when a property of the referenced _currency instance has changed</summary>
		private void OnCurrencyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _invoiceDetailAuxiliary</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInvoiceDetailAuxiliary(bool signalRelatedEntity, bool resetFKFields)
		{
			// The link uses this entity's primary key, Rowguid. That is why resetFKFields is
			// passed as false and the key is never cleared here.
			this.PerformDesetupSyncRelatedEntity( _invoiceDetailAuxiliary, new PropertyChangedEventHandler( OnInvoiceDetailAuxiliaryPropertyChanged ), "InvoiceDetailAuxiliary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceDetailTemporaryRelations.InvoiceDetailAuxiliaryEntityUsingInvdetailRowguidStatic, false, signalRelatedEntity, "InvoiceDetailTemporary", false, new int[] { (int)InvoiceDetailTemporaryFieldIndex.Rowguid } );
			_invoiceDetailAuxiliary = null;
		}
		
		/// <summary>setups the sync logic for member _invoiceDetailAuxiliary</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncInvoiceDetailAuxiliary(IEntityCore relatedEntity)
		{
			if(_invoiceDetailAuxiliary!=relatedEntity)
			{
				DesetupSyncInvoiceDetailAuxiliary(true, true);
				_invoiceDetailAuxiliary = (InvoiceDetailAuxiliaryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _invoiceDetailAuxiliary, new PropertyChangedEventHandler( OnInvoiceDetailAuxiliaryPropertyChanged ), "InvoiceDetailAuxiliary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceDetailTemporaryRelations.InvoiceDetailAuxiliaryEntityUsingInvdetailRowguidStatic, false, new string[] { } );
			}
		}
		
		/// <summary>Called when a property of the referenced _invoiceDetailAuxiliary instance has changed</summary>
		private void OnInvoiceDetailAuxiliaryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InvoiceDetailTemporaryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static InvoiceDetailTemporaryEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary>CTor</summary>
		public InvoiceDetailTemporaryEntity() : base("InvoiceDetailTemporaryEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InvoiceDetailTemporaryEntity(IEntityFields2 fields) : base("InvoiceDetailTemporaryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this InvoiceDetailTemporaryEntity</param>
		public InvoiceDetailTemporaryEntity(IValidator validator) : base("InvoiceDetailTemporaryEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="rowguid">PK value for InvoiceDetailTemporary which data should be fetched into this InvoiceDetailTemporary object</param>
		public InvoiceDetailTemporaryEntity(Guid rowguid) : base("InvoiceDetailTemporaryEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialisation, because the fields only exist once
			// InitClassEmpty has run.
			this.Rowguid = rowguid;
		}

		/// <summary>CTor</summary>
		/// <param name="rowguid">PK value for InvoiceDetailTemporary which data should be fetched into this InvoiceDetailTemporary object</param>
		/// <param name="validator">The custom validator object for this InvoiceDetailTemporaryEntity</param>
		public InvoiceDetailTemporaryEntity(Guid rowguid, IValidator validator) : base("InvoiceDetailTemporaryEntity")
		{
			InitClassEmpty(validator, null);
			this.Rowguid = rowguid;
		}

		/// <summary>CTor for use with serialization only</summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected InvoiceDetailTemporaryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule set starts empty after deserialization. Rules are not read from the stream.
			_validationRules = new Dictionary<string, Func<string>>();

			// Related entities are read here only when fast serialization is not in use.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast) return;

			_accountMaster= (AccountMasterEntity)info.GetValue("_accountMaster", typeof(AccountMasterEntity));
			if(_accountMaster!=null)
			{
				// Each restored related entity is hooked to OnEntityAfterSave again after
				// deserialization.
				_accountMaster.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_invoiceHeaderTemporary= (InvoiceHeaderTemporaryEntity)info.GetValue("_invoiceHeaderTemporary", typeof(InvoiceHeaderTemporaryEntity));
			if(_invoiceHeaderTemporary!=null)
			{
				_invoiceHeaderTemporary.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_taxCode1= (TaxCodeEntity)info.GetValue("_taxCode1", typeof(TaxCodeEntity));
			if(_taxCode1!=null)
			{
				_taxCode1.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_currency= (CurrencyEntity)info.GetValue("_currency", typeof(CurrencyEntity));
			if(_currency!=null)
			{
				_currency.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_invoiceDetailAuxiliary= (InvoiceDetailAuxiliaryEntity)info.GetValue("_invoiceDetailAuxiliary", typeof(InvoiceDetailAuxiliaryEntity));
			if(_invoiceDetailAuxiliary!=null)
			{
				_invoiceDetailAuxiliary.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}
		
		#endregion


		#region Custom Methods
        /// <summary>Creates a new entity holding the field values of this entity, except Rowguid.</summary>
        public override TYPE CopyToNewEntity<TYPE>()
        {
            // Rowguid is the primary key. It is left out so the copy can be saved as a separate
            // row.
            var clone = new TYPE();
            var flds = Fields.Where(f=>f.Name!="Rowguid");
            foreach (var f in flds)
            {
                clone.Fields[f.Name].CurrentValue = f.CurrentValue;
            }
            return clone;
        }

		/// <summary>
		/// Builds the supplier-side line for the source company when the invoice is issued. The
		/// amounts are negated for credit invoices, and the auxiliary coding is copied only when an
		/// auxiliary record is present. The header must be loaded.
		/// </summary>
		public InvoiceDetailEntity CreateSupplierInvoiceDetailOnIssue(bool isCreditInvoice, string newVoucherNumberGenerated, string userId)
		{
			InvoiceDetailEntity invoiceDetail = new InvoiceDetailEntity();

			invoiceDetail.CoyId = InvoiceHeaderTemporary.SrcCoyId;
			invoiceDetail.IndRecNo = Invline;
			invoiceDetail.AccId = AccId;
			invoiceDetail.CurId = InvoiceHeaderTemporary.CurId;
			// A credit invoice flips the sign. For example, 120.00 becomes -120.00.
			invoiceDetail.IndAmountCurr = LineItemHcur * (isCreditInvoice ? -1 : 1);
			invoiceDetail.IndAmountBase = LineItemBase * (isCreditInvoice ? -1 : 1);
			invoiceDetail.IndAmountUsd = LineItemUsd * (isCreditInvoice ? -1 : 1);
			invoiceDetail.IndAmountEuro = LineItemEur * (isCreditInvoice ? -1 : 1);
			invoiceDetail.IndText1 = LineItemDesc;
			invoiceDetail.IndPoaccType = EnumsHelper.GetKeyValue(InvoicePOAccountType.No_Distribution);
			invoiceDetail.IndTaxCode = TaxCode;
			invoiceDetail.InhVoucher = newVoucherNumberGenerated;
			invoiceDetail.IndHasRecoveryLines = false;
			invoiceDetail.IndVatable = 0;
			invoiceDetail.IndTaxAmount = TaxAmount;

			if (InvoiceDetailAuxiliary != null)
			{
				invoiceDetail.AuoShortCode = InvoiceDetailAuxiliary.AuoShortCode;
				invoiceDetail.IndAuxGen1 = InvoiceDetailAuxiliary.IndAuxGen1;
				invoiceDetail.IndAuxgen2 = InvoiceDetailAuxiliary.IndAuxGen2;
				invoiceDetail.IndAuxgen3 = InvoiceDetailAuxiliary.IndAuxGen3;
				invoiceDetail.IndAuxVessel = InvoiceDetailAuxiliary.IndAuxVessel;
				invoiceDetail.IndNationality = InvoiceDetailAuxiliary.IndNationality;
				invoiceDetail.IndSeasonal = InvoiceDetailAuxiliary.IndSeasonal;
				invoiceDetail.IndRank = InvoiceDetailAuxiliary.IndRank;
				invoiceDetail.IndVessel = InvoiceDetailAuxiliary.IndVessel;
				invoiceDetail.IndHfmc1 = InvoiceDetailAuxiliary.IndHfmc1;
				invoiceDetail.IndHfmc3 = InvoiceDetailAuxiliary.IndHfmc3;
			}
			// The update fields are set explicitly on the next lines, so automatic auditing is
			// turned off to keep them.
			invoiceDetail.ByPassAutoAuditing = true;
			invoiceDetail.IndUpdatedOn = DateTime.Now;
			invoiceDetail.IndUpdatedBy = userId;

			return invoiceDetail;
		}

		/// <summary>
		/// Builds the payables line for the destination company when the invoice is issued. On
		/// indirect invoices it may also attach one recharge line priced from the schedule rate.
		/// The header must be loaded, because it is used without a null check.
		/// </summary>
		public InvoiceDetailEntity CreateAPInvoiceDetailOnIssue(bool isCreditInvoice, bool isIndirectInvoice, string newVoucherNumberGenerated, InvoiceDetailEntity groupMasterAuthorizedLine, AttributeManager<InvoiceScheduleRateDetailsAttribute> attributeManager, IndirectInvoiceDetails isrDetails, List<AmountConversionDetail> revaluationConversionsListDetRecharge, string userId)
		{
			InvoiceDetailEntity invoiceDetail = new InvoiceDetailEntity();
			// The payables line belongs to the destination company. The supplier line in
			// CreateSupplierInvoiceDetailOnIssue uses the source company.
			invoiceDetail.CoyId = InvoiceHeaderTemporary.DstCoyId;
			invoiceDetail.IndRecNo = Invline;

			// When a group master authorised line is given, its account and analysis coding are
			// used instead of this line's own.
			if (groupMasterAuthorizedLine != null)
			{
				invoiceDetail.AccId = groupMasterAuthorizedLine.AccId;
				invoiceDetail.AuoShortCode = groupMasterAuthorizedLine.AuoShortCode;
				invoiceDetail.IndAuxGen1 = groupMasterAuthorizedLine.IndAuxGen1;
				invoiceDetail.IndAuxgen2 = groupMasterAuthorizedLine.IndAuxgen2;
				invoiceDetail.IndAuxgen3 = groupMasterAuthorizedLine.IndAuxgen3;
				invoiceDetail.IndAuxVessel = groupMasterAuthorizedLine.IndAuxVessel;
				invoiceDetail.IndClaims = groupMasterAuthorizedLine.IndClaims;
				invoiceDetail.IndNationality = groupMasterAuthorizedLine.IndNationality;
				invoiceDetail.IndRank = groupMasterAuthorizedLine.IndRank;
				invoiceDetail.IndSeasonal = groupMasterAuthorizedLine.IndSeasonal;
				invoiceDetail.IndVessel = groupMasterAuthorizedLine.IndVessel;
				invoiceDetail.IndHfmc1 = groupMasterAuthorizedLine.IndHfmc1;
				invoiceDetail.IndHfmc3 = groupMasterAuthorizedLine.IndHfmc3;
			}
			else
				invoiceDetail.AccId = "ZP";

			invoiceDetail.CurId = InvoiceHeaderTemporary.CurId;
			// Credit invoices store every amount negated. For example, a line of 250.00 becomes
			// -250.00. Null amounts stay null.
			invoiceDetail.IndAmountCurr = LineItemHcur * (isCreditInvoice ? -1 : 1);
			invoiceDetail.IndAmountBase = LineItemBase * (isCreditInvoice ? -1 : 1);
			invoiceDetail.IndAmountUsd = LineItemUsd * (isCreditInvoice ? -1 : 1);
			invoiceDetail.IndAmountEuro = LineItemEur * (isCreditInvoice ? -1 : 1);
			invoiceDetail.IndAmountLocal = LineItemLocal * (isCreditInvoice ? -1 : 1);
			invoiceDetail.IndText1 = LineItemDesc;
			invoiceDetail.IndPoaccType = EnumsHelper.GetKeyValue(InvoicePOAccountType.No_Distribution);
			invoiceDetail.IndTaxCode = TaxCode;
			invoiceDetail.IndVatable = 0;
			invoiceDetail.InhVoucher = newVoucherNumberGenerated;
			invoiceDetail.IndHasRecoveryLines = false;
			// Audit fields are set explicitly here from userId, so automatic auditing is switched
			// off for the new line.
			invoiceDetail.ByPassAutoAuditing = true;
			invoiceDetail.IndUpdatedOn = DateTime.Now;
			invoiceDetail.IndUpdatedBy = userId;

			if (isIndirectInvoice)
			{
				bool isValidForInvoice = false;
				if (isrDetails != null)
					isValidForInvoice = isrDetails.SrDetailInd_Rank is null || (isrDetails.SrDetailInd_Rank == InvoiceDetailAuxiliary?.IndRank);
				if (isValidForInvoice)
				{
					// A qualifying schedule rate replaces the payables account chosen above,
					// including the one taken from the group master line.
					invoiceDetail.AccId = isrDetails.Ap_Acc_Id;
					// With the zero-recharge attribute, no recharge line is added and
					// IndHasRecoveryLines stays false. The auxiliary coding below is still
					// applied.
					if (!attributeManager.AttributeExists(InvoiceScheduleRateDetailsAttribute.ZERO_RECHARGE))
					{
						// The recovery company type comes from the header company's service row
						// whose CmpId equals the header's client company id.
						string recoveryCmpyType = this.InvoiceHeaderTemporary.Company.Compservs.Where(x => x.CmpId == this.InvoiceHeaderTemporary.CliCmpId).FirstOrDefault()?.CmtId;

						// All three amounts stay 0 and the unit of measure stays empty when none
						// of the three rate attributes is present. The recharge line is still
						// added with those zero values.
						decimal lineAmoutnCur = 0, lineAmountBase = 0, lineRate = 0;
						string uom = string.Empty;
						string idrRechargeType = string.Empty;
						if (attributeManager.AttributeExists(InvoiceScheduleRateDetailsAttribute.BASE_CURRENCY_RECHARGE))
						{
							// The base-currency amount needs the schedule rate expressed in the
							// destination company's currency. When the schedule rate is already in
							// that currency, its rate is used as is. Otherwise the converted
							// amount is looked up in the revaluation list, keyed by the receivable
							// account and the target currency.
							decimal rateInBaseCurOfScheduleRateCur = isrDetails.Cur_Id == InvoiceHeaderTemporary.AcccompanyDestinationCoy.CoyCurr ? isrDetails.LineItemRate
								: revaluationConversionsListDetRecharge.Where(rc => rc.FieldIdentifier == isrDetails.Ar_Acc_Id && rc.ToCurrency == InvoiceHeaderTemporary.AcccompanyDestinationCoy.CoyCurr)
								.Select(rc => rc.ToCurrencyAmount).First();
							// The quantity is taken with .Value, so this branch needs LineItemQty
							// to be set. For example, a rate of 12.345 and a quantity of 3 give
							// 37.035, which rounds to 37.04. Rounding uses decimal.Round's default
							// banker's rounding.
							lineAmoutnCur = decimal.Round(isrDetails.LineItemRate * (decimal)LineItemQty.Value, 2);
							// Same quantity, priced at the converted rate. For example, a
							// converted rate of 10.5 and a quantity of 3 give 31.50.
							lineAmountBase = decimal.Round(rateInBaseCurOfScheduleRateCur * (decimal)LineItemQty.Value, 2);
							lineRate = isrDetails.LineItemRate;
							uom = isrDetails.LineItemUom;

						}
						else if (attributeManager.AttributeExists(InvoiceScheduleRateDetailsAttribute.MARGIN_CHARGED))
						{
							// Margin path. The signed line amount is multiplied by the margin
							// factor. For example, an amount of 100.00 with a factor of 1.1 gives
							// 110.00. On a credit invoice the amount is already negative, so the
							// recharge is negative too.
							lineAmoutnCur = decimal.Round((decimal)(invoiceDetail.IndAmountCurr * isrDetails.LineItemRateMx), 2);
							lineAmountBase = decimal.Round((decimal)invoiceDetail.IndAmountBase * (decimal)isrDetails.LineItemRateMx, 2);
							// This is the unit rate implied by the margin-adjusted amount. For
							// example, 100 / 4 × 1.1 = 27.5. A quantity of zero makes this
							// division throw.
							lineRate = (decimal)invoiceDetail.IndAmountCurr / (decimal)LineItemQty.Value * (decimal)isrDetails.LineItemRateMx;
							uom = LineItemUom;
						}
						else if (attributeManager.AttributeExists(InvoiceScheduleRateDetailsAttribute.NO_MARGIN_CHARGED))
						{
							// No-margin path. The recharge repeats the line's own signed amounts,
							// rounded to two places.
							lineAmoutnCur = decimal.Round((decimal)invoiceDetail.IndAmountCurr, 2);
							lineAmountBase = decimal.Round((decimal)invoiceDetail.IndAmountBase, 2);
							// Unit rate = amount / quantity. For example, 100 / 4 = 25. A zero or
							// missing quantity fails here.
							lineRate = (decimal)invoiceDetail.IndAmountCurr / (decimal)LineItemQty.Value;
							uom = LineItemUom;
						}
						// The company type code is matched against each CompanyTypeEnum key. If
						// nothing matches, FirstOrDefault yields the enum's default value.
						var compType = EnumsHelper.GetValues<CompanyTypeEnum>().Where(x => EnumsHelper.GetKeyValue(x) == recoveryCmpyType || EnumsHelper.GetKeyValue(x) == recoveryCmpyType || EnumsHelper.GetKeyValue(x) == recoveryCmpyType).FirstOrDefault();
						// Only these three company types set a recharge type. For any other value,
						// IdrRechargeType stays empty.
						switch (compType)
						{
							case CompanyTypeEnum.MANAGER:
								idrRechargeType = EnumsHelper.GetEnumMetadata<CompanyTypeEnum, RechargeRecoveryType>(CompanyTypeEnum.MANAGER).TypeCode;
								break;
							case CompanyTypeEnum.FOREIGN_OWNER:
								idrRechargeType = EnumsHelper.GetEnumMetadata<CompanyTypeEnum, RechargeRecoveryType>(CompanyTypeEnum.FOREIGN_OWNER).TypeCode;
								break;
							case CompanyTypeEnum.SHIP_MANAGER:
								idrRechargeType = EnumsHelper.GetEnumMetadata<CompanyTypeEnum, RechargeRecoveryType>(CompanyTypeEnum.SHIP_MANAGER).TypeCode;
								break;
						}

						// Create and add the recharge detail
						invoiceDetail.InvoiceDetailRecharges.Add(new InvoiceDetailRechargeEntity
						{
							AccId = isrDetails.Rc_Acc_Id,
							CurId = string.IsNullOrEmpty(isrDetails.Cur_Id) ? invoiceDetail.CurId : isrDetails.Cur_Id,
							AuoShortCode = InvoiceDetailAuxiliary?.AuoShortCode,
							IndText2 = (!string.IsNullOrWhiteSpace(LineItemDesc) && LineItemDesc.Length > 200) ? LineItemDesc.Substring(0, 199) : LineItemDesc,
							IndVessel = InvoiceDetailAuxiliary?.IndVessel,
							IndPoaccType = "R",
							IndClaims = InvoiceDetailAuxiliary?.IndClaims,
							IndSeasonal = InvoiceDetailAuxiliary?.IndSeasonal,
							IndNationality = InvoiceDetailAuxiliary?.IndNationality,
							IndAuxVessel = InvoiceDetailAuxiliary?.IndAuxVessel,
							IndRank = InvoiceDetailAuxiliary?.IndRank,
							IndAuxGen1 = InvoiceDetailAuxiliary?.IndAuxGen1,
							IndAuxgen2 = InvoiceDetailAuxiliary?.IndAuxGen2,
							IndAuxgen3 = InvoiceDetailAuxiliary?.IndAuxGen3,
							IndHfmc1 = InvoiceDetailAuxiliary?.IndHfmc1,
							IndHfmc3 = !string.IsNullOrWhiteSpace(isrDetails.HFMC3) ? isrDetails.HFMC3 : InvoiceDetailAuxiliary?.IndHfmc3,
							IndVatable = InvoiceDetailAuxiliary?.IndVatable,
							IdrRechargeCode = string.IsNullOrEmpty(InvoiceHeaderTemporary.CliCoyId) ? InvoiceHeaderTemporary.CliCmpId : InvoiceHeaderTemporary.CliCoyId,
							IdrRecoverFromCmpId = InvoiceHeaderTemporary.CliCmpId,
							LineItemQty = LineItemQty,
							IndAmountCurr = lineAmoutnCur,
							IndAmountBase = lineAmountBase,
							LineItemRate = lineRate,
							LineItemUom = uom,
							IdrRechargeType = idrRechargeType
						});
						// Flags the payables line as carrying the recharge line added just above.
						invoiceDetail.IndHasRecoveryLines = true;
					}

					// On the indirect path, the auxiliary coding of this temporary line replaces
					// any coding copied from the group master line.
					if (InvoiceDetailAuxiliary != null)
					{
						invoiceDetail.AuoShortCode = InvoiceDetailAuxiliary.AuoShortCode;
						invoiceDetail.IndAuxGen1 = InvoiceDetailAuxiliary.IndAuxGen1;
						invoiceDetail.IndAuxgen2 = InvoiceDetailAuxiliary.IndAuxGen2;
						invoiceDetail.IndAuxgen3 = InvoiceDetailAuxiliary.IndAuxGen3;
						// An empty auxiliary vessel code falls back to the auxiliary code of the
						// header's source company.
						invoiceDetail.IndAuxVessel = !string.IsNullOrEmpty(InvoiceDetailAuxiliary.IndAuxVessel) ? InvoiceDetailAuxiliary.IndAuxVessel : InvoiceHeaderTemporary.CompanySourceCompany.CmpAuxiliaryCode;
						invoiceDetail.IndClaims = InvoiceDetailAuxiliary.IndClaims;
						invoiceDetail.IndNationality = InvoiceDetailAuxiliary.IndNationality;
						invoiceDetail.IndRank = InvoiceDetailAuxiliary.IndRank;
						invoiceDetail.IndSeasonal = InvoiceDetailAuxiliary.IndSeasonal;
						invoiceDetail.IndVessel = InvoiceDetailAuxiliary.IndVessel;
						invoiceDetail.IndHfmc1 = InvoiceDetailAuxiliary.IndHfmc1;
						invoiceDetail.IndHfmc3 = InvoiceDetailAuxiliary.IndHfmc3;
					}
				}
			}

			return invoiceDetail;
		}

		/// <summary>
		/// Picks a schedule rate for this line's account in order of precedence. First comes an
		/// exact rank match. Next comes a rate without rank when the line has no rank. Last comes a
		/// rate without rank when the line has a rank. Within each tier the first entry wins, and
		/// the result is null when nothing matches.
		/// </summary>
		public IndirectInvoiceDetails GetScheduleRate(List<IndirectInvoiceDetails> scheduleRateDetails)
		{
			IndirectInvoiceDetails scheduleRate = null;
			// This tier needs an auxiliary record, because the line's rank comes from it.
			if (scheduleRateDetails.Where(x => InvoiceDetailAuxiliary != null && x.Ar_Acc_Id == AccId && x.SrDetailInd_Rank == InvoiceDetailAuxiliary.IndRank).Any())
			{
				scheduleRate = scheduleRateDetails.Where(x => InvoiceDetailAuxiliary != null && x.Ar_Acc_Id == AccId && x.SrDetailInd_Rank == InvoiceDetailAuxiliary.IndRank).First();
			}
			else if (scheduleRateDetails.Where(x => x.Ar_Acc_Id == AccId && string.IsNullOrWhiteSpace(InvoiceDetailAuxiliary?.IndRank) && string.IsNullOrWhiteSpace(x.SrDetailInd_Rank)).Any())
			{
				scheduleRate = scheduleRateDetails.Where(x => x.Ar_Acc_Id == AccId && string.IsNullOrWhiteSpace(InvoiceDetailAuxiliary?.IndRank) && string.IsNullOrWhiteSpace(x.SrDetailInd_Rank)).First();
			}
			else if (scheduleRateDetails.Where(x => x.Ar_Acc_Id == AccId && InvoiceDetailAuxiliary != null && !string.IsNullOrWhiteSpace(InvoiceDetailAuxiliary.IndRank) && string.IsNullOrWhiteSpace(x.SrDetailInd_Rank)).Any())
			{
				scheduleRate = scheduleRateDetails.Where(x => x.Ar_Acc_Id == AccId && InvoiceDetailAuxiliary != null && !string.IsNullOrWhiteSpace(InvoiceDetailAuxiliary.IndRank) && string.IsNullOrWhiteSpace(x.SrDetailInd_Rank)).First();
			}

			return scheduleRate;
		}

		public event EventHandler ValidationChanged;

		/// <summary>
		/// ValidationChanged fires only when the value actually changes.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Runs every registered rule and records each non-empty message as a field error, raising
		/// a change notification for that field. The result reflects all field errors, including
		/// those set through SetRelatedEntityFieldError, not only the ones from this pass.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var kvp in _validationRules)
			{
				string result = kvp.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(kvp.Key, result, false);
					OnPropertyChanged(kvp.Key);
				}
			}

			// Valid only when no field error is recorded at all.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Fills every field whose name ends in CreatedBy or CreatedOn, but only for new entities.
		/// Fills fields ending in UpdatedBy or UpdatedOn on every save. The user fields are left
		/// untouched when the current user has no id.
		/// </summary>
		private void SetAuditFields()
		{
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			var flds = this.Fields.GetFieldNames();

			foreach (string fieldName in flds)
			{
				if (this.IsNew && fieldName.EndsWith("CreatedBy") && contextUserService.GetCurrentUser().UserId != null)
				{
					this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}

				if (this.IsNew && fieldName.EndsWith("CreatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}

				if (fieldName.EndsWith("UpdatedBy") && contextUserService.GetCurrentUser().UserId != null)
				{
					this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Order matters here. Audit fields are filled first. Validation runs next and throws
		/// ORMEntityValidationException to stop the save. A key is generated only after validation
		/// passes.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Callers that set the audit fields themselves set ByPassAutoAuditing so those values
			// are not overwritten.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			if (!ValidateThis())
			{
				// Each field error goes on its own line of the exception message.
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);
					}
				}
				throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{sb.ToString()}", this);
			}

			// A key is generated only for a new entity with exactly one primary key field that is
			// of type string, is still null, and is accepted by the generator as a standard
			// identifier.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								string newPKValue = pkGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newPKValue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets callers record an error for a field from outside. The error counts toward the next
		/// ValidateThis result.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		/// <summary>Models the navigator properties the generated entity contains. Is used by Dependency Injection.</summary>
		public static class MemberNames
		{
			/// <summary>Member name AccountMaster</summary>
			public static readonly string AccountMaster = "AccountMaster";
			/// <summary>Member name InvoiceHeaderTemporary</summary>
			public static readonly string InvoiceHeaderTemporary = "InvoiceHeaderTemporary";
			/// <summary>Member name TaxCode1</summary>
			public static readonly string TaxCode1 = "TaxCode1";
			/// <summary>Member name Currency</summary>
			public static readonly string Currency = "Currency";
			/// <summary>Member name InvoiceDetailAuxiliary</summary>
			public static readonly string InvoiceDetailAuxiliary = "InvoiceDetailAuxiliary";
		}
	}
}
