using UnityEngine;
using UnityEngine.UI;

    public partial class TurntableItem : MonoBehaviour
    {
        public int ItemIndex;
        public Image icon;
        public Text ItemName;
        public Text ItemValue;

        public void SetIndex(int index)
        {
            // The index is set first, because SetData may read it.
            ItemIndex = index;
            SetData();
        }
    }
