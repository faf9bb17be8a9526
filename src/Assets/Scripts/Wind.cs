/*
 * Displays the configured wind once on start: turns the wind graphic by direction and writes the
 * strength into a label.
 */
using UnityEngine;
using UnityEngine.UI;

public class Wind : MonoBehaviour
{
    public GameObject wind;
    public Text num;

    void Start()
    {
        FreshWind();
    }
    void Update()
    {
    }

    private void OnEnable()
    {

    }

    public void FreshWind()
    {
        // Without a label, the graphic isn't turned either.
        if (num != null)
        {
            if (SingleGameConfig.GetInstance().WindDir == 0)
            {
                wind.transform.localEulerAngles = new Vector3(0,0,180);
            }
            else
            {
                wind.transform.localEulerAngles = new Vector3(0, 0, 0);
            }
            // One decimal place: 2.46 shows as 2.5.
            num.text = string.Format("{0:N1}", SingleGameConfig.GetInstance().Wind);
        }
    }
}
