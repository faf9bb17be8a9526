// 命名规则 : Msg_xxx_xxx
public class MsgDefine
{
	#region GameMsg

	/// <summary>
	/// Each value is the same text as its identifier, so the string, not the field, is what
	/// identifies a message. Two constants with equal text could not be told apart wherever these
	/// strings are compared.
	/// </summary>
	public const string Msg_ShowBoxEff = "Msg_ShowBoxEff";

	/// <summary>
	/// Because these are const, their values are copied into every place that uses them when that
	/// code is compiled. Changing a value here reaches other assemblies only after those assemblies
	/// are rebuilt.
	/// </summary>
	public const string Msg_HitResult = "Msg_HitResult";
	public const string Msg_HitResultSp = "Msg_HitResultSp";
	public const string Msg_ArrowBack = "Msg_ArrowBack";
	public const string Msg_HitOrNot = "Msg_HitOrNot";
	public const string Msg_HeroPos = "Msg_HeroPos";
	public const string Msg_Retry = "Msg_Retry";
	public const string Msg_ChangeWind = "Msg_ChangeWind";
	public const string Msg_JianbaGreate = "Msg_JianbaGreate";
	public const string Msg_JianbaBlink = "Msg_JianbaBlink";
	public const string Msg_JianbaDown = "Msg_JianbaDown";
	public const string Msg_ChangeHero = "Msg_ChangeHero";
	public const string Msg_CompleteMission = "Msg_CompleteMission";
	public const string Msg_GetMission = "Msg_GetMission";
	public const string Msg_DestroyLastArrow = "Msg_DestroyLastArrow";
	public const string Msg_SpinOver = "Msg_SpinOver";
	public const string Msg_LoadDone = "Msg_LoadDone";
	public const string Msg_GoTo = "Msg_GoTo";
	public const string Msg_MapClick = "Msg_MapClick";
	public const string Msg_ShowStageSelect = "Msg_ShowStageSelect";
	public const string Msg_ClickStageButton = "Msg_ClickStageButton";
	public const string Msg_ShowEquip = "Msg_ShowEquip";

	/// <summary>
	/// 隐藏PVP返回按钮
	/// </summary>
	public const string Msg_HidePvpBack = "Msg_HidePvpBack";
	/// <summary>
	/// The region markers around this group only fold text in the editor and have no effect at run
	/// time.
	/// </summary>
	public const string Msg_StartGame = "Msg_StartGame";
	public const string Msg_ChangeMap = "Msg_ChangeMap";
	public const string Msg_EnableBlank = "Msg_EnableBlank";
	public const string Msg_EnableBuff = "Msg_EnableBuff";
	public const string Msg_StartAnim = "Msg_StartAnim";
	public const string Msg_TaskComplte = "Msg_TaskComplte";
	#endregion

	/// <summary>
	/// 子弹相关
	/// </summary>
	public const string Msg_ArrowNum = "Msg_ArrowNum";
	/// <summary>
	/// These keys sit in the group marked by the comment above Msg_ArrowNum, which ends at the next
	/// region or comment.
	/// </summary>
	public const string Msg_IncreaseArrowNum = "Msg_IncreaseArrowNum";
	public const string Msg_DecreaseArrowNum = "Msg_DecreaseArrowNum";
	public const string Msg_HitNum = "Msg_HitNum";
	public const string Msg_BullNum = "Msg_BullNum";
	public const string Msg_Tips = "Msg_Tips";
    public const string Msg_ShopChangeTab = "Msg_ShopChangeTab";
    public const string Msg_ShopChangeLayer = "Msg_ShopChangeLayer";
    /// <summary>
    /// The switch from tab to space indentation from here on changes nothing in the compiled
    /// constants.
    /// </summary>
    public const string Msg_GameUIRefresh = "Msg_GameUIRefresh";
    public const string Msg_GiftBoxRefresh = "Msg_GiftBoxRefresh";
    public const string Msg_ShowWin = "Msg_ShowWin";
    public const string Msg_ShowLose = "Msg_ShowLose";
    public const string Msg_VideoSuccess = "Msg_VideoSuccess";
    public const string Msg_PayFaild = "Msg_PayFaild";
    public const string Msg_PaySuccess = "Msg_PaySuccess";
    public const string Msg_ContinueGame = "Msg_ContinueGame";
    public const string Msg_RemoveGuide = "Msg_RemoveGuide";
    public const string Msg_PopCoinNotEnough = "Msg_PopCoinNotEnough";
    public const string Msg_NetworkErr = "Msg_NetworkErr";
    public const string Msg_RefreshRank = "Msg_RefreshRank";
    public const string Msg_ChangeBowTab = "Msg_ChangeBowTab";
    public const string Msg_KeyBack = "Msg_KeyBack";
    public const string Msg_FBLoged = "Msg_FBLoged";
    public const string Msg_FBPic1Loaded = "Msg_FBPic1Loaded";
    public const string Msg_FBPic2Loaded = "Msg_FBPic2Loaded";
    public const string Msg_LogAgain = "Msg_LogAgain";
    /// <summary>
    /// To add a message key, declare another public const string whose value repeats its name, the
    /// pattern every entry above follows. This keeps the string value and the identifier
    /// interchangeable when searching for senders and listeners.
    /// </summary>
    public const string Msg_FBData = "Msg_FBData";
}
