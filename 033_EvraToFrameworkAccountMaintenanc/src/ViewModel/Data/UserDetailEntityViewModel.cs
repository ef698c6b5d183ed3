/*
 * Wraps a user detail entity for data binding, exposing five string properties that read through
 * to the entity and write back to it. While Entity is null the getters return null and the setters
 * do nothing. Each setter passes the value to a Changing hook by ref. It stores the value, calls
 * AddIsDirty and runs the Changed hook only when object.Equals finds a difference, then raises a
 * notification in either case. The context-only constructor builds a fresh entity and runs
 * OnCreated before OnInitialised; the entity constructor runs only OnInitialised, and the
 * parameterless one runs neither.
 */
using System;
using System.Linq.Expressions;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
	public class UserDetailEntityViewModel : BaseEntityWrapper<UserDetailEntity>
	{
		/// <summary>
		/// Wraps an existing entity and passes false where the context-only constructor passes true
		/// as the third base argument; OnCreated is not called here.
		/// </summary>
		public UserDetailEntityViewModel(UserDetailEntity entity, INavigationContext context) : base(entity, context, false, true)
		{
			this.OnInitialised();
		}

		public UserDetailEntityViewModel(INavigationContext context) : base(new UserDetailEntity(), context, true, true)
		{
			this.OnCreated();
			this.OnInitialised();
		}

		public UserDetailEntityViewModel()
		{
		}

		#region Extensibility Method Declaration

		protected virtual void OnCreated()
		{
		}

		protected virtual void OnInitialised()
		{
		}

		#endregion Extensibility Method Declaration

		public string UsrDisplayName
		{
			get
			{
				return this.Entity != null ? this.Entity.UsrDisplayName : null;
			}

			set
			{
				if (this.Entity != null)
				{
					this.OnUsrDisplayNameChanging(ref value);
					// object.Equals copes with null on either side, so assigning null over null
					// counts as unchanged and leaves the dirty state alone, while null over "x"
					// counts as a change.
					if (!object.Equals(this.Entity.UsrDisplayName, value))
					{
						this.Entity.UsrDisplayName = value;
						this.AddIsDirty();
						this.OnUsrDisplayNameChanged();
					}

					// This sits outside the equality check, so an equal assignment still notifies
					// listeners but does not call AddIsDirty or the Changed hook.
					this.RaisePropertyChanged(() => this.UsrDisplayName);
				}
			}
		}

		public string UsrId
		{
			get
			{
				return this.Entity != null ? this.Entity.UsrId : null;
			}

			set
			{
				if (this.Entity != null)
				{
					this.OnUsrIdChanging(ref value);
					if (!object.Equals(this.Entity.UsrId, value))
					{
						this.Entity.UsrId = value;
						this.AddIsDirty();
						this.OnUsrIdChanged();
					}

					this.RaisePropertyChanged(() => this.UsrId);
				}
			}
		}

		public string UsrMobileNo1
		{
			get
			{
				return this.Entity != null ? this.Entity.UsrMobileNo1 : null;
			}

			set
			{
				if (this.Entity != null)
				{
					this.OnUsrMobileNo1Changing(ref value);
					if (!object.Equals(this.Entity.UsrMobileNo1, value))
					{
						this.Entity.UsrMobileNo1 = value;
						this.AddIsDirty();
						this.OnUsrMobileNo1Changed();
					}

					this.RaisePropertyChanged(() => this.UsrMobileNo1);
				}
			}
		}

		public string SitLocCode
		{
			get
			{
				return this.Entity != null ? this.Entity.SitLocCode : null;
			}

			set
			{
				if (this.Entity != null)
				{
					this.OnSitLocCodeChanging(ref value);
					if (!object.Equals(this.Entity.SitLocCode, value))
					{
						this.Entity.SitLocCode = value;
						this.AddIsDirty();
						this.OnSitLocCodeChanged();
					}

					this.RaisePropertyChanged(() => this.SitLocCode);
				}
			}
		}

		public string UsrEmail
		{
			get
			{
				return this.Entity != null ? this.Entity.UsrEmail : null;
			}

			set
			{
				if (this.Entity != null)
				{
					this.OnUsrEmailChanging(ref value);
					if (!object.Equals(this.Entity.UsrEmail, value))
					{
						this.Entity.UsrEmail = value;
						this.AddIsDirty();
						this.OnUsrEmailChanged();
					}

					this.RaisePropertyChanged(() => this.UsrEmail);
				}
			}
		}

		#region Extensibility Method Definition

		/// <summary>
		/// These private hooks are empty, so the ref parameter of each Changing hook currently
		/// leaves the incoming value as it was; anything placed here runs before the equality
		/// check.
		/// </summary>
		private void OnUsrDisplayNameChanging(ref string value)
		{
		}

		private void OnUsrDisplayNameChanged()
		{
		}

		private void OnUsrIdChanging(ref string value)
		{
		}

		private void OnUsrIdChanged()
		{
		}

		private void OnUsrMobileNo1Changing(ref string value)
		{
		}

		private void OnUsrMobileNo1Changed()
		{
		}

		private void OnSitLocCodeChanging(ref string value)
		{
		}

		private void OnSitLocCodeChanged()
		{
		}

		private void OnUsrEmailChanging(ref string value)
		{
		}

		private void OnUsrEmailChanged()
		{
		}

		/// <summary>
		/// Returns early for a null entity, so listeners are not told to re-read properties whose
		/// getters would now all return null.
		/// </summary>
		protected override void OnEntityChanged()
		{
			if (this.Entity == null)
			{
				return;
			}

			this.RaisePropertyChanged(() => this.UsrDisplayName);
			this.RaisePropertyChanged(() => this.UsrId);
			this.RaisePropertyChanged(() => this.UsrMobileNo1);
			this.RaisePropertyChanged(() => this.SitLocCode);
			this.RaisePropertyChanged(() => this.UsrEmail);
		}

		#endregion Extensibility Method Definition
	}
}
