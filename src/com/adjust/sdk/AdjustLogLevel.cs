/*
 * SDK log levels numbered upward from Verbose at 1 to Suppress at 7.
 */
using UnityEngine;

namespace com.adjust.sdk {
	public enum AdjustLogLevel {Verbose = 1, Debug, Info, Warn, Error, Assert, Suppress}
}
