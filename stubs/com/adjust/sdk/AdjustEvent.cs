// Stand-in for the ad-tracking SDK's event type, which IAdjust names; nothing calls its members.
namespace com.adjust.sdk {
	public class AdjustEvent {
	}
}
