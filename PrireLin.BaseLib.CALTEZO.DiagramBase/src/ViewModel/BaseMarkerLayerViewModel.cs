/*
 * Layer base that holds the marker items produced by the derived class's BuildItems. UpdateItems
 * replaces the whole list and raises ItemsChanged, and Items hands out a copy so callers cannot
 * alter the stored list.
 */
namespace PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel {
    using System.Collections;


    public abstract class BaseMarkerLayerViewModel : BaseLayerViewModel
    {
        /// <summary>
        /// BuildItems is called here, before any derived constructor body has run.
        /// </summary>
        public BaseMarkerLayerViewModel(string uniqueId, BaseContentViewModel parent) : base(uniqueId, parent) {
            UpdateItems();
        }

        public BaseMarkerLayerViewModel(BaseContentViewModel parent, BaseMarkerLayerViewModel source) : base(parent, source) {
            UpdateItems();
        }

        public event MarkerLayerViewModelItemsChangedHandler ItemsChanged;

        protected ArrayList _Items = new ArrayList();

        public ICollection Items {
            get { return new ArrayList(_Items); }
        }

        protected virtual void UpdateItems() {
            _Items = BuildItems();
            OnItemsChanged();
        }

        protected abstract ArrayList BuildItems();

        protected virtual void OnItemsChanged() {
            if (ItemsChanged != null) {
                ItemsChanged(this);
            }
        }
    }
}
