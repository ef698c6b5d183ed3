/*
 * Adds display helpers to one account master row: whether the account is used by vessels, entities
 * or both, the last update as a date only, and the names of the attributes the account carries.
 * The attribute list is built once, in the main constructor, from the entity's Attribute value and
 * the supplied attribute definitions.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Helpers;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
	public class AccountMasterResponseWrapperViewModel : AccountMasterReposonseViewModel
	{
		private List<Lookup> _attributeList;

		private List<TableAttribute> _attributeDefinitions;

		public List<Lookup> AttributeList
		{
			get
			{
				return _attributeList;
			}
			set
			{
				Set(() => AttributeList, ref _attributeList, value);
			}
		}

		/// <summary>
		/// Both counts as vessel use and as entity use, so an account marked Both has IsVessel and
		/// IsEntity true; a null AccUsedBy makes both false.
		/// </summary>
		public bool IsVessel
		{
			get
			{
				if (AccUsedBy != null)
				{
					return (((AccountUsedBy)AccUsedBy == AccountUsedBy.Vessel || (AccountUsedBy)AccUsedBy == AccountUsedBy.Both));
				}
				return false;
			}
		}

		public bool IsEntity
		{
			get
			{
				if (AccUsedBy != null)
				{
					return (((AccountUsedBy)AccUsedBy == AccountUsedBy.Entity || (AccountUsedBy)AccUsedBy == AccountUsedBy.Both));
				}
				return false;
			}
		}

		/// <summary>
		/// Drops the time part, so an update at 14:30 returns that same day at midnight; null stays
		/// null.
		/// </summary>
		public DateTime? DtUpdatedOn
		{
			get
			{
				if (UpdatedOn != null)
				{
					DateTime updatedOn = (DateTime)UpdatedOn;
					return updatedOn.Date;
				}
				return null;
			}
		}

		/// <summary>
		/// This constructor leaves AttributeList null.
		/// </summary>
		public AccountMasterResponseWrapperViewModel()
		{

		}

		public AccountMasterResponseWrapperViewModel(AccountMasterReposonse entity, INavigationContext context, List<TableAttribute> attributeDefinitions) : base(entity, context)
		{

			_attributeDefinitions = attributeDefinitions;
			AfterAttributeChanged(entity);
		}

		/// <summary>
		/// The three attribute values are checked in a fixed order, so the list order is accounting
		/// company, search, base code, for those present. The field is written directly, so no
		/// change notice for AttributeList is raised. The entity must not be null, because its
		/// Attribute is read.
		/// </summary>
		private void AfterAttributeChanged(AccountMasterReposonse entity)
		{
			_attributeList = new List<Lookup>();

			var am = new AttributeManager<VesselTypeAttribute>(_attributeDefinitions, (long)(entity.Attribute));
			if (am.AttributeExists(VesselTypeAttribute.EntityAccountingCompany))
			{
				_attributeList.Add(new Lookup() { Identifier = VesselTypeAttribute.EntityAccountingCompany.GetKeyValue(), Description = VesselTypeAttribute.EntityAccountingCompany.GetDescription() });
			}
			if (am.AttributeExists(VesselTypeAttribute.SearchApp))
			{
				_attributeList.Add(new Lookup() { Identifier = VesselTypeAttribute.SearchApp.GetKeyValue(), Description = VesselTypeAttribute.SearchApp.GetDescription() });
			}
			if (am.AttributeExists(VesselTypeAttribute.UseAsBaseCode))
			{
				_attributeList.Add(new Lookup() { Identifier = VesselTypeAttribute.UseAsBaseCode.GetKeyValue(), Description = VesselTypeAttribute.UseAsBaseCode.GetDescription() });
			}
		}

		public override void Cleanup()
		{
			// The attribute list is emptied and released, and the definitions dropped, before the
			// base cleanup.
			if (_attributeList != null)
			{
				_attributeList.Clear();
				_attributeList = null;
			}

			if (_attributeDefinitions != null)
			{
				_attributeDefinitions = null;
			}

			base.Cleanup();
		}
	}
}
