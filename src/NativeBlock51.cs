/*
 * Reserves 51 bytes for a native C++ value, marked as an unsafe buffer type.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 51)]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeBlock51
{
    private long data;
}
