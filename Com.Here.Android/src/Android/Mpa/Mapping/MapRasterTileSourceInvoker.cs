/*
 * Stands in for the Java MapRasterTileSource when the Java object's managed type is not otherwise
 * known. Its one overridden query, hasTile, is forwarded straight to the Java object over JNI.
 */
using System;
using Android.Runtime;

namespace Com.Here.Android.Mpa.Mapping
{
    [global::Android.Runtime.Register ("com/here/android/mpa/mapping/MapRasterTileSource", DoNotGenerateAcw=true)]
    internal class MapRasterTileSourceInvoker : MapRasterTileSource {
        private static IntPtr id_hasTile_III;

        public MapRasterTileSourceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        protected override System.Type ThresholdType {
            get { return typeof (MapRasterTileSourceInvoker); }
        }

        [Register ("hasTile", "(III)Z", "GetHasTile_IIIHandler")]
        public override unsafe bool HasTile (int p0, int p1, int p2)
        {
            // The hasTile method ID is resolved on the first call and kept in the static field, so
            // later calls reuse it and skip the lookup.
            if (id_hasTile_III == IntPtr.Zero)
                id_hasTile_III = JNIEnv.GetMethodID (class_ref, "hasTile", "(III)Z");
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                return JNIEnv.CallBooleanMethod  (Handle, id_hasTile_III, __args);
            } finally {
            }
        }

    }
}
