/*
 * Prepends a bracketed label chosen by Tag to a message and writes it with Debug.LogFormat.
 * LogScene and LogAssetBundles fix the tag; NETWORK is reached only through Log.
 */
using UnityEngine;

public static class FormattedLog
{
    public enum Tag
    {
        ASSETBUNDLE,
        NETWORK,
        SCENE
    }

    public static void LogScene(string iLog, params object[] iObjects)
    {
        FormattedLog.Log(FormattedLog.Tag.SCENE, iLog, iObjects);
    }

    public static void LogAssetBundles(string iLog, params object[] iObjects)
    {
        FormattedLog.Log(FormattedLog.Tag.ASSETBUNDLE, iLog, iObjects);
    }

    public static void Log(FormattedLog.Tag iTag, string iLog, params object[] iObjects)
    {
        string tag = string.Empty;
        FormattedLog.Tag tag2 = iTag;
        // A Tag value outside the three named ones keeps the empty label.
        if (tag2 != FormattedLog.Tag.ASSETBUNDLE)
        {
            if (tag2 != FormattedLog.Tag.NETWORK)
            {
                if (tag2 == FormattedLog.Tag.SCENE)
                {
                    tag = "[Scene]";
                }
            }
            else
            {
                tag = "[Network:c]";
            }
        }
        else
        {
            tag = "[Bundles:g]";
        }
        // The label becomes part of the format string, so braces in iLog act as placeholders for
        // iObjects.
        iLog = tag + iLog;
        Debug.LogFormat(iLog, iObjects);
    }
}
