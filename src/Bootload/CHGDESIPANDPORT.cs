/*
 * Holds a 10-byte and a 20-byte fixed array plus an int for marshalling; Init allocates both
 * arrays at those sizes.
 */
using System.Runtime.InteropServices;

namespace ServoPro.Bootload
{
    public struct CHGDESIPANDPORT
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public byte[] szpwd;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
        public byte[] szdesip;
        public int desport;

        public void Init()
        {
            szpwd = new byte[10];
            szdesip = new byte[20];
        }
    }
}
