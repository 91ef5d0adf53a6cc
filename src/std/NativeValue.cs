/*
 * Native C++ value type exposing a static AssignFrom between two pointers.
 */
namespace std {
    using System.Runtime.CompilerServices;

    [NativeCppClass]
    internal struct NativeValue {
        [SpecialName]
        public static unsafe void AssignFrom(NativeValue* target, NativeValue* source) { }
    }
}
