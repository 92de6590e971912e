/*
 * Scales a form by resizing its font relative to the font and size recorded at 96 DPI. InitDpi
 * must be called after the form's font and size are set: it records those baselines and, on
 * Windows 10 build 15063 or later, applies the window's current DPI. Later WM_DPICHANGED messages
 * and the public ScaleUp and ScaleDown steps change the shared scaleFactor and Font. They then
 * notify subclasses through OnDpiChanged, or through OnDpiFactorNotApplicatble when the scaled
 * window would not fit its screen.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;

namespace ZentaTor
{
    public class DpiAwareForm : Form
    {
        #region  Variables

        /// <summary>
        /// Current multiplier over the 96-DPI baseline; ScaleUp and ScaleDown step it by 0.25.
        /// </summary>
        private float scaleFactor = 1.0f;
        /// <summary>
        /// Baselines recorded once in InitDpi; every rescale is computed from these rather than
        /// from the current font, so repeated steps do not compound.
        /// </summary>
        private Size size96dpi;
        private Font font96dpi;
        private bool Windows_10__1703_or_higher;

        #endregion


        #region Imports

        [DllImport("user32.dll", EntryPoint = "GetDpiForWindow")]
        static extern uint GetDpiForWindow(IntPtr hWnd);

        #endregion


        #region Constructor

        public DpiAwareForm()
        { }
        #endregion


        #region Initialization

        public void InitDpi()
        {
            font96dpi = this.Font;
            size96dpi = this.Size;

            // Only when this holds are the initial DPI lookup and WM_DPICHANGED handling
            // performed; otherwise the form keeps its baseline until ScaleUp or ScaleDown is
            // called.
            Windows_10__1703_or_higher = Environment.OSVersion.Version.Major == 10 && Environment.OSVersion.Version.Build >= 15063;
            if (Windows_10__1703_or_higher)
            {
                HandleDpiChanged(GetDpiForWindow(this.Handle));
            }
          
            CenterToScreen();
        }
        #endregion

        //For Windows 10 Creators Update (version 1703) and later

        #region Handling WndProc

        static ushort LOWORD(int number)
        {
            return (ushort)number;
        }
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {

                case /*WM_DPICHANGED*/ 0x02E0:
                //following code will be executed if DPI is changed
                if (Windows_10__1703_or_higher)
                {
                  // For WM_DPICHANGED the low word of wParam holds the new X-axis DPI; the message
                  // is still passed on to the base handler afterwards.
                  uint dpi = LOWORD((int)m.WParam);
                  HandleDpiChanged(dpi);
                }
                break;
            }
            base.WndProc(ref m);
        }

        #endregion

        #region Custom methods

        //scaleFactor is DPI compensation multiplier
        //it is 1.0f (100%) on 96 dpi, 1.25f (125%) on 120 dpi and 1.5f (150%) on 144 dpi
        private void HandleDpiChanged(uint newDpi)
        {
            // Example: 144 DPI gives 1.5, so a 9-point baseline font becomes 13.5 points.
            float newScaleFactor = newDpi / 96.0f;
            float newFontSize = font96dpi.Size * newScaleFactor;
            if (Font.Size != newFontSize)
                if (newFontSize < font96dpi.Size)
                {
                    scaleFactor = newScaleFactor;
                    Font = font96dpi;
                    OnDpiChanged(Font.Size / font96dpi.Size);
                }
                else
                {
                    Screen scr = Screen.FromControl(this);
                    // The scaled size plus 50 pixels of height must be strictly smaller than the
                    // screen bounds; otherwise the font is left unchanged and only the refusal is
                    // reported.
                    Size desiredSize = new Size((int)(size96dpi.Width * newScaleFactor), (int)(size96dpi.Height * newScaleFactor) + 50);
                    if (scr.Bounds.Width > desiredSize.Width && scr.Bounds.Height > desiredSize.Height)
                    {
                        scaleFactor = newScaleFactor;
                        Font = new Font(Font.FontFamily, newFontSize, Font.Style);
                        OnDpiChanged(Font.Size / font96dpi.Size);
                    }
                    else
                    {
                        OnDpiFactorNotApplicatble(newScaleFactor);
                    }
                }
        }

        public void ScaleUp(bool centerWindow)
        {
            // Steps up by a quarter, e.g. 1.25 to 1.5, applied only if the scaled baseline size
            // fits the current screen; the window is recentered only when requested and it now
            // overruns the screen edge.
            float newScaleFactor = scaleFactor + (1.0f / 4.0f);
            Screen scr = Screen.FromControl(this);
            Size desiredSize = new Size((int)(size96dpi.Width * newScaleFactor), (int)(size96dpi.Height * newScaleFactor) + 50);
            if (scr.Bounds.Width > desiredSize.Width && scr.Bounds.Height > desiredSize.Height)
            {
                scaleFactor = newScaleFactor;
                Font = new Font(Font.FontFamily, font96dpi.Size * scaleFactor, Font.Style);
                OnDpiChanged(scaleFactor);
                if (centerWindow && (Location.X + Width > scr.Bounds.Width || Location.Y + Height > scr.Bounds.Height))
                {
                    CenterToScreen();
                }
            }
            else
            {
                OnDpiFactorNotApplicatble(newScaleFactor);
            }
        }

        public void ScaleDown()
        {
            float newScaleFactor = scaleFactor - (1.0f / 4.0f);
            // The factor never drops below 1.0: a step down from 1.0 or 1.1 falls back to the
            // original 96-DPI font.
            if (newScaleFactor < 1.0f)
            {
                scaleFactor = 1.0f;
                Font = font96dpi;
                OnDpiChanged(scaleFactor);
            }
            else
            {
                scaleFactor = newScaleFactor;
                Font = new Font(Font.FontFamily, font96dpi.Size * scaleFactor, Font.Style);
                OnDpiChanged(scaleFactor);
            }
        }

        protected virtual void OnDpiChanged(float scaleFactor) {}
        protected virtual void OnDpiFactorNotApplicatble(float scaleFactor) {}
        #endregion
    }
}
