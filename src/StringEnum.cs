using System;
using System.ComponentModel;
using System.Reflection;

/// <summary>
/// enumタイプ 拡張メソッド Localize用 定義
/// </summary>
public static class StringEnum
{
    /// <summary>
    /// Returns the DescriptionAttribute text of an enum member, or its name when none is present.
    /// </summary>
    public static string GetDescription<T>(this T enumerationValue) where T : struct
    {
        Type type = enumerationValue.GetType();

        // The struct constraint also admits non-enum value types, so this check runs at runtime.
        if (!type.IsEnum)
        {
            throw new ArgumentException("EnumerationValue must be of Enum type", "enumerationValue");
        }

        //Tries to find a DescriptionAttribute for a potential friendly name
        //for the enum
        MemberInfo[] memberInfo = type.GetMember(enumerationValue.ToString());

        // ToString of a combined or undefined value matches no member, so the lookup finds nothing
        // and the name or number is returned.
        if (memberInfo != null && memberInfo.Length > 0)
        {

            object[] attrs = memberInfo[0].GetCustomAttributes(typeof(DescriptionAttribute), false);

            if (attrs != null && attrs.Length > 0)
            {
                //Pull out the description value
                return ((DescriptionAttribute)attrs[0]).Description;
            }
        }

        //Second attempt through the enum's field
        FieldInfo fieldInfo = enumerationValue.GetType().GetField(enumerationValue.ToString());
        // Reached only when the member lookup found no attribute; it reads the same field again.
        if (fieldInfo != null)
        {
            DescriptionAttribute[] descriptions = (DescriptionAttribute[])fieldInfo.GetCustomAttributes(typeof(DescriptionAttribute), false);

            if (descriptions != null && descriptions.Length > 0)
            {
                return descriptions[0].Description;
            }
        }

        //If we have no description attribute, just return the ToString of the enum
        return enumerationValue.ToString();
    }
}
