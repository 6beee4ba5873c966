/*
 * Exposes the C runtime rand function from msvcrt.dll to managed code through a cdecl P/Invoke
 * declaration.
 */
using System.Runtime.CompilerServices;

internal class NativeMethods
{
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt.dll", EntryPoint = "rand", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    internal static extern int rand();
}
