// Stand-in for AxShockwaveFlashObjects, the Flash Player ActiveX control, a renderer that does not exist here.
// It plays no movie: it paints the loaded movie's URL and its FlashVars, and ExternalInterfaceCall
// raises FlashCall with a request, as the movie's ExternalInterface call does.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AxShockwaveFlashObjects
{
    public delegate void _IShockwaveFlashEvents_FlashCallEventHandler(object sender, _IShockwaveFlashEvents_FlashCallEvent e);

    public class _IShockwaveFlashEvents_FlashCallEvent
    {
        public string request;

        public _IShockwaveFlashEvents_FlashCallEvent(string request)
        {
            this.request = request;
        }
    }

    public class AxShockwaveFlash : Control
    {
        private bool _playing;

        public string FlashVars { get; set; } = "";

        public string Movie { get; private set; } = "";

        public event _IShockwaveFlashEvents_FlashCallEventHandler FlashCall;

        public void LoadMovie(int layer, string url)
        {
            Movie = url;
            Invalidate();
        }

        public void Play()
        {
            _playing = true;
            Invalidate();
        }

        public void ExternalInterfaceCall(string request)
        {
            FlashCall?.Invoke(this, new _IShockwaveFlashEvents_FlashCallEvent(request));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var text = "Flash Player stand-in" + (_playing ? " (playing)" : "") + "\nMovie: " + Movie +
                       "\nFlashVars: " + FlashVars + (Enabled ? "" : "\nInput disabled");
            TextRenderer.DrawText(e.Graphics, text, Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak |
                TextFormatFlags.NoPrefix);
        }
    }
}
