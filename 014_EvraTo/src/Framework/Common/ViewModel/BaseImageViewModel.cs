/*
 * Loads an image from the task given to the constructor and keeps the view model marked busy while
 * awaiting it. The result is published through Image, whose setter is private.
 */
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ViewModel
{
    public class BaseImageViewModel : BaseViewModel
    {
        private object _image;

        public object Image
        {
            get { return _image; }
            private set { Set(() => Image, ref _image, value); }
        }

        public BaseImageViewModel(INavigationContext context, Task<object> loadAction)
            : base(context)
        {
            LoadImage(loadAction);
        }

        public async void LoadImage(Task<object> loadAction)
        {
            AddIsBusy();
            Image = await loadAction;
            RemoveIsBusy();
        }

        public override void Cleanup()
        {
            Image = null;
            base.Cleanup();
        }
    }
}
