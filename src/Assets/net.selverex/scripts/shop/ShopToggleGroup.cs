/*
 * Turns on only the toggle at the given index; an index outside the array turns every toggle off.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 商店页码指示: 当前页的开关打开, 其余关闭
/// </summary>
public class ShopToggleGroup : MonoBehaviour
{
    public Toggle[] toggles;

    public void RefreshToggle(int index)
    {
        for (int i = 0; i < toggles.Length; i++)
        {
            toggles[i].isOn = i == index;
        }
    }
}
