/// <summary>
/// Fixed Chinese interface text. The comments above each entry keep the source-language wording.
/// </summary>
public class GlobalConstant {

	//有効期限：あと${}日
	public const string SALES_DATE_FORMAT = "交換期限：還有{0}天";
	//あと${}時間
	public const string SALES_HOUR_FORMAT = "交換期限：還有{0}小時";
	//あと${}分
	public const string SALES_MINUTE_FORMAT = "交換期限：還有{0}分鐘";
	//あと${}日
	public const string DISCOUNT_DATE_FORMAT = "折扣期限：還有{0}天";
	//あと${}時間
	public const string DISCOUNT_HOUR_FORMAT = "折扣期限：還有{0}小時";
	//あと${}分
	public const string DISCOUNT_MINUTE_FORMAT = "折扣期限：還有{0}分鐘";
	//期間：
	public const string DURATION = "期間：";
	//まで
	public const string UNTIL = "為止";
	//${}隊
	public const string TEAM_FORMAT = "{0}隊";
	//なし
	public const string NON = "無";
	//${}日
	public const string FORMAT_DATE = "{0}天";
	//${}時間
	public const string FORMAT_HOUR = "{0}小時";
	//${}分
	public const string FORMAT_MINUTE = "{0}分鐘";
	//約${}日
	public const string FORMAT_END_TIME_1 = "約{0}天";
	//約${}時間
	public const string FORMAT_END_TIME_2 = "約{0}小時";
	//約${}分
	public const string FORMAT_END_TIME_3 = "約{0}分鐘";
	//プレゼント数：${}/${}
	public const string FORMAT_PRESENT_COUNT = "禮物數：{0}/{1}";
	//注意：プレゼントの折り返し上限数が${}個もしくは30日を越えると、削除されます。
	public const string FORMAT_WARNING_PRESENT = "注意：禮物超過{0}個，或超過30天後仍未領取將被刪除";
	//注意：履歴の上限数が${}個もしくは30日を越えた履歴から、削除されます。
	public const string FORMAT_WARNING_HISTORY = "注意：清單項目超過{0}筆，或已領取超過30天的項目將會被刪除";
	//取得日：${}
	public const string FORMAT_CELL_DATE_PRESENT = "收取日：{0}";
	//到着日：${}
	public const string FORMAT_CELL_DATE_HISTORY = "寄達日：{0}";

	//profile
	//千ダメージx所持キャラを攻防UPID
	public const string K_FORMAT_POSSESSION = "1000點傷害×{0}角色";
	//攻撃力40％×ログイン１日目攻防UPID
	public const string K_FORMAT_LOGIN_DAYS = "攻擊力40%×第{0}天";

	// 攻防UPIDなし
	public const string K_NOTHING_BONUS_TEXT = "無";

	//コインがxxx枚
	public const string K_FORMAT_COIN_COUNT       = "{0:#,0}<size=36>枚硬幣</size>";
	/// <summary>
	/// "#,0" groups thousands, so 1234567 shows as "+1,234,567". The size tags are rich-text markup
	/// that the UI text component reads.
	/// </summary>
	public const string K_FORMAT_COIN_DETAILS_COUNT = "+{0:#,0}<size=26>枚硬幣</size>";

	/// <summary>
	/// Shown instead of a time when the time is zero hours and zero minutes.
	/// </summary>
	public const string NO_TIME                   = "--:--"; //0時間0分の場合は、ハイフンを表示
	/// <summary>
	/// OFF and ON texts come in pairs. The caller picks one based on whether the cooldown is
	/// active.
	/// </summary>
	public const string INFINITE_TEXT_OFF         = "不累激素尚未發動"; //のんたる効果：無限場面で体力が一切減らない。クールタイムが全て発動していない時
	public const string INFINITE_TEXT_ON          = "不累激素發動中"; //のんたる効果：無限場面で体力が一切減らない。クールタイムが全て発動している時
	/// <summary>
	/// Same OFF/ON pairing as above, for the coin bonus state.
	/// </summary>
	public const string COIN_EP_DOUBLE_TEXT_OFF   = "2倍加成尚未發動"; //獲得コインリッチ効果（トリプル）：枚数増加。クールタイムが発動していない時
	public const string COIN_EP_DOUBLE_TEXT_ON    = "2倍加成發動中"; //獲得コインリッチ効果（トリプル）：枚数増加。クールタイムが発動している時

  // コールサイン以外にIDを見えるようにする
  public const string A_ERROR_ID = "\n錯誤碼= ";


  // ConnectAuthChecker系で使うメッセージ モーダルメッセージ
  public const string MODALMESSAGE_OPEN_RECOMMENDED_WIFI_TITLE 	  = "遊戲資料下載";
  /// <summary>
  /// "\n" is a real line break inside the modal body.
  /// </summary>
  public const string MODALMESSAGE_OPEN_RECOMMENDED_WIFI_MESSAGE  = "開始進行下載。\n由於檔案容量很大，建議您在可使用wi-fi的環境來下載。";
  /// <summary>
  /// The escaped quotes are part of the displayed text, so the message appears wrapped in quotation
  /// marks.
  /// </summary>
  public const string MODALSHUTDOWN_OPEN_COMMUNICATION_MESSAGE    = "\"連線狀況不穩定。\n請移動到連線環境良好的地方並重新嘗試。\"";
  /// <summary>
  /// Label shown next to a countdown until full recovery. The next line is the one shown before the
  /// next single recovery.
  /// </summary>
  public const string HEALTEXT_RECOVERY        = "到全回復為止";
  public const string HEALTEXT_NEXT_RECOVERY   = "到下次回復為止";

  // ConnectAuthChecker系で使うメッセージ モーダルシャットダウン
  //通信状態が不安定なため
  public const string MODALSHUTDOWN_OPEN_COMMUNICATION_UNSTABLE = 
	  "連線狀態不穩定\n請稍後再試。"; //"通信状態が不安定なため。\n時間をおいて再度接続をおねがいします。"

  //アプリが最新バージョンではありません。\nアプリをアップデートして再起動してください。
  public const string MODALSHUTDOWN_OPEN_UPDATE = "現有最新版本的應用程式。\n請進行更新並重新啟動。";

  // ConnectAuthChecker系で使うメッセージ モーダルメッセージ通信エラー
  //通信状態エラー
  public const string MODALMESSAGE_OPEN_CONNECT_ERROR_TITLE = "連線狀態不穩定";
  //再度読み込みを行います。\nこのエラーが頻繁に起きる場合は電波の確認をして再起動をおねがいします。
  public const string MODALMESSAGE_OPEN_CONNECT_ERROR_MESSAGE = 
	  "再次進行讀取。\n若重複發生此錯誤，請檢查連線環境後再次啟動遊戲。";

  //VOICETABLEで使用する
  //なし
  public const string VOICE_NONE = "無";

  //TimeOutMainProcessで使用する
  //あと
  public const string MAINTENANCE_MESSAGE = "離維修還有";

  //時
  public const string HOUR = "小時";

  //分
  public const string MINUTE = "分鐘";

  //秒
  public const string SECOND = "秒";

  //\nメンテナンスが開始しますので、続けるとデータに不整合が起こる可能性があります
  public const string ERROR_PRE_DATA = "。若您於即將維修時仍進行遊戲，有可能會造成資料錯誤。";

  //京
  public const string CAPITAL = "京";

  //兆
  public const string TRILLION = "兆";

  //おく
  public const string BILLION = "億";

  //万
  public const string TEN_THOUSAND = "萬";

  //例 あと１日
  public const string AFTER_TEXT = "還有";

  //回
  public const string TIMES = "次";

  //店頭表示文言　販売終了
  public const string SOULD_OUT = "已售完";

  //店頭表示文言　終了
  public const string BONUS_ENDING = "贈品已結束";

  //店頭表示文言　追加ボーナス発生中
  public const string ADDITIONAL_BONUS = "贈品尚有";

  //NGワード表示　置き換えボタン
  public const string DUMMY_TEXT = "亂數假文";

  //ModalMessageOpen:モーダルメッセージオープン　CannotPlayTitle時の文言
  //まだ遊べません
  public const string MODALMESSAGE_OPEN_CANNOT_PLAY_TITLE = "還沒辦法遊玩";

  //ModalMessageOpen:モーダルメッセージオープン　CannotPlayMessage時の文言
  //本編が３クリアされると特別編が出現します。
  public const string MODALMESSAGE_OPEN_CANNOT_PLAY_MESSAGE = "主線的關卡破到第３關後，就可以遊玩特別關卡。";
  //ModalMessageCenterOpen
  //全て開封済みにしました。
  public const string MODALMESSAGECENTEROPEN_READ_ALL_NOTICE = "已全部標為已讀。";

  //NameConstant:名前定数　初期ネーム時に使用。
  //名無しの松
  public const string NAME_DEFAULT = "無名松";

  //Modalbattlelose:モーダルバトル敗北　ストア文言　価格コイン
  //<size=34>10個鑽石</size>\n<color=#999999FF>残AP１で再挑戦可能</color>
  //\n<color=#999999FF>お嬢の体力回復</color>\n<color=#999999FF>AP上限が10増加</color>\n<color=#999999FF>クールタイム回復</color>
  public const string MODALBATTLELOSE_TEXTSTORECOIN = "<size=34>10個鑽石</size>\n<color=#E60012FF>松野家全體回復\n維持AP等級\nAP全滿\n百萬尼特砲全滿</color>";

  //ModalBattleLose:モーダルバトル敗北　動画視聴　文言説明文
  //動画の説明文
  //<size=34>動画を見てコンティニュー</size>\n<color=#999999FF>残AP２以上で再開可能</color>
  //\n<color=#999999FF>お嬢の体力回復</color>
  public const string MODALBATTLELOSE_TEXT_MOVIE = "<size=34>觀看影片</size>\n<color=#E60012FF>松野家全體回復</color>";

  //ModalCharaFilter:モーダルキャラフィルター　見出し文言
  //絞り込み
  public const string MODALCHARAFILTER_ARTICLE_1 = "篩選";

  //ウィンドウイメージ絞り込みオールチェックテキスト
  //すべて
  public const string MODALCHARAFILTER_WINDOWIMAGE_FILTERALLCHECK_TEXT = "全選";

  //アンカータイプチェックボックスノーマルテキスト
  //地上
  public const string MODALCHARAFILTER_ANCHORTYPE_CHECKBOX_NORMAL = "地上";

  //アンカータイプチェックボックスフライングテキスト
  //空中
  public const string MODALCHARAFILTER_ANCHORTYPE_CHECKBOX_FLYING_TEXT = "空中";

  //アンカータイプチェックボックスアンチエアインテキスト
  //地上
  public const string MODALCHARAFILTER_ANCHORTYPE_CHECKBOX_ANTIAIN_TEXT = "地/空";
  //アンカータイプタイプラベル
  //タイプ
  public const string MODALCHARAFILTER_ANCHORTYPE_TYPELABEL = "類型";

  //アンカーレアレアラベル
  //レア度
  public const string MODALCHARAFILTER_ANCHORRARE_RARELABEL = "珍貴度";

  //アンカーキャラチェックボックス６
  //アッくん
  public const string MODALCHARAFILTER_ANCHORCHARA_CHECKBOX_6 = "阿松";

  //アンカーキャラチェックボックス７
  //空松
  public const string MODALCHARAFILTER_ANCHORCHARA_CHECKBOX_7 = "空松";

  //アンカーキャラチェックボックス８
  //やっくん
  public const string MODALCHARAFILTER_ANCHORCHARA_CHECKBOX_8 = "輕松";

  //アンカーキャラチェックボックス９
  //じゅうしまつ
  public const string MODALCHARAFILTER_ANCHORCHARA_CHECKBOX_9 = "十四松";

  //アンカーキャラチェックボックス１０
  //ちょろしまつ
  public const string MODALCHARAFILTER_ANCHORCHARA_CHECKBOX_10 = "椴松";

  //アンカーキャラチェックボックス１１
  //その他
  public const string MODALCHARAFILTER_ANCHORCHARA_CHECKBOX_11 = "其他";

  //アンカーキャラチェックボックス１２
  //おそまつ
  public const string MODALCHARAFILTER_ANCHORCHARA_CHECKBOX_12 = "一松";

  //アンカーキャラキャラ見出し
  //キャラクター
  public const string MODALCHARAFILTER_ANCHORCHARA_CHARA_LABEL = "角色";

  //ModalCharaFilter:モーダルキャラフィルター　見出し文言　並び替え
  //並び替え
  public const string MODALCHARAFILTER_ARTICLE_1_TEXT = "排序";

  //チェックボックス１３　必ずローカライズ対象
  //取得順
  public const string MODALCHARAFILTER_CHECKBOX_13 = "獲得順序";

  //チェックボックス１４　必ずローカライズ対象
  //レベル
  public const string MODALCHARAFILTER_CHECKBOX_14 = "等級";

  //チェックボックス１５　必ずローカライズ対象
  //シリーズ
  public const string MODALCHARAFILTER_CHECKBOX_15 = "系列";

  //ModalCharaLevelUp:モーダルキャラレベルアップ　レベルアップボタン_必要コイン
  //必要コイン
  public const string MODALCHARALEVELUP_BUTTONLEVELUP_TEXTNEEDCOINLABEL = "需要金幣";

  //ModalDailyMiniGameResult:モーダルデイリーミニゲームリザルト　ヒット
  //ヒット
  public const string MODALDAILYMINIGAMERESULT_HITTEXT = "HIT";

  //ModalDailyMiniGameResult:モーダルデイリーミニゲームリザルト　一定以上達成ボーナスの文字
  //一定以上達成ボーナス
  public const string MODALDAILYMINIGAMERESULT_BONUSTEXT = "臨時收入";

  //ModalDailyMiniGameResult:モーダルデイリーミニゲームリザルト　ヒット時報酬見出し文言
  //ヒット時報酬
  public const string MODALDAILYMINIGAMERESULT_HITBONUSLABEL = "HIT獎勵";

  //ModalDailyMiniGameResult:モーダルデイリーミニゲームリザルト　ミニモーダルフレーム時 シリーズテキスト "にちょすのコレクション"
  //シリーズ名
  public const string MODALDAILYMINIGAMERESULT_MINIMODALFRAME_SERIESTEXT = "系列名";

  //ModalDailyMiniGameResult:モーダルデイリーミニゲームリザルト　ミニモーダルフレーム時　持っているキャラ数文言
  //所持キャラボーナス
  public const string MODALDAILYMINIGAMERESULT_MINIMODALFRAME_POSSESSIONTEXT = "持有角色獎勵";

  //ModalDailyMiniGameResult:モーダルデイリーミニゲームリザルト　ミニモーダルフレーム時　ログイン日数テキスト
  //ログイン日数ボーナス
  public const string MODALDAILYMINIGAMERESULT_MINIMODALFRAME_LOGINDAYSTEXT = "連續登入獎勵";

  //ModalDispatchResult：派遣リザルト　メイングループ　画像リワート文言
  //基本報酬/基本報酬
  public const string MODALDISPATCHRESULT_MAINGROUP_IMAGEREWARDTEXT = "基本報酬";

  //ModalDispatchResult：派遣リザルト　メイングループ　画像リワート合計文言
  //取得報酬
  public const string MODALDISPATCHRESULT_MAINGROUP_IMAGEREWARDTOTAL = "取得的報酬";

  //ModalDispatchStart：派遣スタート　ヘッダーグループ　テキスト難易度表記
  //難易度
  public const string MODALDISPATCHSTART_HEADERGROUP_TEXTDIFFICULTY = "難度：";

  //ModalDispatchStart：派遣スタート　ヘッダーグループ　テキスト
  //所要時間
  public const string MODALDISPATCHSTART_HEADERGROUP_TEXT = "所需時間";

  //ModalDispatchStart：派遣スタート　メイングループ　画像リワート文言
  //基本報酬
  public const string MODALDISPATCHSTART_MAINGROUP_IMAGEREWARD_TEXT = "基本報酬";

  //ModalGachaDetail：モーダルガチャ詳細　テキスト
  //出てくるキャラ一人密日潔１
  public const string MODALGACHADETAIL_TEXTLOSETIPS = "轉蛋內容角色一覽";

  //==========一種場合(InputEmblemMode)========================
  //ModelChenge:モデルチェンジ　タイトルテキスト
  //データ移行
  public const string MODALMODELCHENGE_TEXTTITLE = "資料轉移";

  //ModelChenge:モデルチェンジ　テキスト
  //入力してください
  public const string MODALMODELCHENGE_TEXT_2 = "請輸入之前登入遊戲的裝置上發行的\n使用者ID與密碼。";

  //ModelChenge:モデルチェンジ　インプットユーザー名フィールド プレイスホルダー
  //ユーザーIDを入力してください
  public const string MODALMODELCHENGE_INPUTUSERIDFIELD_PLACEHOLDER = "請輸入使用者ID";

  //ModelChenge:モデルチェンジ　インプットユーザー名フィールド　テキストラベル
  //ユーザーID
  public const string MODALMODELCHENGE_INPUTUSERIDFIELD_TEXT_1 = "使用者ID";

  //ModelChenge:モデルチェンジ　インプットパスワードフィールド プレイスホルダー
  //パスワードを入力してください
  public const string MODALMODELCHENGE_INPUTPASSWORDFIELD_PLACEHOLDER = "請輸入密碼";

  //ModelChenge:モデルチェンジ　インプットパスワードフィールド　テキストラベル
  //パスワード
  public const string MODALMODELCHENGE_INPUTPASSWORDFIELD_TEXT_1 = "密碼";

  //ModelChenge:モデルチェンジ　上パス実行用テキストラベル
  //パスワードを入力してください
  public const string MODALMODELCHENGE_TEXT = "請確認是否正確輸入，\n確認要轉移資料的話請按下面的按鈕。";
  //==========二種場合(InputEmblemConf)========================
  //ModelChengeSelect:モデルチェンジセレクト　タイトルテキスト
  //データ移行
  public const string MODALMODELCHENGESELECT_TEXTTITLE = "資料轉移";

  //ModelChengeSelect:モデルチェンジセレクト　テキスト
  //入力してください
  public const string MODALMODELCHENGESELECT_TEXT_2 = "要發行轉移資料用的密碼的話\n請按下面的按鈕。";

  //ModelChengeSelect:モデルチェンジセレクト　上パス実行用テキストラベル
  //ユーザー確認してください
  public const string MODALMODELCHENGESELECT_TEXT = "要轉移資料的話請按下面的按鈕。";
  //ModalOption：モーダルオプション　スライダーSE　接待文言
  //SE
  public const string MODALOPTION_SLIDERSE_TEXTSE = "音效";

  //ModalOption：モーダルオプション　スライダーボイス　接待文言
  //言葉
  public const string MODALOPTION_SLIDERVOICE_TEXTVOICE = "語音";

  //ModalOption：モーダルオプション　ボタンエフェクトオンオフ　接待文言
  //　　エコモード
  public const string MODALOPTION_BUTTONEFFECTONOFF_TEXT = "保持手機效能";

  //ModalOption：モーダルオプション　ボタンプッシュオンオフ　接待文言
  //　　プッシュ通知
  public const string MODALOPTION_BUTTONPUSHONOFF_TEXT = "體力恢復通知";

  //ModalOption：モーダルオプション　ボタンプログレスオンオフ　接待文言
  //プログレス表示
  public const string MODALOPTION_BUTTONPROGRESSONOFF_TEXT = "顯示戰鬥進攻度";

  //ModalPresentBox:モーダルプレゼントボックス　ディスプレイプレゼント　画像ナッシング　文言ナッシング
  //受け取っていません
  public const string MODALPRESENTBOX_NOTHINGDISPLAYPRESENT_IMAGENOTHING_TEXTNOTHING = "已全部收取。";

  //ModalPresentGet:プレゼントゲット　テキスト
  //プレゼントを受け取りました。
  public const string MODALPRESENTBOXGET_TEXT = "已收取禮物。";

  //ModalResumeDataChange：モーダルレジュメデータチェンジ　インプットフィールドユーザーネーム　テキストラベル
  //※12文字まで入力出来ます\n※絵文字は入力できません
  public const string MODALRESUMEDATACHANGE_INPUTFIELDUSERNAME_TEXTLABEL = "※最多可輸入12個字\n※不能輸入表情符號";

  //ModalStageSelectFirst：モーダルステージセレクトファースト　目的アンカー　ラベルターゲット
  //出現する的
  public const string MODALSTAGESELECTFIRST_TARGETANCHOR_LABELTARGET = "出現的目標";

  //ModalStageSelectFirst:モーダルステージセレクトファースト　最大クリアタイム　テキストクリアタイムラベル
  //最速撃破記録
  public const string MODALSTAGESELECTFIRST_MAXCLEARTIME_TEXTCLEARTIMELABEL = "最快破關記錄";

  //ModalStageSelectSecound　ボタンM２　テキストコストラベル
  //消費AP：
  public const string MODALSTAGESELECTSECOND_BTNM2_TEXTCOSTLABEL = "消耗體力：";

  //ModalStageSelectSecond:　モーダルステージセレクトセカンド　文言
  //使用アイテムを選択
  public const string MODALSTAGESELECTSECOND_TEXT = "選擇使用道具";

  //ModalStageSelectSecond:モーダルステージセレクトセカンド　目的アンカーラベルターゲット
  //出現する的
  public const string MODALSTAGESELECTSECOND_TARGETANCHOR_LABELTARGET = "出現的目標";

  //ModalStageSelectSecond:　モーダルステージセレクトセカンド　文言
  //最速撃破記録
  public const string MODALSTAGESELECTSECOND_MAXCLEARTIME_TEXTCLEARTIMELABEL = "最快破關記錄";

  //ModalStageSelectSecont：　モーダルステージセレクトセカンド　トグルアイテムセーブ　文言
  //使用アイテム保存
  public const string MODALSTAGESELECTSECOND_TOGGLEITEMSAVE_LABEL = "記錄使用道具";

  //ModalStageSelectSecont：　モーダルステージセレクトセカンド　トグルオートボタンセーブ　文言
  //オートモードメモリ
  public const string MODALSTAGESELECTSECOND_TOGGLEAUTOBTNSAVE_LABEL = "自動模式";

  //ModalStoreCoinShop:モーダルストアコインショップ　テキスト
  public const string MODALSTORECOINSHOP_TEXT = "購買鑽石";

  //ModalModelChengePre:モデルチェンジプレ　タイトルテキスト
  public const string MODALMODELCHENGEPRE_TEXTTITLE = "轉移資料用的密碼";

  //ModalModelChengePre:モデルチェンジプレ　ユーザーIDフィールド　テキスト
  public const string MODALMODELCHENGEPRE_USERIDFIELD_TEXT = "使用者ID";

  //ModalModelChengePre:モデルチェンジプレ　パスワードフィールド　テキスト
  public const string MODALMODELCHENGEPRE_USERPASSWORDFIELD_TEXT = "密碼";

  //ModalModelChengePre:モデルチェンジプレ　注意事項テキスト
  public const string MODALMODELCHENGEPRE_TEXT = "<color=#FF0000>注意事項</color>\n・請勿將使用者ID與密碼告知他人。\n・轉移資料後，5天內將無法重新轉移資料。\n・轉換至不同OS的裝置時，你持有的鑽石會無法轉移。";

  //NowLoadingPanel:通信中テキスト
  public const string NOWLOADINGPANEL_TEXT = "通訊中";

  //TitleLoadingPanel:お待ちくださいテキスト
  public const string TITLELOADINGPANEL_TEXT = "請稍候";

  //ResumeData:日付フォーマットのカルチャ
  public const string RESUMEDATA_FORMATDATE = "zh-CN";

  //ModalWebView:トグルラベル
  public const string MODALWEBVIEW_TOGGLE_LABEL = "今天內不再顯示";

  //ModalStageSelectFirst:ベースタイトル　ステージ名
  public const string MODALSTAGESELECTFIRST_BASETITLEBG_TEXTSTAGENAME = "代代草公園";

  //ModalDispatchContinue:ヘッダーグループ　難易度
  public const string MODALDISPATCHCONTINUE_HEADERGROUP_DIFFICULTY_TEXTDIFFICULTY = "難度：";

  //ModalDispatchContinue:ヘッダーグループ　残り時間
  public const string MODALDISPATCHCONTINUE_HEADERGROUP_TEXT = "剩餘時間";

  //ModalDispatchResult:難易度
  public const string MODALDISPATCHRESULT_DIFFICULTY_TEXTDIFFICULTY = "難度：";

  //ModalBattleLose:説明文
  public const string MODALBATTLELOSE_TEXTDISCRIPTION = "立刻復活繼續完成任務！";

  //ModalStoreCoinShop:モーダルストアコインショップ　テキスト1
  //ダイヤが足りません。ダイヤを購入してください。
  public const string MODALSTORECOINSHOP_TEXT1 = "鑽石不足。請購買鑽石。";

  //ModalShopMessage:モーダルストアメッセージ　テキストメッセージ
  //コインは、おそ松さんバトルをクリアするかさくコインショップで取得できるさ
  public const string MODALSHOPMESSAGE_TEXTMESSAGE = "透過戰鬥搶走私房錢，或是在豆丁太的店裡用硬幣交換鑽石吧。";

  //ModalPresentGet:モーダルプレゼントゲット　テキスト
  //プレゼントゲット
  public const string MODALPRESENTGET_TEXT = "得到禮物啦！";

  //プレゼントゲット警告文言
  //プレゼントボックスを確認してください。
  public const string MODALPRESENTGET_TEXTWARNING = "請在禮物箱裡領取。";

  //ModalPresentBox:モーダルプレゼントボックス　グループヒストリー　ディスプレイヒストリー　画像ナッシング　文言ナッシング
  //プレゼント受取履歴がありません
  public const string MODALPRESENTBOX_GROUPHISTORY_NOTHINGTODISPLAYHISTORY_IMAGENOTHING_TEXTNOTHING = "沒有領取記錄。";

  //ModalDailyMinigameResult:モーダルデイリーミニゲームリザルト　リワード　リワードアーティクル　アイテムテキスト
  //いたずらグランプリ
  public const string MODALDAILYMINIGAMERESULT_REWARD_REWARDARTICLE_ITEMTEXT = "惡作劇大成功";

  //Shop:ショップ　おでんショップ　画像ナビ　画像吹き出し　テキスト
  //店の奥を見るか。てめぇ…
  public const string SHOP_ODENSHOP_IMAGENAVI_IMAGEBALLOON_TEXT = "讓你看看店裡的壓箱寶吧！白痴啊你～！";

  //Battle:バトル
  //オートモードが起動中です
  public const string BATTLE_TEXTAUTOMODE = "自動模式進行中";

  // Room:部屋　シリーズビュー　レアオデンビュー　テキストユーザーレアオデン
  //持ってるレアおでん
  public const string ROOM_SERIESVIEW_RAREODENBG_TEXTUSERRAREODEN = "\n給珍貴黑輪";

  //Room:部屋　シリーズビュー　レアオデンビュー　テキストエラー
  //足りないレアおでん
  public const string ROOM_SERIESVIEW_RAREODENBG_TEXTERROR = "珍貴關東煮不足";

  // Dispatch:派遣 ディスパッチセル主に }　難易度　テキスト難易度
  //難易度
  public const string DISPATCHCELL_DIFFICULTY_TEXTDIFFICULTY = "難度：";

  // ModalBattleResult:モーダルバトルリザルト　テキストゲットコインラベル
  //奪ったコイン
  public const string MODALBATTLERESULT_TEXTGETCOINLABEL = "奪來的私房錢:";

  // ModalBaseLevelUp:モーダルベースレベルアップ　レベルアップボタン_必要コイン
  //必要コイン
  public const string MODALBASELEVELUP_BUTTONLEVELUP_TEXTNEEDCOINLABEL = "需要金幣";

  // Map:マップ キャンバス　スクロールビュー　コンテント　ナビ　テキストコストラベル
  //消費AP
  public const string MAP_CANVAS_SCROLLVIEW_CONTENT_NAVI_TEXTCOSTLABEL = "消耗體力：";

  // ModalDailyMiniGameResult:モーダルデイリーミニゲームリザルト　リワード　バルーン１　テキスト
  //観衆たち
  public const string MODALDAILYMINIGAMERESULT_REWARD_BALLOON1_TEXT = "看熱鬧的";

  // WaitingBord:ウェイティングボード　文言リトライ
  //通信エラーです。再接続を試みています…
  public const string WAITINGBORD_TEXTRETRY = "在重新採集故障數據的下載...";

  // Map:マップ　文言残り時間　セミコロンは　イメージを参照する
  //残り時間
  public const string MAP_REMAINING_TIME = "剩餘時間";

  // Team_FormationScrollView:チームフォーメーションスクロールビュー　キャウションセルイズエンプティ　文言ディスプレイ
  //見つかりませんでした
  public const string TEAM_FORMATIONSCROLLVIEW_CAUTIONCELLSISEMPTY = "我們沒有您在過濾器中指定的任何字符";

  // ModalShopMessage:モーダルストアメッセージ　テキストタイトル
  //足りません。
  public const string MODALSHOPMESSAGE_TEXTTITTLE = "硬幣是不夠的";

  // Battle:バトル　文言ソーティ限界　出動人数に達しました
  //かいくう様も出られないと言っている
  public const string BATTLE_TEXTSORTIELIMIT = "已達出擊人數上限";

  // ModalMaintenance:モーダルメンテナンス文言タイトル
  //みなさんの日頃の応援に感謝！
  public const string MODALMAINTENANCE_IMAGEINFOPANEL_TEXTTITLE = "謝謝您一直以來對本遊戲的支持。";

  // ModalMaintenance:モーダルメンテナンス　文言キャウション伝説文言
  //※メンテの状況によっては時間が途中で終了・延長する場合があります。
  public const string MODALMAINTENANCE_IMAGEINFOPANEL_TEXTCAUTION = "※維修時間會依維修狀況而有可能延長或提早結束。";

  // ModalMaintenance:モーダルメンテナンス　文言キャウション
  //ご迷惑をおかけしますがご了承ください
  public const string MODALMAINTENANCE_IMAGEINFOPANEL_TEXTCAUTION2 = "抱歉造成各位玩家的困擾，敬請理解並配合。";

  // ModalResumeDataChange:モーダルレジュメデータチェンジ　エンブレムモード_セレクテッドラベル
  //選択
  public const string MODALRESUMEDATACHANGE_EMBLEMMODE_SELECTEDLABEL = "選";

  // ModalMaintenance:モーダルメンテナンス文言開催日
  //メンテナンス日時
  public const string MODALMAINTENANCE_IMAGEINFOPANEL_LABEL = "維護日期";
}
