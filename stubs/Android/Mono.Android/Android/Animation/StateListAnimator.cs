// Stand-in for Android.Animation.StateListAnimator (views do not animate here).
namespace Android.Animation {

	public sealed class StateListAnimator : Java.Lang.Object {
	}
}
