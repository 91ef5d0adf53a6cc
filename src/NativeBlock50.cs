/*
 * Reserves 50 bytes for a native C++ value, marked as an unsafe buffer type.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 50)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock50
{
    private long data;
}
