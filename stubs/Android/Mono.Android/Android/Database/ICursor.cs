// Stand-in for Android.Database.ICursor (no content provider answers a query here, see ContentResolver).
using Android.Runtime;

namespace Android.Database {

	public interface ICursor : IJavaObject {
		bool MoveToNext ();
		int GetInt (int columnIndex);
		string GetString (int columnIndex);
		void Close ();
	}
}
