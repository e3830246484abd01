using com.fenmelix.dm;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace lantalix.strange.common
{
    /// <summary>
    /// One entry of a MenuBar: a toggle with the entry's name and its "new" mark.
    /// </summary>
    public class MenuSelectItem : MonoBehaviour
    {
        private Toggle _toggle;
        private Text _name;
        private GameObject _new;
        private TDict _data;
        private UnityAction _select;

        void Awake()
        {
            _toggle = GetComponent<Toggle>();
            _name = transform.Find("Name").GetComponent<Text>();
            _new = transform.Find("New").gameObject;
            _toggle.onValueChanged.AddListener(OnValueChanged);
        }

        /// <summary>
        /// The entry while it is selected, else null.
        /// </summary>
        public TDict Data
        {
            get { return _toggle.isOn ? _data : null; }
        }

        public bool IsOn
        {
            get { return _toggle.isOn; }
            set { _toggle.isOn = value; }
        }

        /// <summary>
        /// The initial selection is set before the callback, so only later changes report.
        /// </summary>
        public void SetData(TDict data, bool isOn, UnityAction select, ToggleGroup group)
        {
            _data = data;
            _select = null;
            _name.text = data.name;
            _toggle.group = group;
            _toggle.isOn = isOn;
            RefreshNew(data);
            _select = select;
        }

        public void RefreshNew(TDict data)
        {
            _new.SetActive(data.is_new);
        }

        private void OnValueChanged(bool isOn)
        {
            if (isOn && _select != null)
            {
                _select();
            }
        }
    }
}
