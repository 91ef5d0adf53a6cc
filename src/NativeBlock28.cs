/*
 * Reserves 28 bytes, set by StructLayout Size, for a native C++ value.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 28)]
[NativeCppClass]
internal struct NativeBlock28
{
    private int data;
}
