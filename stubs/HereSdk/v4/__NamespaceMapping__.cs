// Stand-in for the binding generator's __NamespaceMapping__.cs, which is not in the repo: the _JniMarshal_* delegate
// types of the v4 binding's Java-to-managed callbacks. In a name, letters before '_' are the parameters and the letter
// after it the return: P/L = IntPtr (JNIEnv, object), I = int, J = long, D = double, Z = bool, V = void.
using System;

delegate void _JniMarshal_PPI_V (IntPtr p0, IntPtr p1, int p2);
delegate void _JniMarshal_PPJ_V (IntPtr p0, IntPtr p1, long p2);
delegate void _JniMarshal_PPLDL_V (IntPtr p0, IntPtr p1, IntPtr p2, double p3, IntPtr p4);
delegate IntPtr _JniMarshal_PPLJ_L (IntPtr p0, IntPtr p1, IntPtr p2, long p3);
delegate IntPtr _JniMarshal_PPLLIIL_L (IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, int p4, int p5, IntPtr p6);
delegate void _JniMarshal_PPLLIIL_V (IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, int p4, int p5, IntPtr p6);
delegate void _JniMarshal_PPLLII_V (IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, int p4, int p5);
delegate void _JniMarshal_PPLLJJL_V (IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, long p4, long p5, IntPtr p6);
delegate void _JniMarshal_PPLLLDL_V (IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, double p5, IntPtr p6);
delegate void _JniMarshal_PPLLLD_V (IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, double p5);
delegate IntPtr _JniMarshal_PPLLL_L (IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4);
delegate void _JniMarshal_PPLLL_V (IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4);
delegate IntPtr _JniMarshal_PPLL_L (IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3);
delegate void _JniMarshal_PPLL_V (IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3);
delegate IntPtr _JniMarshal_PPL_L (IntPtr p0, IntPtr p1, IntPtr p2);
delegate void _JniMarshal_PPL_V (IntPtr p0, IntPtr p1, IntPtr p2);
delegate double _JniMarshal_PP_D (IntPtr p0, IntPtr p1);
delegate int _JniMarshal_PP_I (IntPtr p0, IntPtr p1);
delegate IntPtr _JniMarshal_PP_L (IntPtr p0, IntPtr p1);
delegate void _JniMarshal_PP_V (IntPtr p0, IntPtr p1);
delegate bool _JniMarshal_PP_Z (IntPtr p0, IntPtr p1);
