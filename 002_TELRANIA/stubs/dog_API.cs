// Stand-in for dog_API, the P/Invoke wrapper of the USB dongle ("加密狗") driver that Login.cs:441
// opens. There is no dongle here, so opening one always fails: the check stays in force.
using System;

namespace TELRANIA.API
{
    static class dog_API
    {
        // Any non-zero status means the token could not be opened; the handle stays empty.
        public static int et_OpenToken(ref IntPtr hHandle, byte[] pid, int index)
        {
            hHandle = IntPtr.Zero;
            return 1;
        }
    }
}
