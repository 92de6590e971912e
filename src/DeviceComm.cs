/*
 * Finds the COM ports of a USB serial device through the Windows registry and runs text
 * request/response exchanges over a Win32 serial handle. GetPortFromRegistry supplies port names,
 * Open turns one into the shared portHandle and sets its timeouts and line settings, and
 * SendReceive writes a Latin1 request and collects reply chunks in inputBuffer until a known
 * terminator arrives. Open must succeed before SendReceive is called, and Dispose releases the
 * handle.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace ZentaTor
{
    class DeviceComm : IDisposable
    {
        /// <summary>
        /// The buffer size caps how many bytes one Read call can return, so a reply may arrive over
        /// several loop passes in SendReceive.
        /// </summary>
        public DeviceComm(int inputBufferSize = 8192)
        {
            inputBuffer = new byte[inputBufferSize];
        }

        public void Dispose()
        {
            // The handle stays unopened when Open was never called or got a null port name, so
            // closing happens only if a valid handle exists.
            if (Win32.Serial.IsValidHandle(portHandle))
            {
                Win32.Serial.CloseHandle(portHandle);
            }
        }
        
        /// <summary>
        /// Holt alle COM-Ports aus der Windows-Registry,
        /// die zu einem über VID (hex) und PID (hex) adressierten USB-Gerät gehören.
        /// </summary>
        /// <param name="vid">VID (hex)</param>
        /// <param name="pid">PID (hex)</param>
        /// <returns>Liste der COM-Ports</returns>
        public static List<string> GetPortFromRegistry(string vid, string pid)
        {
            List<string> ports = new List<string>();

            // For vid "0403" and pid "6001" the prefix is USB\VID_0403&PID_6001. Only the registry
            // entry is upper-cased, so hex digits must be passed in upper case to match.
            string strMatch = string.Format("USB\\VID_{0}&PID_{1}", vid, pid);
                        
            // Values under the usbser Enum key are named "0", "1", and so on, and the loop stops
            // at the first missing index or a missing key.
            for (int n = 0; true; n++)
            {
                string st = null;
                using (RegistryKey rk = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Services\\usbser\\Enum"))
                {
                    if (rk != null)
                    {
                        object o = rk.GetValue(n.ToString());
                        if (o != null) st = o.ToString();
                    }
                }
                if (st == null) break;
                
                if (st.ToUpper().StartsWith(strMatch))
                {
                    // The matched entry is a device instance path below Enum, and its Device
                    // Parameters key holds the assigned name such as COM3.
                    using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(string.Format("SYSTEM\\CurrentControlSet\\Enum\\{0}\\Device Parameters", st)))
                    {
                        if (rk != null)
                        {
                            object o = rk.GetValue("PortName");
                            if (o != null) ports.Add(o.ToString());
                        }
                    }
                }
            }
            
            return ports;
        }
        
        public void Open(string PortName, int Baudrate, int ReadTimeout, int WriteTimeout, int ReadIntervalTimeout = 10)
        {
            if (PortName != null)
            {
                // Port öffnen:
                portHandle = Win32.Serial.OpenPort(PortName);
                if (!Win32.Serial.IsValidHandle(portHandle)) throw new Exception("Fehler beim Öffnen der seriellen Schnittstelle.");

                // Timeouts einstellen:
                Win32.COMMTIMEOUTS ct = new Win32.COMMTIMEOUTS();
                // With the multipliers at zero, a read ends after ReadTimeout ms in total, or
                // earlier when ReadIntervalTimeout ms pass between two bytes.
                ct.ReadIntervalTimeout = ReadIntervalTimeout;
                ct.ReadTotalTimeoutConstant = ReadTimeout;
                ct.ReadTotalTimeoutMultiplier = 0;
                ct.WriteTotalTimeoutConstant = WriteTimeout;
                ct.WriteTotalTimeoutMultiplier = 0;
                if (!Win32.Serial.SetCommTimeouts(portHandle, ref ct)) throw new Exception("Fehler beim Setzen der Schnittstellen-Timeouts.");

                // COM-Parameter einstellen:
                Win32.DCB dcb = new Win32.DCB();
                dcb.DCBlength = Win32.DCB.SizeOf();
                // When the current state can't be read, the line settings stay as they are and no
                // exception is raised.
                if (Win32.Serial.GetCommState(portHandle, ref dcb))
                {
                    // Line is set to the given baud rate, 8 data bits, one stop bit, no parity.
                    dcb.BaudRate = (uint)Baudrate;
                    dcb.ByteSize = 8;
                    dcb.StopBits = (int)Win32.Serial.StoppBits.OneStopBit;
                    dcb.Parity = (int)Win32.Serial.Parity.NoParity;
                    if (!Win32.Serial.SetCommState(portHandle, ref dcb)) throw new Exception("Fehler beim Setzen der Schnittstellen-Parameter.");
                }
            }
        }

        public string SendReceive(string request)
        {
            Win32.Serial.Write(portHandle, Encoding.GetEncoding("Latin1").GetBytes(request));
            
            int startTicks = Environment.TickCount;
            string response = "";
            uint length;
            do
            {
                if (Win32.Serial.Read(portHandle, inputBuffer, out length))
                {
                    // A reply that hasn't started within the first 100 ms gets one extra 100 ms
                    // wait and one more read before an empty chunk counts as a timeout.
                    if ((Environment.TickCount - startTicks < 100) && (length == 0))
                    {
                        Thread.Sleep(100);
                        Win32.Serial.Read(portHandle, inputBuffer, out length);
                    }

                    string part = Encoding.GetEncoding("Latin1").GetString(inputBuffer, 0, (int)length);
                    response += part;
                    // A reply is complete after a blank line, after an "OK!" line, or when it
                    // starts with "FEHLER!" and ends with a line break.
                    if (response.EndsWith("\r\n\r\n")) return response;
                    if (response.EndsWith("OK!\r\n")) return response;
                    if (response.StartsWith("FEHLER!") && response.EndsWith("\r\n")) return response;

                    // An empty read with no terminator yet means the device fell silent mid-reply
                    // or never answered.
                    if (length == 0) throw new TimeoutException();

                    continue;
                }

                int e = Marshal.GetLastWin32Error();
                throw new Exception(string.Format("Fehler beim Lesen der Daten. Fehler-Code: 0x{0}", e.ToString("X8")));
            }
            while (length > 0);

            throw new Exception("Die empfangenen Daten sind unvollständig.");
        }
        
        byte[] inputBuffer;
        IntPtr portHandle = IntPtr.Zero;
    }
}
