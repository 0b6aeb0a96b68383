// Stand-in for the ad-tracking SDK's config type, which IAdjust names; nothing calls its members.
namespace com.adjust.sdk {
	public class AdjustConfig {
	}
}
