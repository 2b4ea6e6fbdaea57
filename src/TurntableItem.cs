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

        /// <summary>
        /// Shows the slot's skin fragment and how many of it the player holds.
        /// </summary>
        public void SetData()
        {
            goodsShop data = UnitySingleton<ConfigMgr>.Instance.FragmentsLst[ItemIndex];
            int have;
            UnitySingleton<ConfigMgr>.Instance._gdata.CurrFragmentsSkinDic.TryGetValue(data.goodsID, out have);
            ItemName.text = data.goodsName;
            ItemValue.text = have.ToString();
        }
    }
