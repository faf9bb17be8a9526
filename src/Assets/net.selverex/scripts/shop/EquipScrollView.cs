/*
 * Runs a horizontal carousel over the children of root, with one item centered at full scale and
 * the others spaced 800 units apart at 0.85 scale. A drag of 5 units or more, or a left or right
 * button click, calls Move, which tweens every item to its new slot. When the centered item's
 * scale tween ends, the toggle group is refreshed and the moved flag is cleared. Init must run
 * before drags are accepted; it builds the item list and fades the canvas in from the zero alpha
 * set in Awake.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Random = UnityEngine.Random;

public class EquipScrollView : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{
    [SerializeField] private ShopToggleGroup toggleGroup;
    [SerializeField] private RectTransform root;
    
    private CanvasGroup canvasGroup;
    private bool inited;

    /// <summary>
    /// Set while a move's tweens run so that OnDrag starts no further step until the centered
    /// item's tween completes.
    /// </summary>
    private bool moved;
    private float xStart;
    private float xCurrent;
    private int currentIndex;
    
    private List<RectTransform> transforms = new List<RectTransform>();
    [SerializeField] private GameObject LeftBtn;
    [SerializeField] private GameObject RightBtn;

    private void Awake()
    {
        canvasGroup = GetComponent<CanvasGroup>();
        canvasGroup.alpha = 0;
    }

    private void Start()
    {
        Init();
    }

    void Update()
    {
        
    }

    public void Init()
    {
        var length = root.childCount;

        for (int i = 0; i < length; i++)
        {
            var rect = root.GetChild(i) as RectTransform;
            transforms.Add(rect);

            if (i == currentIndex)
            {
                rect.localScale = Vector3.one;
            }
            else
            {
                rect.localScale = new Vector3(0.85f, 0.85f, 0.85f);
            }

            // Items are spaced by their offset from the current index; with currentIndex 0, child
            // 2 sits at x 1600, y -263.
            rect.anchoredPosition = new Vector2((i - currentIndex) * 800, -263);
        }
        
        toggleGroup.gameObject.SetActive(true);
        
        toggleGroup.RefreshToggle(0);
        inited = true;
        
        
        canvasGroup.DOFade(1, 0.5f).SetEase(Ease.Linear);
        canvasGroup.blocksRaycasts = true;
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        // Drags that arrive before Init has built the list are ignored.
        if (!inited)
            return;

        xStart = eventData.position.x;
    }

    public void OnDrag(PointerEventData eventData)
    {
        if (!inited)
            return;

        if (!moved)
        {
            xCurrent = eventData.position.x;
            // The offset is measured from the drag's start point, so a difference of +5 or more is
            // a rightward drag and shows the item to the left.
            if (xCurrent - xStart >= 5)
            {
                Move(1);
            }
            else if(xCurrent - xStart <= -5)
            {
                Move(-1);
            }
        }
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        if (!inited)
            return;
        
    }

    private void Move(int dir)
    {
        // A dir of 1 lowers the index; a move past either end returns before moved is set, so
        // nothing is tweened.
        var nextIndex = currentIndex - dir;

        if (nextIndex < 0 || nextIndex >= transforms.Count)
            return;
        
        moved = true;
        currentIndex = nextIndex;
        var length = transforms.Count;
        for (int i = 0; i < length; i++)
        {
            transforms[i].DOAnchorPosX((i - currentIndex) * 800, 0.3f).SetEase(Ease.Linear);

            if (i == currentIndex)
            {
                // The callback sits only on the centered item's tween, so each move refreshes the
                // toggle and clears moved once.
                transforms[i].DOScale(1, 0.3f).SetEase(Ease.Linear).OnComplete(()=>
                {
                    toggleGroup.RefreshToggle(currentIndex);
                    moved = false;
                });
            }
            else
            {
                transforms[i].DOScale(0.85f, 0.3f).SetEase(Ease.Linear);
            }
        }

        // The left button is hidden at the first item and the right button at the last.
        if (currentIndex == 0)
        {
            LeftBtn.SetActive(false);
            RightBtn.SetActive(true);
        } 
        else if(nextIndex == transforms.Count - 1)
        {
            LeftBtn.SetActive(true);
            RightBtn.SetActive(false);
        }
        else
        {
            LeftBtn.SetActive(true);
            RightBtn.SetActive(true);
        }
    }

    public void OnClickLeft()
    {
        Move(1);
    }

    public void OnClickRight()
    {
        Move(-1);
    }
}
