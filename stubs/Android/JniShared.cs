// Stand-in for Mono.Android types that both the app side of the host and the JNI stand-in
// (stubs/Android/Jni, the binding library's side) declare: JniHandleOwnership, GeneratedEnum,
// java.lang.String and CharSequence. When stubs/Android/Jni is in the same tree, it declares them
// and this file is deleted.
using System;

namespace Android.Runtime
{
    public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public partial class GeneratedEnumAttribute : Attribute { }
}

namespace Java.Lang
{
    public partial interface ICharSequence { }

    public sealed partial class String : Object, ICharSequence
    {
        readonly string value;
        public String(string value) { this.value = value; }
        public override string ToString() { return value; }
    }
}
