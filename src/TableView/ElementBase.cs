/*
 * Base wrapper for a table-view cell object: setObject binds the GameObject and starts it hidden,
 * setShow hides or shows it, and update runs an optional callback stored as the first extra
 * parameter.
 */
using UnityEngine;

namespace TableView
{
    public class ElementBase
    {
        public GameObject root;
        protected UIWidget alp;
        protected int _slot;
        public object[] extParam;
        protected bool _isshow;
        /// <summary>
        /// When true, hiding shrinks the object to zero scale and moves it to the local origin
        /// instead of deactivating it.
        /// </summary>
        protected bool _usealp = true;
        public virtual void reset()
        {

        }

        public virtual void setObject(GameObject _o)
        {
            root = _o;
            if (_usealp)
                root.SetActive(true);
            alp = root.GetComponent<UIWidget>();
            if(_usealp)
                setShow(false);
        }

        public virtual void update()
        {
            // extParam must be set before update is called; a first entry that is an
            // Action<ElementBase> is invoked with this cell.
            if (extParam.Length > 0 && extParam[0] is System.Action<ElementBase>)
            {
                System.Action<ElementBase> extp = extParam[0] as System.Action<ElementBase>;
                extp(this);
            }
        }

        public void setShow(bool _b)
        {
            _isshow = _b;
            if (_usealp)
            {
                if (_isshow)
                {
                    root.transform.localScale = Vector3.one;
                }
                else
                {
                    root.transform.localScale = Vector3.zero;
                    root.transform.localPosition = Vector3.zero;
                }
            }
            else
            {
                root.SetActive(_isshow);
            }
        }

        public int slot
        {
            get
            {
                return _slot;
            }
            set
            {
                _slot = value;
            }
        }
	}
}
