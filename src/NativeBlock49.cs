/*
 * Reserves 49 bytes for a native C++ value, marked as an unsafe buffer type.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 49)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock49
{
    private long data;
}
