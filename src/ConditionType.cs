using UnityEngine;

/// <summary>
/// 達成条件種別
/// </summary>
public enum ConditionType {
    /// <summary>
    /// Values are grouped by range: 1xxxx events, 2xxxx stages, 3xxxx levels, 4xxxx gacha, 5xxxx
    /// units, 6xxxx items, 7xxxx and 8xxxx totals.
    /// </summary>
    NONE                        = 0,        //非設定
    /// <summary>
    /// LOCK lies above MAX, so a range check against MAX excludes it.
    /// </summary>
    LOCK                        = 99999,    //未解放
    
    GET_EVENT_POINT             = 10001,    //イベントポイント取得数

    CLEAR_MAIN_STAGE            = 20001,    //メインストーリー リバリー

    /// <summary>
    /// Base entries 30004 to 30007 are listed before bomb entries 30001 to 30003; declaration order
    /// does not follow value order.
    /// </summary>
    LEVEL_UP_BASE_ENDURANCE     = 30004,    //基地耐久値LevelUP
    LEVEL_UP_BASE_COOL_DOWN     = 30005,    //基地リロード速度LevelUP
    LEVEL_UP_BASE_AP_SPEED      = 30006,    //基地AP回復速度LevelUP
    LEVEL_UP_BASE_AP_LIMIT      = 30007,    //基地AP上限LevelUP

    LEVEL_UP_BOM_POWER          = 30001,    //ボム威力LevelUP
    LEVEL_UP_BOM_RANGE          = 30002,    //ボム範囲LevelUP
    LEVEL_UP_BOM_COOLDOWN       = 30003,    //ボムクールダウンLevelUP
    
    PLAY_NORMAL_GACHA           = 40001,    //通常ガチャ回数
    PLAY_RARE_GACHA             = 40002,    //ピックアップガチャ回数
    PLAY_EVENT_GACHA            = 40003,    //イベントガチャ回数
    
    LEVEL_UP_UNIT               = 50001,    //ユニットLevelUP
    
    OVER_LIMIT_UNIT             = 51001,    //ユニット限界突破

    USE_ITEM                    = 60001,    //アイテム消費数

    TOTAL_GET_COIN              = 70001,    //累計入手フリズリ
    TOTAL_GET_ODEN              = 80001,    //累計入手珍しいおでん

    /// <summary>
    /// 21001 is declared out of numeric order; only the value matters.
    /// </summary>
    TOTAL_CLEAR_STAGE           = 21001,    //累計クリア一般ステージ

    /// <summary>
    /// The kind entries run 52001 to 52016 without gaps.
    /// </summary>
    GET_OSOMATSU_KIND           = 52001,    //おそ松種類入手
    GET_KARAMATSU_KIND          = 52002,    //カラ松種類入手
    GET_CHOROMATSU_KIND         = 52003,    //チョロ松種類入手
    GET_ICHIMATSU_KIND          = 52004,    //一松種類入手
    GET_JUSHIMATSU_KIND         = 52005,    //十四松種類入手
    GET_TODOMATSU_KIND          = 52006,    //トド松種類入手
    GET_MATSUZOU_KIND           = 52007,    //松造種類入手
    GET_MATSUYO_KIND            = 52008,    //松代種類入手
    GET_SHONOSUKE_KIND          = 52009,    //よん彼女種類入手
    GET_CHIBITA_KIND            = 52010,    //小松笑松種類入手
    GET_ESPER_NYANKO_KIND       = 52011,    //エスパーニャンコ種類入手
    GET_DEKAPAN_KIND            = 52012,    //デカパン種類入手
    GET_HATABOU_KIND            = 52013,    //ハタ坊種類入手
    GET_DAYON_KIND              = 52014,    //ダヨーン種類入手
    GET_TOTOKO_KIND             = 52015,    //トト子種類入手
    GET_IYAMI_KIND              = 52016,    //イヤミ種類入手
    /// <summary>
    /// MAX is one above the last kind value, 52016 + 1.
    /// </summary>
    MAX                         = 52017,    //MAX
}
