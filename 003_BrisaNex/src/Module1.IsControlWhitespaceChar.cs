/*
 * Returns true only for character codes 9 through 13 inclusive. Space (32) and every other code
 * return false.
 */
using System.Runtime.InteropServices;

partial class Module1
{

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool bvuz(int character)
    {
        bool result = false;
        if (9 <= character && 13 >= character)
        {
            result = true;
        }
        return result;
    }
}
