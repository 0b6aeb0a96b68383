/*
 * Seven tags numbered from Array at 1 up to FloatValue at 7.
 */
using System;
using UnityEngine;

namespace com.adjust.sdk {
	public enum JSONBinaryTag
	{
		Array = 1,
		Class,
		Value,
		IntValue,
		DoubleValue,
		BoolValue,
		FloatValue,
	}
}
