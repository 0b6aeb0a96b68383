using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// モーダル用サーバ通信インターフェース
/// </summary>
public interface IModalPresentBoxConnection {
    /// <summary>
    /// プレゼント件数取得
    /// </summary>
    void Callback_RequestGetPresentCount(int present_count, int history_count, int present_max_count, int history_max_count); 

    /// <summary>
    /// プレゼント一覧取得
    /// </summary>
    void Callback_RequestGetPresentData(List<ModalPresentBox.PresentInfo> list_present);

    /// <summary>
    /// プレゼント受け取り
    /// </summary>
    void Callback_RequestReceivePresent(List<ModalPresentBox.PresentInfo> list_result);

    /// <summary>
    /// プレゼント履歴取得
    /// </summary>
    void Callback_RequestGetHistoryData(List<ModalPresentBox.PresentInfo> list_history);
}
