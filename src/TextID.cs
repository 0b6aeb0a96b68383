/*
 * Lists the keys for localized UI strings. Each member's DescriptionAttribute holds the display
 * text, which StringEnum.GetDescription finds by reflection and LocalTextSetting copies into its
 * Text component in Awake. No member has an explicit value, so each takes its position counted
 * from 0. A member without an attribute would display its own name through the ToString fallback.
 * Several members carry identical text, so each screen's wording can be changed on its own.
 */
using System.ComponentModel;

/// <summary>
/// ローカライズタグのIDリスト
/// </summary>
public enum TextID
{
    /// <summary>
    /// Size and color tags are passed through as they are: a Text component with rich text enabled
    /// renders them, otherwise they show literally. Each \n is a C# escape, so it reaches the Text
    /// as a real line break.
    /// </summary>
    [Description("<size=34>10個鑽石</size>\n<color=#E60012FF>松野家全體回復\n維持AP等級\nAP全滿\n百萬尼特砲全滿</color>")]
    MODALBATTLELOSE_TEXTSTORECOIN,  // モーダルの中の回復するものを出しているテキストタグ ModalBattleLose

    [Description("<size=34>觀看影片</size>\n<color=#E60012FF>松野家全體回復</color>")]
    MODALBATTLELOSE_TEXT_MOVIE,     // 動画を見るときのテキストタグ ModalBattleLose

    /// <summary>
    /// Values follow position: MODALBATTLELOSE_TEXTSTORECOIN is 0 and MODALBATTLELOSE_TEXT_MOVIE is
    /// 1, so this member is 2 and each later member adds one.
    /// </summary>
    [Description("篩選")]
    MODALCHARAFILTER_ARTICLE_1,

    [Description("全選")]
    MODALCHARAFILTER_WINDOWIMAGE_FILTERALLCHECK_TEXT,

    [Description("地上")]
    MODALCHARAFILTER_ANCHORTYPE_CHECKBOX_NORMAL,

    [Description("空中")]
    MODALCHARAFILTER_ANCHORTYPE_CHECKBOX_FLYING_TEXT,

    [Description("地/空")]
    MODALCHARAFILTER_ANCHORTYPE_CHECKBOX_ANTIAIN_TEXT,

    [Description("類型")]
    MODALCHARAFILTER_ANCHORTYPE_TYPELABEL,

    [Description("珍貴度")]
    MODALCHARAFILTER_ANCHORRARE_RARELABEL,

    /// <summary>
    /// The checkbox suffixes 6 to 12 are only part of the names; by position these members hold the
    /// values 9 to 15.
    /// </summary>
    [Description("阿松")]
    MODALCHARAFILTER_ANCHORCHARA_CHECKBOX_6,

    [Description("空松")]
    MODALCHARAFILTER_ANCHORCHARA_CHECKBOX_7,

    [Description("輕松")]
    MODALCHARAFILTER_ANCHORCHARA_CHECKBOX_8,

    [Description("十四松")]
    MODALCHARAFILTER_ANCHORCHARA_CHECKBOX_9,

    [Description("椴松")]
    MODALCHARAFILTER_ANCHORCHARA_CHECKBOX_10,

    [Description("其他")]
    MODALCHARAFILTER_ANCHORCHARA_CHECKBOX_11,

    [Description("一松")]
    MODALCHARAFILTER_ANCHORCHARA_CHECKBOX_12,

    [Description("角色")]
    MODALCHARAFILTER_ANCHORCHARA_CHARA_LABEL,

    [Description("排序")]
    MODALCHARAFILTER_ARTICLE_1_TEXT,

    [Description("獲得順序")]
    MODALCHARAFILTER_CHECKBOX_13,

    [Description("等級")]
    MODALCHARAFILTER_CHECKBOX_14,

    [Description("系列")]
    MODALCHARAFILTER_CHECKBOX_15,

    [Description("需要金幣")]
    MODALCHARALEVELUP_BUTTONLEVELUP_TEXTNEEDCOINLABEL,

    [Description("HIT")]
    MODALDAILYMINIGAMERESULT_HITTEXT,

    [Description("臨時收入")]
    MODALDAILYMINIGAMERESULT_BONUSTEXT,

    [Description("HIT獎勵")]
    MODALDAILYMINIGAMERESULT_HITBONUSLABEL,

    [Description("系列名")]
    MODALDAILYMINIGAMERESULT_MINIMODALFRAME_SERIESTEXT,

    [Description("持有角色獎勵")]
    MODALDAILYMINIGAMERESULT_MINIMODALFRAME_POSSESSIONTEXT,

    [Description("連續登入獎勵")]
    MODALDAILYMINIGAMERESULT_MINIMODALFRAME_LOGINDAYSTEXT,

    /// <summary>
    /// The same text appears on MODALDISPATCHSTART_MAINGROUP_IMAGEREWARD_TEXT. Each is its own key,
    /// so editing one leaves the other unchanged.
    /// </summary>
    [Description("基本報酬")]
    MODALDISPATCHRESULT_MAINGROUP_IMAGEREWARDTEXT,

    [Description("取得的報酬")]
    MODALDISPATCHRESULT_MAINGROUP_IMAGEREWARDTOTAL,

    /// <summary>
    /// This text is repeated on MODALDISPATCHCONTINUE_HEADERGROUP_DIFFICULTY_TEXTDIFFICULTY,
    /// MODALDISPATCHRESULT_DIFFICULTY_TEXTDIFFICULTY and DISPATCHCELL_DIFFICULTY_TEXTDIFFICULTY, so
    /// a wording change has to be made in each.
    /// </summary>
    [Description("難度：")]
    MODALDISPATCHSTART_HEADERGROUP_TEXTDIFFICULTY,

    [Description("所需時間")]
    MODALDISPATCHSTART_HEADERGROUP_TEXT,

    [Description("基本報酬")]
    MODALDISPATCHSTART_MAINGROUP_IMAGEREWARD_TEXT,

    [Description("轉蛋內容角色一覽")]
    MODALGACHADETAIL_TEXTLOSETIPS,

    [Description("資料轉移")]
    MODALMODELCHENGE_TEXTTITLE,

    [Description("請輸入之前登入遊戲的裝置上發行的\n使用者ID與密碼。")]
    MODALMODELCHENGE_TEXT_2,

    [Description("請輸入使用者ID")]
    MODALMODELCHENGE_INPUTUSERIDFIELD_PLACEHOLDER,

    [Description("使用者ID")]
    MODALMODELCHENGE_INPUTUSERIDFIELD_TEXT_1,

    [Description("請輸入密碼")]
    MODALMODELCHENGE_INPUTPASSWORDFIELD_PLACEHOLDER,

    [Description("密碼")]
    MODALMODELCHENGE_INPUTPASSWORDFIELD_TEXT_1,

    [Description("請確認是否正確輸入，\n確認要轉移資料的話請按下面的按鈕。")]
    MODALMODELCHENGE_TEXT,

    [Description("資料轉移")]
    MODALMODELCHENGESELECT_TEXTTITLE,

    [Description("要發行轉移資料用的密碼的話\n請按下面的按鈕。")]
    MODALMODELCHENGESELECT_TEXT_2,

    [Description("要轉移資料的話請按下面的按鈕。")]
    MODALMODELCHENGESELECT_TEXT,

    [Description("音效")]
    MODALOPTION_SLIDERSE_TEXTSE,

    [Description("語音")]
    MODALOPTION_SLIDERVOICE_TEXTVOICE,

    [Description("保持手機效能")]
    MODALOPTION_BUTTONEFFECTONOFF_TEXT,

    [Description("體力恢復通知")]
    MODALOPTION_BUTTONPUSHONOFF_TEXT,

    [Description("顯示戰鬥進攻度")]
    MODALOPTION_BUTTONPROGRESSONOFF_TEXT,

    [Description("已全部收取。")]
    MODALPRESENTBOX_NOTHINGDISPLAYPRESENT_IMAGENOTHING_TEXTNOTHING,

    [Description("已收取禮物。")]
    MODALPRESENTBOXGET_TEXT,

    /// <summary>
    /// The input limits stated here are display text only; nothing in this enum or in
    /// GetDescription checks what is typed.
    /// </summary>
    [Description("※最多可輸入12個字\n※不能輸入表情符號")]
    MODALRESUMEDATACHANGE_INPUTFIELDUSERNAME_TEXTLABEL,

    [Description("出現的目標")]
    MODALSTAGESELECTFIRST_TARGETANCHOR_LABELTARGET,

    [Description("最快破關記錄")]
    MODALSTAGESELECTFIRST_MAXCLEARTIME_TEXTCLEARTIMELABEL,

    [Description("消耗體力：")]
    MODALSTAGESELECTSECOND_BTNM2_TEXTCOSTLABEL,

    [Description("選擇使用道具")]
    MODALSTAGESELECTSECOND_TEXT,

    [Description("出現的目標")]
    MODALSTAGESELECTSECOND_TARGETANCHOR_LABELTARGET,

    [Description("最快破關記錄")]
    MODALSTAGESELECTSECOND_MAXCLEARTIME_TEXTCLEARTIMELABEL,

    [Description("記錄使用道具")]
    MODALSTAGESELECTSECOND_TOGGLEITEMSAVE_LABEL,

    [Description("自動模式")]
    MODALSTAGESELECTSECOND_TOGGLEAUTOBTNSAVE_LABEL,

    [Description("購買鑽石")]
    MODALSTORECOINSHOP_TEXT,

    [Description("轉移資料用的密碼")]
    MODALMODELCHENGEPRE_TEXTTITLE,

    [Description("使用者ID")]
    MODALMODELCHENGEPRE_USERIDFIELD_TEXT,

    [Description("密碼")]
    MODALMODELCHENGEPRE_USERPASSWORDFIELD_TEXT,

    /// <summary>
    /// Combines a color tag with several \n-separated lines, so the target Text needs rich text
    /// enabled to show the heading correctly.
    /// </summary>
    [Description("<color=#FF0000>注意事項</color>\n・請勿將使用者ID與密碼告知他人。\n・轉移資料後，5天內將無法重新轉移資料。\n・轉換至不同OS的裝置時，你持有的鑽石會無法轉移。")]
    MODALMODELCHENGEPRE_TEXT,

    [Description("通訊中")]
    NOWLOADINGPANEL_TEXT,

    [Description("請稍候")]
    TITLELOADINGPANEL_TEXT,

    [Description("今天內不再顯示")]
    MODALWEBVIEW_TOGGLE_LABEL,

    [Description("代代草公園")]
    MODALSTAGESELECTFIRST_BASETITLEBG_TEXTSTAGENAME,

    [Description("難度：")]
    MODALDISPATCHCONTINUE_HEADERGROUP_DIFFICULTY_TEXTDIFFICULTY,

    [Description("剩餘時間")]
    MODALDISPATCHCONTINUE_HEADERGROUP_TEXT,

    [Description("難度：")]
    MODALDISPATCHRESULT_DIFFICULTY_TEXTDIFFICULTY,

    [Description("立刻復活繼續完成任務！")]
    MODALBATTLELOSE_TEXTDISCRIPTION,

    [Description("鑽石不足。請購買鑽石。")]
    MODALSTORECOINSHOP_TEXT1,

    [Description("透過戰鬥搶走私房錢，或是在豆丁太的店裡用硬幣交換鑽石吧。")]
    MODALSHOPMESSAGE_TEXTMESSAGE,

    [Description("得到禮物啦！")]
    MODALPRESENTGET_TEXT,

    [Description("請在禮物箱裡領取。")]
    MODALPRESENTGET_TEXTWARNING,

    [Description("沒有領取記錄。")]
    MODALPRESENTBOX_GROUPHISTORY_NOTHINGTODISPLAYHISTORY_IMAGENOTHING_TEXTNOTHING,

    [Description("惡作劇大成功")]
    MODALDAILYMINIGAMERESULT_REWARD_REWARDARTICLE_ITEMTEXT,

    [Description("讓你看看店裡的壓箱寶吧！白痴啊你～！")]
    SHOP_ODENSHOP_IMAGENAVI_IMAGEBALLOON_TEXT,

    [Description("自動模式進行中")]
    BATTLE_TEXTAUTOMODE,

    /// <summary>
    /// The leading \n makes the displayed text start on its second line.
    /// </summary>
    [Description("\n給珍貴黑輪")]
    ROOM_SERIESVIEW_RAREODENBG_TEXTUSERRAREODEN,

    [Description("珍貴關東煮不足")]
    ROOM_SERIESVIEW_RAREODENBG_TEXTERROR,

    [Description("難度：")]
    DISPATCHCELL_DIFFICULTY_TEXTDIFFICULTY,

    [Description("奪來的私房錢:")]
    MODALBATTLERESULT_TEXTGETCOINLABEL,

    [Description("需要金幣")]
    MODALBASELEVELUP_BUTTONLEVELUP_TEXTNEEDCOINLABEL,

    /// <summary>
    /// Same text as MODALSTAGESELECTSECOND_BTNM2_TEXTCOSTLABEL, kept as a separate key.
    /// </summary>
    [Description("消耗體力：")]
    MAP_CANVAS_SCROLLVIEW_CONTENT_NAVI_TEXTCOSTLABEL,

    [Description("看熱鬧的")]
    MODALDAILYMINIGAMERESULT_REWARD_BALLOON1_TEXT,

    [Description("在重新採集故障數據的下載...")]
    WAITINGBORD_TEXTRETRY,

    [Description("剩餘時間")]
    MAP_REMAINING_TIME,

    [Description("我們沒有您在過濾器中指定的任何字符")]
    TEAM_FORMATIONSCROLLVIEW_CAUTIONCELLSISEMPTY,

    [Description("硬幣是不夠的")]
    MODALSHOPMESSAGE_TEXTTITTLE,

    [Description("已達出擊人數上限")]
    BATTLE_TEXTSORTIELIMIT,

    [Description("謝謝您一直以來對本遊戲的支持。")]
    MODALMAINTENANCE_IMAGEINFOPANEL_TEXTTITLE,

    [Description("※維修時間會依維修狀況而有可能延長或提早結束。")]
    MODALMAINTENANCE_IMAGEINFOPANEL_TEXTCAUTION,

    [Description("抱歉造成各位玩家的困擾，敬請理解並配合。")]
    MODALMAINTENANCE_IMAGEINFOPANEL_TEXTCAUTION2,

    [Description("選")]
    MODALRESUMEDATACHANGE_EMBLEMMODE_SELECTEDLABEL,

    /// <summary>
    /// This is the last member: value 97 of 98. Add new keys after it. Unity stores a serialized
    /// enum field such as LocalTextSetting.ID as its integer, so inserting or reordering members
    /// would shift later values and make existing components show a different text.
    /// </summary>
    [Description("維護日期")]
    MODALMAINTENANCE_IMAGEINFOPANEL_LABEL,
};
