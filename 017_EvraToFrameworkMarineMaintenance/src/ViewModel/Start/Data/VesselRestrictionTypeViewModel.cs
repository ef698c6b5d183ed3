/*
 * Bindable node for a vessel restriction type: a name, a vessel type id, a parent id, a child id
 * and a parent flag. Each value is kept in a private field and written through the base Set
 * helper. All five come from the single constructor. Nothing here links nodes together beyond the
 * ids stored as plain strings.
 */
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class VesselRestrictionTypeViewModel : BaseViewModel
    {

        private string _name;

        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                Set(() => this.Name, ref this._name, value);
            }
        }


        private string _vesselTypeId;

        public string VesselTypeId
        {
            get
            {
                return this._vesselTypeId;
            }
            set
            {
                Set(() => this.VesselTypeId, ref this._vesselTypeId, value);
            }
        }

        /// <summary>
        /// Stored as given, with no check; null or empty is accepted.
        /// </summary>
        private string _parentId;

        public string ParentId
        {
            get
            {
                return this._parentId;
            }
            set
            {
                Set(() => this.ParentId, ref this._parentId, value);
            }
        }

        /// <summary>
        /// Like ParentId, an unchecked string with no lookup or validation here.
        /// </summary>
        private string _childId;

        public string ChildId
        {
            get
            {
                return this._childId;
            }
            set
            {
                Set(() => this.ChildId, ref this._childId, value);
            }
        }

        private bool _isParent;

        public bool IsParent
        {
            get
            {
                return this._isParent;
            }
            set
            {
                Set(() => this.IsParent, ref this._isParent, value);
            }
        }


        /// <summary>
        /// isParent is optional and defaults to false, so a call with four strings creates a
        /// non-parent entry. Values go through the property setters, so the same Set path runs as
        /// for later edits.
        /// </summary>
        public VesselRestrictionTypeViewModel(string name, string vesselTypeId, string parentId, string childId, bool isParent = false)
        {
            this.Name = name;
            this.VesselTypeId = vesselTypeId;
            this.ParentId = parentId;
            this.ChildId = childId;
            this.IsParent = isParent;
        }
    }
}
