using System;
using System.Runtime.InteropServices;

namespace ZentaTor
{
    /// <summary>
    /// The kernel32 calls for the serial line. The library is named "kernel32" without ".dll", so
    /// that on Windows it is kernel32.dll and under Mono a libkernel32.so beside the program.
    /// </summary>
    static class Win32
    {
        [StructLayout(LayoutKind.Sequential)]
        public struct COMMTIMEOUTS
        {
            public int ReadIntervalTimeout;
            public int ReadTotalTimeoutMultiplier;
            public int ReadTotalTimeoutConstant;
            public int WriteTotalTimeoutMultiplier;
            public int WriteTotalTimeoutConstant;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct DCB
        {
            public uint DCBlength;
            public uint BaudRate;
            /// <summary>
            /// The bit fields fBinary to fAbortOnError.
            /// </summary>
            public uint Flags;
            public ushort wReserved;
            public ushort XonLim;
            public ushort XoffLim;
            public byte ByteSize;
            public byte Parity;
            public byte StopBits;
            public byte XonChar;
            public byte XoffChar;
            public byte ErrorChar;
            public byte EofChar;
            public byte EvtChar;
            public ushort wReserved1;

            public static uint SizeOf()
            {
                return (uint)Marshal.SizeOf(typeof(DCB));
            }
        }

        public static class Serial
        {
            public enum StoppBits { OneStopBit, One5StopBits, TwoStopBits };
            public enum Parity { NoParity, OddParity, EvenParity, MarkParity, SpaceParity };

            private const uint GENERIC_READ = 0x80000000;
            private const uint GENERIC_WRITE = 0x40000000;
            private const uint OPEN_EXISTING = 3;
            private static readonly IntPtr INVALID_HANDLE_VALUE = new IntPtr(-1);

            [DllImport("kernel32", SetLastError = true)]
            private static extern IntPtr CreateFile(string lpFileName, uint dwDesiredAccess, uint dwShareMode, IntPtr lpSecurityAttributes, uint dwCreationDisposition, uint dwFlagsAndAttributes, IntPtr hTemplateFile);

            [DllImport("kernel32", SetLastError = true)]
            public static extern bool CloseHandle(IntPtr hObject);

            [DllImport("kernel32", SetLastError = true)]
            public static extern bool GetCommState(IntPtr hFile, ref DCB lpDCB);

            [DllImport("kernel32", SetLastError = true)]
            public static extern bool SetCommState(IntPtr hFile, ref DCB lpDCB);

            [DllImport("kernel32", SetLastError = true)]
            public static extern bool SetCommTimeouts(IntPtr hFile, ref COMMTIMEOUTS lpCommTimeouts);

            [DllImport("kernel32", SetLastError = true)]
            private static extern bool WriteFile(IntPtr hFile, byte[] lpBuffer, uint nNumberOfBytesToWrite, out uint lpNumberOfBytesWritten, IntPtr lpOverlapped);

            [DllImport("kernel32", SetLastError = true)]
            private static extern bool ReadFile(IntPtr hFile, [Out] byte[] lpBuffer, uint nNumberOfBytesToRead, out uint lpNumberOfBytesRead, IntPtr lpOverlapped);

            public static IntPtr OpenPort(string name)
            {
                return CreateFile("\\\\.\\" + name, GENERIC_READ | GENERIC_WRITE, 0, IntPtr.Zero, OPEN_EXISTING, 0, IntPtr.Zero);
            }

            public static bool IsValidHandle(IntPtr handle)
            {
                return handle != IntPtr.Zero && handle != INVALID_HANDLE_VALUE;
            }

            public static bool Write(IntPtr handle, byte[] data)
            {
                uint written;
                return WriteFile(handle, data, (uint)data.Length, out written, IntPtr.Zero);
            }

            public static bool Read(IntPtr handle, byte[] buffer, out uint length)
            {
                return ReadFile(handle, buffer, (uint)buffer.Length, out length, IntPtr.Zero);
            }
        }
    }
}
