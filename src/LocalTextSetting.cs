using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 文字列ローカライズする場合はTextコンポーネントを持っていて欲しい
/// </summary>
public class LocalTextSetting : MonoBehaviour {

    /// <summary>
    /// テキストコンポーネント
    /// </summary>
    private Text m_TextComponent;

    /// <summary>
    /// OverrideID
    /// </summary>
    public TextID ID;

    //初期化
    private void Awake()
    {
        // Runs in Awake, so the text is set before Start of other scripts.
        m_TextComponent = GetComponent<Text>();
        if (m_TextComponent != null)
        {
            // Without a Text component the label is left unchanged.
            m_TextComponent.text = ID.GetDescription();
        }
    }

}
