/*
 * Client-side language codes, numbered 0 to 4 in declaration order.
 */
using UnityEngine;

#region TypeLanguageManager

/// <summary>
/// クライアントから見た言語タイプ用のenum
/// </summary>
public enum TypeLanguage
{
    JP  = 0,
    EN  = 1,
    KO  = 2,
    CNS = 3,
    CNT = 4,
}

#endregion TypeLanguageManager
