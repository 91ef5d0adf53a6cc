/*
 * Reserves 12 bytes, set by StructLayout Size, for a native C++ value.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 12)]
[NativeCppClass]
internal struct NativeBlock12
{
    private int data;
}
