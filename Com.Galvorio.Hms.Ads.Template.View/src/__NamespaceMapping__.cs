using System;

// The marshal delegate type this folder's callbacks name, as the binding generator emits it:
// after PP (env, receiver) come the parameter kinds, and after the underscore the return kind.
delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
