/*
 * Switches the primary display to a new width and height inside the constructor. It reads the
 * current mode into a DEVMODE buffer, replaces only the pixel size, has Windows test that mode,
 * then applies it and stores it for the current user. Each of the three steps throws
 * InvalidOperationException on failure, so an object exists only after the change succeeded.
 */
using System;
using System.Runtime.InteropServices;

namespace DrataLio.BLL
{
    /// <summary>
    /// Changes the primary display to width × height (Windows user32, saved for this user).
    /// Throws when the change is refused or the call is not available, so the caller reports it.
    /// </summary>
    public class CResolution
    {
        private const int ENUM_CURRENT_SETTINGS = -1;
        private const int CDS_UPDATEREGISTRY = 0x01;
        private const int CDS_TEST = 0x02;
        private const int DISP_CHANGE_SUCCESSFUL = 0;
        private const int DM_PELSWIDTH = 0x80000;
        private const int DM_PELSHEIGHT = 0x100000;

        /// <summary>
        /// Field order, field types and the two 32-character ANSI strings follow the native DEVMODE
        /// layout, because the buffer is passed by reference to user32 and read there in place.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private struct DEVMODE
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)] public string dmDeviceName;
            public short dmSpecVersion;
            public short dmDriverVersion;
            public short dmSize;
            public short dmDriverExtra;
            public int dmFields;
            public int dmPositionX;
            public int dmPositionY;
            public int dmDisplayOrientation;
            public int dmDisplayFixedOutput;
            public short dmColor;
            public short dmDuplex;
            public short dmYResolution;
            public short dmTTOption;
            public short dmCollate;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)] public string dmFormName;
            public short dmLogPixels;
            public int dmBitsPerPel;
            public int dmPelsWidth;
            public int dmPelsHeight;
            public int dmDisplayFlags;
            public int dmDisplayFrequency;
            public int dmICMMethod;
            public int dmICMIntent;
            public int dmMediaType;
            public int dmDitherType;
            public int dmReserved1;
            public int dmReserved2;
            public int dmPanningWidth;
            public int dmPanningHeight;
        }

        [DllImport("user32.dll", CharSet = CharSet.Ansi)]
        private static extern int EnumDisplaySettings(string deviceName, int modeNum, ref DEVMODE devMode);

        [DllImport("user32.dll", CharSet = CharSet.Ansi)]
        private static extern int ChangeDisplaySettings(ref DEVMODE devMode, int flags);

        /// <summary>
        /// Height comes before width in the parameter list, so a call for 1920 × 1080 passes (1080,
        /// 1920).
        /// </summary>
        public CResolution(int height, int width)
        {
            var dm = new DEVMODE
            {
                dmDeviceName = new string('\0', 32),
                dmFormName = new string('\0', 32)
            };
            // This is set before the read so the call knows which size of structure it was given.
            dm.dmSize = (short)Marshal.SizeOf(typeof(DEVMODE));

            // A null device name with ENUM_CURRENT_SETTINGS reads the mode of the current display,
            // and a result of 0 means the read failed.
            if (EnumDisplaySettings(null, ENUM_CURRENT_SETTINGS, ref dm) == 0)
                throw new InvalidOperationException("Cannot read the current display settings.");

            dm.dmPelsWidth = width;
            dm.dmPelsHeight = height;
            // Only width and height are flagged, so the colour depth and frequency copied from the
            // current mode stay as they are.
            dm.dmFields = DM_PELSWIDTH | DM_PELSHEIGHT;

            // The CDS_TEST pass checks the mode without changing the screen, so an unsupported
            // size throws before anything is applied.
            if (ChangeDisplaySettings(ref dm, CDS_TEST) != DISP_CHANGE_SUCCESSFUL)
                throw new InvalidOperationException($"The display does not support {width} x {height}.");

            // This second call applies the mode and saves it for the user; any non-zero code is
            // put into the exception message.
            int result = ChangeDisplaySettings(ref dm, CDS_UPDATEREGISTRY);
            if (result != DISP_CHANGE_SUCCESSFUL)
                throw new InvalidOperationException($"Changing the resolution to {width} x {height} failed ({result}).");
        }
    }
}
