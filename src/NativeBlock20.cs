/*
 * Reserves 20 bytes, set by StructLayout Size, for a native C++ value.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 20)]
[NativeCppClass]
internal struct NativeBlock20 {
    private int data;
}
