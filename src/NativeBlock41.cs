/*
 * Reserves 41 bytes for a native C++ value, marked as an unsafe buffer type.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 41)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock41 {
    private long data;
}
