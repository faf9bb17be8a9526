/*
 * Defines a ScriptableObject asset type holding one level's settings as serialized fields, edited
 * in the Unity inspector.
 */
using UnityEngine;

/// <summary>
/// New assets made from this menu entry start with the initializers below; inspector edits are
/// stored in the asset, not here.
/// </summary>
[CreateAssetMenu(menuName = "LevelEditor/Create Level Info")]
public class LevelInfo : ScriptableObject
{
    [SerializeField]
    public int unlockStar;
    [SerializeField]
    public int levelId = 1;
    [SerializeField]
    public int sceneId = 1;
    [SerializeField]
    public int hitChance = 5;
    [SerializeField]
    public string TargetType = "Basic";
    [SerializeField]
    public float TargetDistance = 10;
    [SerializeField]
    public int taskOneScore = 10;
    [SerializeField]
    public int taskTwoType = 1;
    [SerializeField]
    public int taskTwoNum = 10;
    [SerializeField]
    public int taskThreeType = 1;
    [SerializeField]
    public int taskThreeNum = 10;
    [SerializeField]
    public float targetMoveSpeed = 1f;
    /// <summary>
    /// Without initializers these start at zero in new assets, like unlockStar.
    /// </summary>
    [SerializeField] public float TargetOffset;
    [SerializeField] public float WindMin;
    [SerializeField] public float WindMax;
}
